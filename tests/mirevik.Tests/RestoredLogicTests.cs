/*
 * Drives the program's WinForms screens end to end: each test builds a control or form through
 * ScreenRunner, binds rows to its grids, sets editors or private fields found by name, and calls
 * private event handlers by name as a user action would. Seed rows go in through Add, and results
 * are read back through a fresh context from Context, so the assertions see what was saved. They
 * also check the text of the messages the screen raised. State is shared through the static
 * Globals settings the constructor sets, and xUnit runs the tests of one collection one at a time.
 * The purchase order screen's static clipboard is shared too, and the tests that fill it empty it
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using evneNix.Tests;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using mirevik;
using mirevik.Installation;
using Xunit;

// Screens of the main program behind the login, on an EF Core in-memory database that every
// EMDataContext they make opens; signed in as user 1 of division 1.
[Collection("Screens")]
public class RestoredLogicTests : IDisposable
{
    /// <summary>
    /// Runs before every test, since xUnit builds a new instance of the class per test, so each
    /// test starts with its own store, settings and user.
    /// </summary>
    public RestoredLogicTests()
    {
        // A fresh GUID names the in-memory store, so rows seeded by one test never show up in
        // another, while every context of this test reaches the same store through the captured
        // name.
        string name = Guid.NewGuid().ToString();
        // The in-memory provider has no transactions, and EF Core throws on this warning by
        // default, so it is ignored for any code that opens a transaction.
        Globals.ConfigureDatabase = options => options.UseInMemoryDatabase(name)
            .ConfigureWarnings(w => w.Ignore(InMemoryEventId.TransactionIgnoredWarning));
        // Context hands this value to every EMDataContext it builds; the provider itself comes
        // from the ConfigureDatabase hook above.
        Globals.ConnectionString = "in-memory";
        var division = new EMCorporateDivision { ID = 1, Name = "Main", Active = true };
        // A new user object each run, so changes a test makes to it, such as a document security
        // level, do not carry into the next test; the division is both the default and the only
        // one listed.
        Globals.LoggedInUser = new EMUser { ID = 1, DefaultDivision = division, CorporateDivisions = new[] { division } };
        em7User.StartSession(new em7User());
    }

    /// <summary>
    /// Clearing the hook keeps a later test that does not set it from opening this test's in-memory
    /// store.
    /// </summary>
    public void Dispose() => Globals.ConfigureDatabase = null;

    /// <summary>
    /// A new context per call, so reads made after a screen saves go to the store instead of
    /// returning entities a longer-lived context still tracks.
    /// </summary>
    private static EMDataContext Context() => new EMDataContext(Globals.ConnectionString, 1);

    /// <summary>
    /// Seeds rows of any mapped types in one SaveChanges; the context is disposed at once, so the
    /// screens' own contexts load these rows without sharing tracked instances.
    /// </summary>
    private static void Add(params object[] rows)
    {
        using (var context = Context())
        {
            context.AddRange(rows);
            context.SaveChanges();
        }
    }

    [Fact]
    public void Resources_dropped_on_an_installation_become_its_installers_and_trucks()
    {
        // CreateTimesheetsFromCalendar is 1, so the screen checks pay schedules; the one employee
        // row matches a dropped installer by name and has a regular pay schedule and an empty
        // overtime one.
        Add(new GlobalSettings { CustomerId = "1", FiscalMonthStart = "January", CreateTimesheetsFromCalendar = 1 },
            new Employees { EmployeeId = 4, Installer = "Pat Lee" },
            new EmployeePaySchedules { EmployeeId = 4, RegularPaySchedule = "Regular", OvertimePaySchedule = "" });
        // The installation already holds one installer, whose name the third drop repeats with a
        // trailing space.
        var install = new EMProjectInstallationSchedule
        {
            ID = 30,
            Installers = new List<EMProjectInstaller> { new EMProjectInstaller { ID = 1, InstallationId = 30, Installer = "Sam Roe" } },
            SubContractors = new List<EMSubcontractor>(),
            InstallTrucks = new List<EMInstallTruck>(),
            PlannerResources = new List<EMPlannerResourceAssignment>()
        };
        // Builds one dropped resource for installation 30 over a single shift, with its resource
        // ID and table ID the same.
        EMPlannerResourceAssignment Assign(EMPlannerResource.PlannerResourceType type, int id, string name) => new EMPlannerResourceAssignment
        {
            ResourceType = type, ResourceID = id, ResourceTableID = id, Name = name, InstallationID = 30,
            StartDate = new DateTime(2024, 5, 6, 8, 0, 0), EndDate = new DateTime(2024, 5, 6, 16, 0, 0)
        };
        // Three installers and one truck, in the order the assertions expect them back.
        var dropped = new List<EMPlannerResourceAssignment>
        {
            Assign(EMPlannerResource.PlannerResourceType.Installer, 7, "Pat Lee"),
            Assign(EMPlannerResource.PlannerResourceType.Installer, 8, "Kim Day"),
            Assign(EMPlannerResource.PlannerResourceType.Installer, 9, "Sam Roe "),
            Assign(EMPlannerResource.PlannerResourceType.Truck, 12, "Truck 12")
        };

        ctlResourcePlanner planner = null;
        // The control is created inside Run and handed out through the local, since Run takes a
        // delegate.
        ScreenRunner.Run(() => planner = new ctlResourcePlanner());
        using (planner)
        {
            // The assertions that follow rely on this call having finished, including its saves to
            // the store.
            ScreenRunner.Run(async () => await planner.CreateInstallItemsFromNewPlannerAssignments(dropped, install));

            // An installer already on the installation is skipped; an installer with no pay
            // schedule is saved without one, and the user is told.
            Assert.Equal(new[] { "Missing Pay Schedules: Your database is set to allow creating Timesheets from the Installation Calendar, but 1 installers did not have default pay schedules.\nPlease ensure you update the relevant installation items with the correct pay schedules before creating timesheets from the Calendar." },
                ScreenRunner.Messages.Select(m => m.Replace("\r\n", "\n")));
            using (var context = Context())
            {
                var installers = context.ProjectInstallationInstallers.OrderBy(i => i.Installer).ToList();
                // Worked through: the installer with Employees row 4 gets EmployeeId 4 and the
                // Regular schedule; the one with no row gets 0 and no schedule and is the one
                // counted in the message; each DropDownListId is the drop's ResourceID, 7 and 8.
                // The int? casts make the expected tuple types match the entity's.
                Assert.Equal(new[] { ("Kim Day", 30, (int?)0, (string)null, (int?)8), ("Pat Lee", 30, 4, "Regular", 7) },
                    installers.Select(i => (i.Installer, i.ProjectInstallationId, i.EmployeeId, i.PaySchedule, i.DropDownListId)));
                // The empty overtime schedule is stored as null, not as empty text.
                Assert.Null(installers[1].OvertimePaySchedule);
                // The anonymous projection runs in the query, and AsEnumerable moves the tuple
                // building into memory, because a tuple literal cannot appear in an expression
                // tree.
                Assert.Equal(new[] { (30, 12) }, context.ProjectInstallationTrucks.Select(t => new { t.InstallationId, t.TruckId }).AsEnumerable().Select(t => (t.InstallationId, t.TruckId)));
            }
            // The in-memory installation gains the new installers after its existing one, in drop
            // order, and the name that differs only by a trailing space is not added again.
            Assert.Equal(new[] { "Sam Roe", "Pat Lee", "Kim Day" }, install.Installers.Select(i => i.Installer));
            // Only the three resources that were added are recorded as planner resources; the
            // skipped installer is not.
            Assert.Equal(new[] { "Pat Lee", "Kim Day", "Truck 12" }, install.PlannerResources.Select(r => r.Name));
        }
    }

    [Fact]
    public void A_truck_already_on_the_installation_is_not_added_again_from_the_planner()
    {
        // The truck is already on the installation as TruckID 12, and the drop below has
        // ResourceID 12, so the differing table ID 5 does not make it a new truck.
        var install = new EMProjectInstallationSchedule
        {
            ID = 30,
            Installers = new List<EMProjectInstaller>(),
            SubContractors = new List<EMSubcontractor>(),
            InstallTrucks = new List<EMInstallTruck> { new EMInstallTruck { InstallationID = 30, TruckID = 12, Name = "Truck 12" } },
            PlannerResources = new List<EMPlannerResourceAssignment>()
        };
        // The planner's row for truck 12 has a table ID of its own.
        var dropped = new List<EMPlannerResourceAssignment>
        {
            new EMPlannerResourceAssignment { ResourceType = EMPlannerResource.PlannerResourceType.Truck, ResourceID = 12, ResourceTableID = 5, Name = "Truck 12", InstallationID = 30,
                StartDate = new DateTime(2024, 5, 6, 8, 0, 0), EndDate = new DateTime(2024, 5, 6, 16, 0, 0) }
        };

        ctlResourcePlanner planner = null;
        ScreenRunner.Run(() => planner = new ctlResourcePlanner());
        using (planner)
        {
            ScreenRunner.Run(async () => await planner.CreateInstallItemsFromNewPlannerAssignments(dropped, install));

            // Nothing is written to the truck table.
            using (var context = Context()) Assert.Empty(context.ProjectInstallationTrucks);
            // The in-memory installation still has its one truck, and no planner resource is
            // recorded for the skipped drop.
            Assert.Single(install.InstallTrucks);
            Assert.Empty(install.PlannerResources);
        }
    }

    [Fact]
    public void A_purchase_orders_QB_mapping_edit_is_saved_with_its_registry_tags_and_one_that_cannot_be_saved_is_undone()
    {
        // PO 1 starts as not eligible for mapping (0), and its registry entry 4 and tag 8 are
        // filed under business ID 100.
        Add(new ProjectPurchaseOrders { Poid = 1, ProjectId = 3, ProjectOrderId = 5, AssignedPo = "1001", EligibleForApaccountMapping = 0, CreateDate = DateTime.Now },
            new EMRegistry { RegistryID = 4, Poid = 1, GlobalBusinessID = 100, GlobalBusinessIDJobsite = 200, GlobalBusinessIDCore = 300,
                Tags = new List<EMRegistryTag> { new EMRegistryTag { RegistryTagID = 8, GlobalBusinessID = 100, Attachment = "<emxml><data ApplicationID=\"7\" /></emxml>" } } });
        // The PO's registry entry now names another project business ID.
        var registry = new EMRegistry { RegistryID = 4, Poid = 1, GlobalBusinessID = 101, GlobalBusinessIDJobsite = 200, GlobalBusinessIDCore = 300,
            Tags = new List<EMRegistryTag> { new EMRegistryTag { RegistryTagID = 8, RegistryID = 4, GlobalBusinessID = 100, Attachment = "<emxml><data ApplicationID=\"7\" /></emxml>" } } };
        // Grid row 0 has a PO row in the store; row 1, with ID 2, has none, so its save fails.
        var saved = new EMVendorPurchaseOrder { ID = 1, ProjectID = 3, OrderID = 5, Number = "1001", AttachedToRegistry = registry };
        var missing = new EMVendorPurchaseOrder { ID = 2, ProjectID = 3, OrderID = 5, Number = "1002" };

        ctlPurchaseOrders screen = null;
        ScreenRunner.Run(() => screen = new ctlPurchaseOrders(new EMProject { ID = 3, CorporateDivision = Globals.LoggedInUser.DefaultDivision }));
        using (screen)
        {
            // Controls are fetched by their field names on the screen, so these strings must match
            // the screen's fields.
            var grid = ScreenRunner.Field<DevExpress.XtraGrid.GridControl>(screen, "gridViewPurchaseOrders");
            var view = ScreenRunner.Field<GridView>(screen, "viewPurchaseOrders");
            var column = ScreenRunner.Field<DevExpress.XtraGrid.Columns.GridColumn>(screen, "colPOsQBMapping");
            // The list order gives the two POs row handles 0 and 1.
            grid.DataSource = new BindingList<EMVendorPurchaseOrder> { saved, missing };
            view.FocusedColumn = column;

            // The grid writes the ticked value into the row, then raises the change.
            saved.QBMapping = true;
            // Row handle 0, new value true, old value false, matching the value already written
            // into the row.
            ScreenRunner.Invoke(screen, "viewPurchaseOrders_CellValueChanged", view, new CellValueChangedEventArgs(0, column, true, false));
            Assert.Empty(ScreenRunner.Messages);
            using (var context = Context())
            {
                // The tick is stored as 1 in the short eligibility column.
                Assert.Equal((short?)1, context.ProjectPurchaseOrders.Single(p => p.Poid == 1).EligibleForApaccountMapping);
                // The save is logged in the PO change history, after the PO's own creation.
                Assert.Equal(new[] { ("Created", (string)null), ("Modified", "QB Mapping") },
                    context.ProjectPurchaseOrderHistory.Where(h => h.Poid == 1).OrderBy(h => h.ProjectPurchaseOrderHistoryId).AsEnumerable().Select(h => (h.ChangeType, h.ColumnCaption)));
                // The tag filed under the old project business ID moves to the new one and keeps
                // its application ID.
                var tag = context.RegistryTags.Single();
                // The tag moved from business ID 100 to the 101 named by the edited registry
                // entry.
                Assert.Equal(101, tag.GlobalBusinessID);
                Assert.Equal("7", System.Xml.Linq.XDocument.Parse(tag.Attachment).Root.Element("data").Attribute("ApplicationID").Value);
                // The stored registry entry takes the in-memory entry's 101.
                Assert.Equal(101, context.Registry.Single().GlobalBusinessID);
            }

            missing.QBMapping = true;
            // Row handle 1 is the PO with no stored row.
            ScreenRunner.Invoke(screen, "viewPurchaseOrders_CellValueChanged", view, new CellValueChangedEventArgs(1, column, true, false));
            // The failed save puts the row's value back to false.
            Assert.False(missing.QBMapping);
            // The shown error carries the inner message, which names PO ID 2.
            Assert.Equal(new[] { "Error: Could not save the edit.\n\nEMVendorPurchaseOrderRepository - UpdatePOTotalsAsync: Purchase Order ID 2 was not found." },
                ScreenRunner.Messages.Select(m => m.Replace("\r\n", "\n")));
        }
    }

    [Fact]
    public void A_PO_line_edit_that_clashes_with_the_clipboard_is_undone_and_a_line_on_the_clipboard_is_verified()
    {
        Add(new ProjectPurchaseOrders { Poid = 1, ProjectId = 3, ProjectOrderId = 5, AssignedPo = "1001", CreateDate = DateTime.Now },
            new ProjectPurchaseOrderItems { ProjectPoitemId = 11, Poid = 1, PartNumber = "A-1", Qty = 1 },
            new ProjectPurchaseOrderItems { ProjectPoitemId = 12, Poid = 1, PartNumber = "B-2", Qty = 1 });
        // The grid line is item 12 of PO 1; item 11 is the other line of the same PO.
        var line = new EMVendorPurchaseOrderItem { ID = 12, POID = 1, PartNumber = "B-2", MFGPartNumber = "B-2" };
        // _copiedItems is static, so it outlives the screen and is shared by every instance; it is
        // set and read through reflection.
        FieldInfo clipboard = typeof(ctlPurchaseOrders).GetField("_copiedItems", BindingFlags.NonPublic | BindingFlags.Static);

        ctlPurchaseOrders screen = null;
        ScreenRunner.Run(() => screen = new ctlPurchaseOrders(new EMProject { ID = 3, CorporateDivision = Globals.LoggedInUser.DefaultDivision }));
        using (screen)
        {
            var view = ScreenRunner.Field<GridView>(screen, "viewPOItems");
            ScreenRunner.Field<DevExpress.XtraGrid.GridControl>(screen, "gridViewPOItems").DataSource = new BindingList<EMVendorPurchaseOrderItem> { line };
            var partNumber = ScreenRunner.Field<DevExpress.XtraGrid.Columns.GridColumn>(screen, "colPOItemsPartNumber");
            var verified = ScreenRunner.Field<DevExpress.XtraGrid.Columns.GridColumn>(screen, "colPOItemsVerified");

            // Line 11 is on the clipboard: a new part number on line 12 is undone, and the user
            // clears the clipboard.
            clipboard.SetValue(null, new List<ProjectPurchaseOrderItems> { new ProjectPurchaseOrderItems { ProjectPoitemId = 11, Poid = 1 } });
            view.FocusedColumn = partNumber;
            line.PartNumber = "C-3";
            // Answer is the reply given to the screen's question, and the finally clears it so no
            // later prompt receives it, even if the handler throws.
            ScreenRunner.Answer = "Yes";
            // New value C-3 and old value B-2, as the grid would raise them.
            try { ScreenRunner.Invoke(screen, "viewPOItems_CellValueChanged", view, new CellValueChangedEventArgs(0, partNumber, "C-3", "B-2")); }
            finally { ScreenRunner.Answer = null; }
            // The edit is undone to the old value B-2.
            Assert.Equal("B-2", line.PartNumber);
            Assert.Equal(new[] { "Clipboard: A part is on your clipboard from another PO.\nWould you like to clear the clipboard?" }, ScreenRunner.Messages.Select(m => m.Replace("\r\n", "\n")));
            // Answering Yes emptied the clipboard.
            Assert.Empty((List<ProjectPurchaseOrderItems>)clipboard.GetValue(null));

            // With nothing on the clipboard a Verified tick is undone; with the line on it, the
            // tick is saved and stamped.
            view.FocusedColumn = verified;
            line.Verified = true;
            ScreenRunner.Invoke(screen, "viewPOItems_CellValueChanged", view, new CellValueChangedEventArgs(0, verified, true, false));
            // With an empty clipboard the Verified tick is reverted.
            Assert.False(line.Verified);
            // Now the clipboard holds this line itself, item 12 of PO 1.
            clipboard.SetValue(null, new List<ProjectPurchaseOrderItems> { new ProjectPurchaseOrderItems { ProjectPoitemId = 12, Poid = 1 } });
            line.Verified = true;
            ScreenRunner.Invoke(screen, "viewPOItems_CellValueChanged", view, new CellValueChangedEventArgs(0, verified, true, false));
            // The static clipboard is emptied before the assertions, so a failing assertion does
            // not leave item 12 on it for other tests.
            clipboard.SetValue(null, new List<ProjectPurchaseOrderItems>());
            Assert.True(line.Verified);
            Assert.NotNull(line.VerifiedDate);
            // In the store item 11 is untouched (0), and item 12 is verified (1) and keeps B-2,
            // because the C-3 edit was never saved.
            using (var context = Context())
                Assert.Equal(new[] { ((short)0, "A-1"), ((short)1, "B-2") },
                    context.ProjectPurchaseOrderItems.OrderBy(i => i.ProjectPoitemId).AsEnumerable().Select(i => (i.Verified, i.PartNumber)));
        }
    }

    [Fact]
    public void Applying_an_issued_date_historizes_the_lines_and_stamps_the_issue()
    {
        // One line with quantity 2 at 12.5 each and a trailing space in its part number.
        Add(new ProjectPurchaseOrders { Poid = 1, ProjectId = 3, ProjectOrderId = 5, AssignedPo = "1001", CreateDate = DateTime.Now },
            new ProjectPurchaseOrderItems { ProjectPoitemId = 11, Poid = 1, PartNumber = "A-1 ", Qty = 2, PriceEa = 12.5m });
        var po = new EMVendorPurchaseOrder { ID = 1, ProjectID = 3, OrderID = 5, Number = "1001" };

        ctlPurchaseOrders screen = null;
        ScreenRunner.Run(() => screen = new ctlPurchaseOrders(new EMProject { ID = 3, CorporateDivision = Globals.LoggedInUser.DefaultDivision }));
        using (screen)
        {
            ScreenRunner.Field<DevExpress.XtraGrid.GridControl>(screen, "gridViewPurchaseOrders").DataSource = new BindingList<EMVendorPurchaseOrder> { po };
            ScreenRunner.Field<DevExpress.XtraBars.BarEditItem>(screen, "barIssuedOn").EditValue = new DateTime(2024, 5, 6);
            // The handler is called with a null sender and null arguments; the issue date comes
            // from the barIssuedOn editor set above.
            ScreenRunner.Invoke(screen, "btnApplyDates_ItemClick", null, null);
            Assert.Empty(ScreenRunner.Messages);
            // The bound PO object gets the date as well as the stored row.
            Assert.Equal(new DateTime(2024, 5, 6), po.IssuedToVendorOn);
            using (var context = Context())
            {
                // In the history below, 2 @ 12.50 is the line's quantity and its price with two
                // decimals; both date strings use the current culture's short date format, so the
                // expected values are built the same way.
                Assert.Equal(new DateTime(2024, 5, 6), context.ProjectPurchaseOrders.Single().IssuedToVendorOn);
                // The line as it stood before the issue, the date change, and the issue stamp.
                Assert.Equal(new[] { ("Created", (int?)null, (string)null), ("Issued", 11, "2 @ 12.50"), ("Modified", null, new DateTime(2024, 5, 6).ToString("d")), ("Issued", null, new DateTime(2024, 5, 6).ToShortDateString()) },
                    context.ProjectPurchaseOrderHistory.OrderBy(h => h.ProjectPurchaseOrderHistoryId).AsEnumerable().Select(h => (h.ChangeType, h.ProjectPoitemId, h.NewValue)));
            }
        }
    }

    [Fact]
    public void The_product_import_reads_its_divisions_CAT_codes_with_their_vendors()
    {
        // Division 1 rows belong to company 40 and have spaces around their codes; division 2 rows
        // belong to company 41.
        Add(new Mfgcodes { MfgcodeId = 1, Mfgcode = " ABC ", CorporateDivisionId = 1, CompanyId = 40, CreateDate = DateTime.Now },
            new Mfgcodes { MfgcodeId = 2, Mfgcode = "XYZ", CorporateDivisionId = 2, CompanyId = 41, CreateDate = DateTime.Now },
            new VendorRefConfig { VendorRefId = 1, VendorRef = " AC ", CorporateDivisionId = 1, CompanyId = 40, Mfgdiscount = 0.4 },
            new VendorRefConfig { VendorRefId = 2, VendorRef = "BR", CorporateDivisionId = 2, CompanyId = 41 });
        // Vendor names by company ID, passed to both lookups.
        var vendors = new Dictionary<int, string> { [40] = "Acme Seating", [41] = "Brill Desks" };
        // Calls a private static async method by name with a context, division 1 and the vendor
        // map, blocks on its Task, and reads Result by reflection because the result type is only
        // known at run time.
        object Lookup(string name)
        {
            using (var context = Context())
            {
                var task = (Task)typeof(ctlImportProductFiles).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { context, 1, vendors });
                task.Wait();
                return task.GetType().GetProperty("Result").GetValue(task);
            }
        }

        // One CAT code per vendor of the division, under the MFG code the import's readers key by
        // (trimmed, with the vendor's name); a vendor with none in the division gets an empty one.
        var codes = (List<EMMFGCodeInfo>)Lookup("GetConfiguredCATCodes");
        // Worked: vendor 40 gets ABC, trimmed from its division 1 code; vendor 41 has only a
        // division 2 code, so its code is empty. VendorID is nullable, hence .Value.
        Assert.Equal(new[] { ("ABC", 40, "Acme Seating"), ("", 41, "Brill Desks") }, codes.Select(c => (c.MFGCode, c.VendorID.Value, c.VendorName)));
        // The division's vendor references are looked up by their text, as a SIF line gives it.
        var references = (Dictionary<string, EMVendorRefInfo>)Lookup("GetConfiguredMFGCodes");
        // Keyed by the trimmed AC, with vendor 40's name and the 0.4 discount.
        Assert.Equal((40, "Acme Seating", 0.4), (references["AC"].VendorID, references["AC"].VendorName, references["AC"].MFGDiscount));
        // BR belongs to division 2, so it is left out.
        Assert.False(references.ContainsKey("BR"));
    }

    // A grid's Configure Editable Fields, as SQLGridTemplateControl's button opens it on the grid and its main view: a
    // column picked by its caption and a right picked from the rights list are stored as the column's field name and
    // the right's ID, and the column becomes editable. The table's ID column is read from SQL Server, which is not
    // here: it is entered as that read fills it.
    [Fact]
    public void An_editable_field_is_stored_with_its_columns_field_name_and_the_picked_right()
    {
        // Right 5 is the one picked later by its ID.
        Add(new ApplicationRights { ApplicationRightId = 5, ApplicationRight = "Edit Orders", Description = "", Category = "" });
        var grid = new DevExpress.XtraGrid.GridControl();
        var view = new GridView();
        grid.MainView = view;
        // Field name PONumber, caption PO #: the column is picked by caption, but the stored row
        // must carry the field name.
        DevExpress.XtraGrid.Columns.GridColumn column = view.Columns.AddVisible("PONumber", "PO #");
        // Not editable before the save, so the last assertion shows the save switched editing on.
        column.OptionsColumn.AllowEdit = false;
        var fields = new BindingList<EMEditableField>();
        var form = new ConfigureEditableFields(grid, view, "Orders", ref fields);
        // Hosting the form gives it the parent form that is disposed at the end.
        ScreenRunner.Run(() => subs.AddDXToolWindow(form, "Configure Editable Fields", null));

        // Sets one of the form's editors, found by its field name, inside Run.
        void Set(string field, Action<DevExpress.XtraEditors.BaseEdit> pick) => ScreenRunner.Run(() => pick(ScreenRunner.Field<DevExpress.XtraEditors.BaseEdit>(form, field)));
        // Index 0 is the grid's only view, and on the next line its only column.
        Set("cboGridView", e => ((DevExpress.XtraEditors.ComboBoxEdit)e).SelectedIndex = 0);
        Set("cboGridColumns", e => ((DevExpress.XtraEditors.ComboBoxEdit)e).SelectedIndex = 0);
        // Picking the table starts the ID-column read, which throws here; Record.Exception catches
        // it and the assertion requires that it happened.
        Assert.NotNull(Record.Exception(() => Set("cboDatabaseTable", e => e.EditValue = "ProjectPurchaseOrders")));
        Set("txtIDField", e => e.EditValue = "POID");
        Set("cboRight", e => e.EditValue = 5);
        ScreenRunner.Invoke(form, "btnSave_Click", null, EventArgs.Empty);

        EditableFields stored;
        using (var context = Context())
            stored = context.EditableFields.Single();
        Assert.Equal(("PONumber", (int?)5, "ProjectPurchaseOrders", "POID"), (stored.ColumnName, stored.ApplicationRightId, stored.UpdateTable, stored.UpdateIdentityColumn));
        Assert.True(column.OptionsColumn.AllowEdit);
        // The host window is disposed by hand, since no using statement covers it.
        form.ParentForm.Dispose();
    }

    [Fact]
    public void A_low_level_user_cannot_rename_a_high_security_document()
    {
        // This change does not outlast the test, because the constructor builds a new user each
        // time.
        Globals.LoggedInUser.DocumentSecurityLevel = "Low";
        var document = new EMDocument { ID = 7, Name = "Payroll 2024", SecurityLevel = "High" };
        DocumentModule screen = null;
        ScreenRunner.Run(() => screen = new DocumentModule(HistoryType.Employee, 4, 1));
        using (screen)
        {
            var view = ScreenRunner.Field<GridView>(screen, "viewDocuments");
            ScreenRunner.Field<DevExpress.XtraGrid.GridControl>(screen, "gridDocuments").DataSource = new BindingList<EMDocument> { document };

            // The grid writes the typed name into the row, then raises the change with the old name.
            document.Name = "Renamed";
            // The old value passed is the name before the edit.
            ScreenRunner.Invoke(screen, "viewDocuments_CellValueChanged", view, new CellValueChangedEventArgs(0, ScreenRunner.Field<DevExpress.XtraGrid.Columns.GridColumn>(screen, "docName"), "Renamed", "Payroll 2024"));
            Assert.Equal(new[] { ": You may not edit a document with a higher security level than your own. Please request a higher security level from your Administrator" }, ScreenRunner.Messages);
        }
    }

    // The attach documents window opens on its own (as the contact window shows it), so it has no parent form.
    [Fact]
    public void Cancel_closes_the_attach_documents_window_of_a_contact()
    {
        // The window looks up this drop-down list, so the row is seeded for it.
        Add(new DropDownLists { DropDownListId = 1, DropDownListText = "Contact Document Types" });
        ctlAttachDocuments form = null;
        // Shown on its own inside Run, with no owner form.
        ScreenRunner.Run(() => { form = new ctlAttachDocuments(new EMContact { ID = 3 }); form.Show(); });

        ScreenRunner.Invoke(form, "btnCancel_Click", null, EventArgs.Empty);

        // Cancel leaves the window disposed.
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void Files_dropped_on_a_record_keep_their_extensions_and_one_without_an_extension_is_kept_too()
    {
        var drop = new System.Windows.Forms.DataObject(System.Windows.Forms.DataFormats.FileDrop, new[] { @"C:\Users\pat\Desktop\plan.pdf", @"C:\Users\pat\Desktop\README" });
        // Builds documents from the file paths held in the FileDrop format.
        var documents = DocumentManager.GetDocumentsFromFileDrop(drop);
        // Worked: plan.pdf keeps .pdf, and README has no extension, so it comes back with an empty
        // one rather than being left out.
        Assert.Equal(new[] { ("plan.pdf", ".pdf"), ("README", "") }, documents.Select(d => (d.DocumentName, d.FileExtension)));
    }

    [Fact]
    public void A_punch_list_item_saved_after_Save_and_New_without_a_description_is_saved()
    {
        // Project 3 and user 1 match the window's project and the signed-in user; the two
        // drop-down lists are seeded so the window finds them.
        Add(new Projects { ProjectId = 3, ProjectName = "Office" }, new Users { UserId = 1, FullName = "Pat Lee", UserName = "pat", Password = "x", UserType = "User" },
            new DropDownLists { DropDownListId = 1, DropDownListText = "Punch List Reasons" },
            new DropDownLists { DropDownListId = 2, DropDownListText = "Punch List Root Causes" });
        // The new punch list window built as the punch list opens it, kept past its read of the saved layout (SQL Server).
        var form = (mirevik.Project.Modules.PuchList.NewPunchList)FormatterServices.GetUninitializedObject(typeof(mirevik.Project.Modules.PuchList.NewPunchList));
        ScreenRunner.Run(() =>
        {
            // The constructor then runs on that same instance with project 3, no callback and
            // false; an ArgumentException thrown inside it arrives wrapped in
            // TargetInvocationException and is swallowed, keeping the fields set before it.
            try { form.GetType().GetConstructor(new[] { typeof(int), typeof(Action), typeof(bool) }).Invoke(form, new object[] { 3, null, false }); }
            catch (TargetInvocationException ex) when (ex.InnerException is ArgumentException) { }
        });
        using (form)
        {
            // Load is raised by hand, as the window is never shown.
            ScreenRunner.Invoke(form, "PunchList_Load", form, EventArgs.Empty);
            ScreenRunner.Field<DevExpress.XtraEditors.MemoEdit>(form, "_txtDescription").EditValue = "Scratched desk";
            // The first item is saved with its description.
            ScreenRunner.Invoke(form, "_btnSaveAndNew_Click", form, EventArgs.Empty);
            // Save and New cleared the description; the next item is saved without one.
            ScreenRunner.Invoke(form, "_btnSave_Click", form, EventArgs.Empty);
            Assert.Empty(ScreenRunner.Messages);
            // In ID order: the first item with its description, then the second with null.
            using (var context = Context())
                Assert.Equal(new[] { "Scratched desk", null }, context.ProjectPunchListItems.OrderBy(p => p.ProjectPunchListItemId).Select(p => p.Description));
        }
    }

    [Fact]
    public void The_drag_record_type_list_holds_each_record_type_once_with_its_type()
    {
        ctlChooseDragRecordType screen = null;
        ScreenRunner.Run(() => screen = new ctlChooseDragRecordType(5));
        using (screen)
        {
            // The items are read from the combo editor's private field.
            var items = ScreenRunner.Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(screen, "cboDragRecordType").Items;
            // Exactly ten entries, each once, in this order.
            Assert.Equal(new[] { "Companies", "Contacts", "Projects", "Service Agreements", "Serviceable Items", "Service Tickets", "Help Desk Incidents", "Documents", "Leads", "Assets" }, items.Select(i => i.DisplayText));
            // Every item's value is a DragRecordType, not its display text.
            Assert.All(items, i => Assert.IsType<mirevik.DragRecordType>(i.DataValue));
        }
    }

    [Fact]
    public void Checking_multi_column_sorting_lets_header_clicks_sort_by_several_columns()
    {
        // Built directly, not inside Run.
        var grid = new GridTemplate(null, "", DragRecordType.None);
        var toolbars = ScreenRunner.Field<Infragistics.Win.UltraWinToolbars.UltraToolbarsManager>(grid, "UltraToolbarsManager1");
        var button = (Infragistics.Win.UltraWinToolbars.StateButtonTool)toolbars.Tools["btnMultiColumnSorting"];
        // The button is ticked before the click is raised, as a user's click would leave it.
        button.Checked = true;
        ScreenRunner.Invoke(grid, "UltraToolbarsManager1_ToolClick", toolbars, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(button, null));
        // grid.grid is the template's inner grid, whose header clicks now sort by several columns.
        Assert.Equal(Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti, grid.grid.DisplayLayout.Override.HeaderClickAction);
    }
}
