/*
 * Drives the project window's invoice tab, the invoice window it opens, the custom invoice item
 * list, the Support Center's ticket window and the technician scheduling panel, then reads the
 * results back through new BehindLogin.Db contexts. Each test starts from the rows the constructor
 * seeds: project 7 with its order 3 for company 2, and a contact of company 4, a user and a
 * division. Screens whose constructors or loads reach SQL Server are either built with
 * KeptPastLayoutRead or have the expected exception asserted, and the test carries on with
 * whatever they set up before stopping. ScreenRunner.Messages is compared with the program's
 * message texts, and ScreenRunner.Answer replies to its questions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using evneNix.Tests;
using jalvoTec;
using jalvoTec.BusinessObjects;
using mirevik;
using Xunit;

// A customer invoice entered on the project window's Customer Invoices tab (opened on "Invoicing", as the
// action items open it) for the order chosen there, and a service ticket opened from the Support Center.
[Collection("Screens")]
public class BillingServiceJobTests : IDisposable
{
    public BillingServiceJobTests()
    {
        BehindLogin.SignIn();
        // The set replaces whatever rights the sign-in gave, so every test in the class runs with
        // this one right only.
        Globals.LoggedInUser.GrantedUserRights = new HashSet<string> { "Can Schedule Invoices and Payments" };
        using (var db = BehindLogin.Db())
        {
            // Contact 5 belongs to company 4, while the project and its order 3 belong to company
            // 2. The ticket test relies on that split to see a contact carry the ticket over to
            // another company.
            db.AddRange(new GlobalSettings { CustomerId = "1" },
                new jalvoTec.CorporateDivision { CorporateDivisionId = 1, Name = "Main", Active = 1 },
                new Users { UserId = 1, FullName = "Pat Lee", UserName = "pat", Password = "x", UserType = "User" },
                new ZipCodes { ZipCodeId = 1, ZipCode = "10001", City = "New York", State = "NY" },
                new Companies { CompanyId = 2, CompanyName = "Acme", ZipCodeId = 1 },
                new Companies { CompanyId = 4, CompanyName = "Birch", ZipCodeId = 1 },
                new Contacts { ContactId = 5, CompanyId = 4, FirstName = "Sam", LastName = "Cole", ContactName = "Sam Cole" },
                new Projects { ProjectId = 7, ProjectName = "Lobby", JobNumber = "J100", CompanyId = 2, CorporateDivisionId = 1 },
                new ProjectSalesPeople { ProjectSalesPeopleId = 1, ProjectId = 7, SalesCredit = 1 },
                new ProjectContacts { ProjectContactId = 1, ProjectId = 7, ContactId = 3 },
                new ProjectOrderEntry { ProjectOrderId = 3, ProjectId = 7, Name = "Desks", CompanyId = 2 });
            db.SaveChanges();
        }
    }

    public void Dispose()
    {
        // ToList copies the open forms first, because disposing a form takes it out of
        // Application.OpenForms, and changing a collection while enumerating it throws.
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
        // NewTicket and the closed-ticket test set a usage log; clearing it here means the next
        // test starts without one.
        Functions.CurrentUserLog = null;
        BehindLogin.SignOut();
    }

    /// <summary>
    /// The screen built by its own constructor, kept past the constructor's last step: the read of the user's saved
    /// layout from SQL Server (EnableEmanageCustomization), which is not here.
    /// </summary>
    private static T KeptPastLayoutRead<T>(params object[] args)
    {
        // GetUninitializedObject gives an instance with every field at its default and no
        // constructor run.
        var screen = (T)FormatterServices.GetUninitializedObject(typeof(T));
        // ConstructorInfo.Invoke(obj, args) runs the constructor on that same instance, so fields
        // set before the throw stay on it. The constructor is chosen by argument count, so T needs
        // exactly one constructor with that many parameters or Single throws. Reflection wraps the
        // exception in TargetInvocationException.
        var read = Assert.Throws<TargetInvocationException>(() => typeof(T).GetConstructors().Single(c => c.GetParameters().Length == args.Length).Invoke(screen, args));
        // Only a SQL Server failure is accepted; any other inner exception fails the test rather
        // than yielding a half-built screen.
        Assert.IsType<SqlException>(read.InnerException);
        return screen;
    }

    /// <summary>Project 7's window opened on "Invoicing": its Customer Invoices tab, placed as the window places it.</summary>
    private static (ProjectMainForm Window, ctlCustomerInvoices Tab) InvoicesTab()
    {
        // The opening throws SqlException, but by then the project window is already among the
        // open forms, and the next line requires exactly one.
        Assert.Throws<SqlException>(() => ScreenRunner.Run(() => subs.OpenProjectSubWindow(7, "Invoicing")));
        ProjectMainForm window = Application.OpenForms.OfType<ProjectMainForm>().Single();
        // The tab is given the window's project object and the window itself, the same arguments
        // the window would pass.
        var tab = KeptPastLayoutRead<ctlCustomerInvoices>(window.ThisProject, window);
        // CreateNewTab places the tab in the window's tabbed area under the caption and key the
        // Invoicing link uses.
        ScreenRunner.Run(() => window.CreateNewTab(tab, "Customer Invoices", "qtInvoicing"));
        // Its Load lists the project's orders and chooses the first, whose invoices are listed by a SQL Server
        // procedure (spEM_CustomerInvoiceDetails), which is not here.
        Assert.Throws<InvalidOperationException>(() => ScreenRunner.Invoke(tab, "ctlCustomerInvoices_Load", tab, EventArgs.Empty));
        return (window, tab);
    }

    /// <summary>New Invoice clicked for the chosen order: the invoice window it opens, built as it builds it.</summary>
    private static ctlCustomerInvoice NewInvoice(ProjectMainForm window, ctlCustomerInvoices tab)
    {
        // The button's handler stops with SqlException before the invoice window exists. The
        // window is then built here with the seeded project 7 and order 3 and the project window
        // as its owner.
        Assert.Throws<SqlException>(() => ScreenRunner.Invoke(tab, "btnNewInvoice_ItemClick", null, null));
        var invoice = KeptPastLayoutRead<ctlCustomerInvoice>(0, 7, 3, 1, window);
        // Its Load ends by sizing the window for the screen's DPI, which Mono (no Control.DeviceDpi) does not give.
        Assert.Throws<MissingMethodException>(() => ScreenRunner.Run(() =>
        {
            subs.AddDXToolWindow(invoice, "Add Customer Invoice");
            ScreenRunner.Field<DateEdit>(invoice, "dtInvoiceDate").DateTime = new DateTime(2026, 1, 2);
        }));
        return invoice;
    }

    [Fact]
    public void A_customer_invoice_is_saved_for_the_chosen_order()
    {
        var (window, tab) = InvoicesTab();
        ctlCustomerInvoice invoice = NewInvoice(window, tab);

        // These values overwrite the balance the window filled in on load, so the saved amounts
        // come from these entries alone.
        ScreenRunner.Field<SpinEdit>(invoice, "txtInvoiceAmount").Value = 400m;
        ScreenRunner.Field<SpinEdit>(invoice, "txtInvoiceTax").Value = 32m;
        ScreenRunner.Field<ComboBoxEdit>(invoice, "cboBillingType").EditValue = "Progress";
        ScreenRunner.Field<DateEdit>(invoice, "dtDueDate").EditValue = new DateTime(2026, 2, 1);
        // Save and Close writes the payment row and closes the window. The next assertions check
        // both, along with the absence of messages.
        ScreenRunner.Invoke(invoice, "btnSaveAndClose_Click", null, EventArgs.Empty);

        Assert.Empty(ScreenRunner.Messages);
        // A closed window either has no parent form left or leaves that form disposed, so either
        // case passes.
        Assert.True(invoice.ParentForm == null || invoice.ParentForm.IsDisposed);
        using (var context = BehindLogin.Db())
        {
            jalvoTec.ProjectPayments saved = context.ProjectPayments.Single();
            // The invoice number is the job number J100 plus the order's first serial, 1. BillToId
            // 2 is Acme, the order's company, which the window chose as bill-to by default.
            Assert.Equal(("J100-1", "1", 3, 2, "Progress"), (saved.InvoiceNumber, saved.ProjectPaymentSerial, saved.ProjectOrderId, saved.BillToId, saved.PaymentType));
            Assert.Equal((400m, 32m), (saved.InvoiceAmount, saved.Tax));
        }
        // The project object the window holds counts the new invoice at once, so the window's
        // totals need no reload.
        Assert.Equal(1, window.ThisProject.TotalInvoiceCount);
    }

    // The invoice window's totals come from the chosen order: a new invoice bills all the balance that the
    // order's lines (sale and tax) leave after its other invoices.
    [Fact]
    public void A_new_invoice_bills_the_orders_balance_after_its_other_invoices()
    {
        using (var db = BehindLogin.Db())
        {
            // The order's line is 1,000 sale plus 80 tax; the existing invoice already billed 400
            // plus 32 tax.
            db.AddRange(new ProjectOrderItems { ProjectOrderLineItemId = 30, ProjectOrderId = 3, ProjectId = 7, PartNumber = "D-1", Qty = 4, LineTotal = 1000m, Tax = 80m },
                new jalvoTec.ProjectPayments { ProjectPaymentId = 9, ProjectOrderId = 3, ProjectId = 7, InvoiceNumber = "J100-1", PaymentType = "Progress", InvoiceAmount = 400m, Tax = 32m });
            db.SaveChanges();
        }
        var (window, tab) = InvoicesTab();

        ctlCustomerInvoice invoice = NewInvoice(window, tab);

        // Worked through: 1,000 − 400 = 600 to invoice and 80 − 32 = 48 tax. 600 is 60% of the
        // order's 1,000 and 100% of its remaining balance, and 600 + 48 = 648 is due.
        Assert.Equal((600m, 48m, 60m, 100m, 648m), (ScreenRunner.Field<SpinEdit>(invoice, "txtInvoiceAmount").Value, ScreenRunner.Field<SpinEdit>(invoice, "txtInvoiceTax").Value,
            ScreenRunner.Field<SpinEdit>(invoice, "txtPercentOfOrder").Value, ScreenRunner.Field<SpinEdit>(invoice, "txtPercentOfBalance").Value, ScreenRunner.Field<SpinEdit>(invoice, "txtAmountDue").Value));
    }

    [Fact]
    public void An_invoice_is_refused_without_a_billing_type_or_a_bill_to()
    {
        var (window, tab) = InvoicesTab();
        ctlCustomerInvoice invoice = NewInvoice(window, tab);
        ScreenRunner.Field<DateEdit>(invoice, "dtDueDate").EditValue = new DateTime(2026, 2, 1);
        // With the due date set and only the billing type cleared, the save fails the all-fields
        // check first.
        ScreenRunner.Field<ComboBoxEdit>(invoice, "cboBillingType").EditValue = null;
        ScreenRunner.Invoke(invoice, "btnSaveAndClose_Click", null, EventArgs.Empty);
        Assert.Equal(new[] { "Error: All fields are required to save a billing record.  Please make sure all fields are filled out then try saving again." }, ScreenRunner.Messages);

        ScreenRunner.Field<ComboBoxEdit>(invoice, "cboBillingType").EditValue = "Final";
        // With the billing type filled, the save gets past that check and fails on the bill-to
        // alone, so the two checks run in this order.
        ScreenRunner.Field<LookUpEdit>(invoice, "cboBillTo").EditValue = null;
        ScreenRunner.Invoke(invoice, "btnSaveAndClose_Click", null, EventArgs.Empty);
        Assert.Equal(new[] { "Error: Bill To is required." }, ScreenRunner.Messages);

        // Neither refused save wrote a payment row.
        using (var context = BehindLogin.Db()) Assert.Empty(context.ProjectPayments);
    }

    // Custom invoice items set up for the order: the Delete key on two selected rows removes those two only.
    [Fact]
    public void Deleting_selected_custom_invoice_items_keeps_the_other_items()
    {
        using (var db = BehindLogin.Db())
        {
            db.AddRange(new CustomInvoiceItems { CustomInvoiceItemId = 11, OrderId = 3, ProjectId = 7, PartNumber = "A", Quantity = 1, PriceEach = 10m, LineSort = 1 },
                new CustomInvoiceItems { CustomInvoiceItemId = 12, OrderId = 3, ProjectId = 7, PartNumber = "B", Quantity = 1, PriceEach = 20m, LineSort = 2 },
                new CustomInvoiceItems { CustomInvoiceItemId = 13, OrderId = 3, ProjectId = 7, PartNumber = "C", Quantity = 1, PriceEach = 30m, LineSort = 3 });
            db.SaveChanges();
        }
        var (window, tab) = InvoicesTab();
        // The configure button opens the item list in a window of its own rather than in the tab.
        ScreenRunner.Invoke(tab, "btnConfigureCustomInvoiceItems_ItemClick", null, null);
        // Walks each control's children recursively, because the item list sits somewhere inside
        // an open form's tree of controls.
        IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
        ctlConfigureInvoiceItems items = Application.OpenForms.Cast<Form>().SelectMany(All).OfType<ctlConfigureInvoiceItems>().Single();
        var view = ScreenRunner.Field<DevExpress.XtraGrid.Views.Grid.GridView>(items, "viewInvoiceItems");
        // The three seeded items are listed in their LineSort order.
        Assert.Equal(new[] { "A", "B", "C" }, Enumerable.Range(0, view.RowCount).Select(h => ((EMCustomInvoiceItem)view.GetRow(h)).PartNumber));

        view.SelectRow(1);
        // Row handles 1 and 2 are items B and C; A stays unselected.
        view.SelectRow(2);
        // Answers the delete confirmation with Yes. The finally resets it so no later question
        // gets an answer it did not ask for.
        ScreenRunner.Answer = "Yes";
        try { ScreenRunner.Invoke(items, "viewInvoiceItems_KeyDown", view, new KeyEventArgs(Keys.Delete)); }
        finally { ScreenRunner.Answer = null; }

        Assert.Equal(new[] { "A" }, Enumerable.Range(0, view.RowCount).Select(h => ((EMCustomInvoiceItem)view.GetRow(h)).PartNumber));
        // Only item 11 (A) is left in the database, so both selected rows were deleted, not just
        // the focused one.
        using (var context = BehindLogin.Db()) Assert.Equal(new[] { 11 }, context.CustomInvoiceItems.Select(i => i.CustomInvoiceItemId).ToArray());
    }

    /// <summary>The Support Center as the startup list opens it, its New Incident clicked: the new ticket's window and its Incident Information tab.</summary>
    private static (SupportCenter Center, MainHelpDeskWindow Window, HelpDeskIncident Ticket) NewTicket()
    {
        // The user's usage log, started by the main window's constructor.
        Functions.CurrentUserLog = new UserTracker();
        SupportCenter center = null;
        // Built and shown inside Run, as the startup list does, so its load handlers take part.
        ScreenRunner.Run(() => { center = new SupportCenter(); center.Show(); });
        // New Incident opens a MainHelpDeskWindow, which the next line requires to be the only one
        // open.
        ScreenRunner.Invoke(center, "barbtnNewIncident_ItemClick", null, null);
        MainHelpDeskWindow window = Application.OpenForms.OfType<MainHelpDeskWindow>().Single();
        // The ticket's fields live in the document captioned Incident Information inside the
        // window's document manager, and that document's control must be a HelpDeskIncident.
        var ticket = Assert.IsType<HelpDeskIncident>(ScreenRunner.Field<DevExpress.XtraBars.Docking2010.DocumentManager>(window, "docManagerControl")
            .View.Documents.Cast<BaseDocument>().Single(d => d.Caption == "Incident Information").Control);
        // The tab's load is invoked directly so its lists are filled before the test sets values.
        ScreenRunner.Invoke(ticket, "HelpDeskIncident_Load", ticket, EventArgs.Empty);
        return (center, window, ticket);
    }

    [Fact]
    public void A_new_service_ticket_is_saved_and_listed_among_the_open_incidents()
    {
        var (center, window, ticket) = NewTicket();
        // Until its first save, the window is titled New Incident.
        Assert.Equal("New Incident", window.Text);

        // The values are set inside Run so the editors' change handlers react as they would to the
        // user.
        ScreenRunner.Run(() =>
        {
            ScreenRunner.Field<LookUpEdit>(ticket, "cboCorporateDivision").EditValue = 1;
            ScreenRunner.Field<LookUpEdit>(ticket, "cboCompany").EditValue = 4;
            ScreenRunner.Field<LookUpEdit>(ticket, "cboCompanyContact").EditValue = 5;
            ScreenRunner.Field<LookUpEdit>(ticket, "cboIncidentStatus").EditValue = "Active";
            ScreenRunner.Field<LookUpEdit>(ticket, "cboIncidentPriority").EditValue = "High";
            ScreenRunner.Field<DevExpress.XtraRichEdit.RichEditControl>(ticket, "rteDescription").Text = "The printer jams";
        });
        ScreenRunner.Invoke(ticket, "btnSave_Click", null, EventArgs.Empty);

        Assert.Empty(ScreenRunner.Messages);
        using (var context = BehindLogin.Db())
        {
            HelpDeskIncidents saved = context.HelpDeskIncidents.Single();
            // UserId 1 is the signed-in user, seeded as Pat Lee. The company, contact and division
            // are the values picked above.
            Assert.Equal((1, 4, 5, 1, "Active", "High"), (saved.UserId, saved.CompanyId, saved.ContactId, saved.CorporateDivisionId, saved.IncidentStatus, saved.IncidentPriority));
            // After the save, the window's title switches to the new incident's number.
            Assert.Equal("Incident# " + saved.HelpDeskIncidentId, window.Text);
        }
        // The open-incident list resolves IDs to names from the seeded rows: company 4 is Birch,
        // contact 5 Sam Cole, user 1 Pat Lee and division 1 Main.
        OpenIncidentGridDisplay listed = window.incidentService.OpenIncidents.Single();
        Assert.Equal(("Birch", "Sam Cole", "Pat Lee", "Main"), (listed.Company, listed.Customer, listed.CreatedBy, listed.CorporateDivision));
    }

    // A closed ticket opened from the Support Center's Closed Incidents, as its double-click opens it, is shown
    // read-only: its description too.
    [Fact]
    public void A_closed_ticket_opens_read_only_with_its_description()
    {
        using (var db = BehindLogin.Db())
        {
            // A closed incident (status Closed, Closed 1) whose description is stored as RTF text.
            db.HelpDeskIncidents.Add(new HelpDeskIncidents { HelpDeskIncidentId = 6, UserId = 1, CompanyId = 4, ContactId = 5, CorporateDivisionId = 1, IncidentStatus = "Closed", Closed = 1, Description = @"{\rtf1\ansi The printer jams\par}" });
            db.SaveChanges();
        }
        Functions.CurrentUserLog = new UserTracker();
        MainHelpDeskWindow window = null;
        ScreenRunner.Run(() =>
        {
            // Built with incident 6 and hosted without a border as an MDI child of the program's
            // main window, the way the Closed Incidents list opens it.
            window = new MainHelpDeskWindow(new IncidentService(), 6) { TopLevel = false, FormBorderStyle = FormBorderStyle.None, MdiParent = Functions.ShowExplorer };
            window.Show();
        });
        var ticket = Assert.IsType<HelpDeskIncident>(ScreenRunner.Field<DevExpress.XtraBars.Docking2010.DocumentManager>(window, "docManagerControl")
            .View.Documents.Cast<BaseDocument>().Single(d => d.Caption == "Incident Information").Control);
        ScreenRunner.Invoke(ticket, "HelpDeskIncident_Load", ticket, EventArgs.Empty);

        // A closed ticket's Save button is disabled, and so is its description editor on the next
        // line.
        Assert.False(ScreenRunner.Field<Control>(ticket, "btnSave").Enabled);
        Assert.False(ScreenRunner.Field<Control>(ticket, "rteDescription").Enabled);
    }

    [Fact]
    public void A_ticket_follows_its_contact_and_agreement_to_their_company()
    {
        using (var db = BehindLogin.Db())
        {
            // Agreement 8 is company 2's only agreement; company 4 has none.
            db.ServiceAgreements.Add(new jalvoTec.ServiceAgreements { ServiceAgreementId = 8, CompanyId = 2, Deleted = 0 });
            db.SaveChanges();
        }
        var (center, window, ticket) = NewTicket();
        var company = ScreenRunner.Field<LookUpEdit>(ticket, "cboCompany");

        // The company's only agreement is chosen with it.
        ScreenRunner.Run(() => company.EditValue = 2);
        // Picking the company sets it and its single agreement on the window's incident object,
        // not only in the editors.
        Assert.Equal((2, 8), (window.thisIncident.CompanyId, window.thisIncident.ServiceAgreementId));
        Assert.Equal(8, ScreenRunner.Field<LookUpEdit>(ticket, "cboServiceAgreement").EditValue);

        // A contact of another company brings the ticket to that company, which has no agreement.
        ScreenRunner.Run(() => ScreenRunner.Field<LookUpEdit>(ticket, "cboCompanyContact").EditValue = 5);
        // Contact 5 belongs to company 4, so the incident moves to company 4 and its agreement
        // resets to 0.
        Assert.Equal((4, 5, 0), (window.thisIncident.CompanyId, window.thisIncident.ContactId, window.thisIncident.ServiceAgreementId));
        // The company editor follows the incident's new company.
        Assert.Equal(4, company.EditValue);
    }

    // A technician set on a ticket's schedule item from 4:30 PM to 5:45 PM in the panel its Add Technician opens:
    // both times are chosen from the lists and the assignment goes on to its save (InsertTechnician3V7, on SQL
    // Server, which is not here), its technician and pay schedules from the division's drop-down lists.
    [Fact]
    public void A_technician_is_scheduled_from_half_past_four_to_a_quarter_to_six()
    {
        // The drop-down lists are shared static state, so they are saved here and put back in the
        // finally for the tests that follow.
        var kept = (ddlists.emLists, ddlists.DDListIDs, ddlists.LoadedLists);
        ddlists.emLists = new System.Data.DataTable();
        // Each row carries a list ID, division, priority, free-form flag and item text. List 1
        // holds one technician and list 2 one pay schedule, both in division 1.
        foreach (string column in new[] { "DropDownListID", "CorporateDivisionID", "Priority", "FreeForm" }) ddlists.emLists.Columns.Add(column, typeof(int));
        ddlists.emLists.Columns.Add("DropDownListItemText");
        ddlists.emLists.Rows.Add(1, 1, 1, 0, "Sam Cole");
        ddlists.emLists.Rows.Add(2, 1, 1, 0, "Regular");
        // Maps the list names the panel asks for to those list IDs.
        ddlists.DDListIDs = new System.Collections.Hashtable { ["SERVICE TECHNICIANS"] = 1, ["EMPLOYEE PAY SCHEDULES"] = 2 };
        // Each of the two lists gets an entry in LoadedLists under its ID and division 1.
        ddlists.LoadedLists = new System.Collections.Hashtable { ["1:1"] = 1, ["2:1"] = 1 };
        try
        {
            ServiceTechnicianDetails panel = null;
            ScreenRunner.Run(() => panel = new ServiceTechnicianDetails(null, null, null, 5, 0, 1));
            ScreenRunner.Field<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(panel, "txtStartDate").Value = new DateTime(2026, 3, 2);
            ScreenRunner.Field<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(panel, "txEndDate").Value = new DateTime(2026, 3, 2);
            foreach (var (list, time) in new[] { ("txtStartTime", "4:30 PM"), ("txtEndTime", "5:45 PM") })
            {
                var times = ScreenRunner.Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(panel, list);
                // FindStringExact gives −1 when the list lacks the text, and that leaves no time
                // selected.
                times.SelectedIndex = times.FindStringExact(time);
            }

            // The save reaches SQL Server and throws SqlException. No message before that point
            // means the dates and times passed the panel's checks.
            Assert.Throws<SqlException>(() => ScreenRunner.Invoke(panel, "Button4_Click", null, EventArgs.Empty));
            Assert.Empty(ScreenRunner.Messages);
        }
        finally { (ddlists.emLists, ddlists.DDListIDs, ddlists.LoadedLists) = kept; }
    }
}
