using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using evneNix.Tests;
using jalvoTec;
using jalvoTec.BusinessObjects;
using mirevik;
using mirevik.CompaniesAndContacts;
using mirevik.FollowUps;
using mirevik.Tests;
using Xunit;

// Companies, contacts and follow-ups, on the main window as the login opens it: a new company and its contact entered
// from the explorer's "New Company / Contact / Lead" item, and a follow-up made from a project's window and listed in
// the explorer's active follow-ups.
[Collection("Screens")]
public class CompanyJobTests : IDisposable
{
    private readonly Main main;

    public CompanyJobTests()
    {
        main = MainWindow.Open("Add Company Contacts", "Create Projects");
        using (var context = new EMDataContext())
        {
            context.AddRange(new jalvoTec.CorporateDivision { CorporateDivisionId = 1, Name = "Main", Active = 1 },
                new ZipCodes { ZipCodeId = 1, ZipCode = "10001", City = "New York", State = "NY", County = "New York", StateTax = 0.04 },
                new Users { UserId = 1, FullName = "Test User", UserName = "test", Password = "x", UserType = "User" },
                new Companies { CompanyId = 2, CompanyName = "Acme", ZipCodeId = 1, CorporateDivisionId = 1, UserId = 1 },
                new Projects { ProjectId = 7, ProjectName = "Lobby", CompanyId = 2, CorporateDivisionId = 1 });
            // The division's lists the screens offer.
            int id = 0;
            foreach (var (list, item) in new[] { ("Company Types", "Customer"), ("Salespeople", "Pat Lee"), ("Contact Types", "Buyer"),
                ("Contact Statuses", "Active"), ("Follow-Up Types", "Call") })
            {
                id++;
                context.AddRange(new DropDownLists { DropDownListId = id, DropDownListText = list },
                    new DropDownListItems { DropDownListItemId = id, DropDownListId = id, DropDownListItemText = item, InUse = 1 },
                    new CorporateDivisionDropDown { CorporateDivisionDropDownId = id, CorporateDivisionId = 1, DropDownListItemId = id, Active = 1 });
            }
            context.SaveChanges();
        }
    }

    public void Dispose()
    {
        foreach (Form form in Application.OpenForms.OfType<NewCompanyAndContact>().ToList()) form.Dispose();
        MainWindow.Dispose(main);
    }

    // The explorer's item opens the entry form; the company, its primary salesperson and its contact are saved, and the
    // company's window opens on them. The window's first step, adding the company to the user's recent records, is a
    // write to SQL Server, which is not here: the run stops there.
    [Fact]
    public void A_new_company_and_its_contact_are_saved()
    {
        NewCompanyAndContact form = OpenEntry();
        Fill(form, "Acme Seating");
        Set(form, "txtFirstName", "Kim");
        ScreenRunner.Invoke(form, "txtFirstName_Leave", null, EventArgs.Empty);
        Set(form, "txtLastName", "Day");
        Set(form, "cboContactType", "Buyer");
        Set(form, "cboContactStatus", "Active");

        Assert.IsType<SqlException>(Record.Exception(() => ScreenRunner.Invoke(form, "btnSave_Click", null, EventArgs.Empty)));

        using (var context = new EMDataContext())
        {
            Companies company = context.Companies.Single(c => c.CompanyId != 2);
            Assert.Equal(("Acme Seating", "1 Main St", 1, 1, "Customer", 1), (company.CompanyName, company.Address, company.ZipCodeId, company.CorporateDivisionId.Value, company.CompanyType, company.UserId.Value));
            Contacts contact = context.Contacts.Single();
            Assert.Equal(("Kim", "Day", company.CompanyId, "Buyer"), (contact.FirstName, contact.LastName, contact.CompanyId, contact.ContactType));
            CompanySalespeople salesperson = context.CompanySalespeople.Single();
            Assert.Equal(("Pat Lee", company.CompanyId, (short)1), (salesperson.Salesperson, salesperson.CompanyId, salesperson.PrimarySalesperson.Value));
        }
    }

    // A new contact for Acme, opened as the company window's Add Full Contact opens it (subs.OpenContactWindow(0, company);
    // the company window itself reads the SQL Server view FullCompanyRecord): the contact window loads with no company of
    // its own, takes Acme from its opener and disables its actions. Its Contact Information tab (ContactInformation)
    // reads its saved layout from SQL Server in its constructor, which is not here: the run stops there.
    [Fact]
    public void A_new_contact_window_opens_for_its_company()
    {
        Assert.IsType<SqlException>(Record.Exception(() => ScreenRunner.Run(() => subs.OpenContactWindow(0, 2))));

        MainContactWindow contact = main.MdiChildren.OfType<MainContactWindow>().Single();
        Assert.Equal(("0cnt", 2), (contact.Tag, contact.CompanyID));
        Assert.False(ScreenRunner.Field<DevExpress.XtraBars.BarItem>(contact, "BtnNewProjectOpportunity").Enabled);
    }

    // The entry form as the explorer's item opens it (MainForm.accNewCompanyContactLead_Click: built, then shown). Its
    // constructor ends by reading the user's saved form layouts from SQL Server, which is not here: the form is kept
    // past that read, with the designer's layout, as MainWindow keeps the main window.
    private static NewCompanyAndContact OpenEntry()
    {
        var form = (NewCompanyAndContact)FormatterServices.GetUninitializedObject(typeof(NewCompanyAndContact));
        ScreenRunner.Run(() =>
        {
            var stop = Record.Exception(() => typeof(NewCompanyAndContact).GetConstructor(Type.EmptyTypes).Invoke(form, null));
            Assert.IsType<SqlException>((stop as TargetInvocationException)?.InnerException);
            form.Show();
        });
        return form;
    }

    // The company's fields as a user enters them; leaving the zip code fills its city, state and county.
    private static void Fill(NewCompanyAndContact form, string name)
    {
        Set(form, "txtCompanyName", name);
        Set(form, "txtAddress1", "1 Main St");
        Set(form, "txtZipCode", "10001");
        ScreenRunner.Invoke(form, "txtZipCode_Leave", null, EventArgs.Empty);
        Set(form, "cboCompanyType", "Customer");
        Set(form, "cboSalesperson", "Pat Lee");
    }

    // A company with no name is not saved: the name is marked with the rule's text and the form stays open.
    [Fact]
    public void A_company_with_no_name_is_refused()
    {
        NewCompanyAndContact form = OpenEntry();
        Fill(form, "");

        ScreenRunner.Invoke(form, "btnSave_Click", null, EventArgs.Empty);

        var validator = ScreenRunner.Field<DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider>(form, "dxValidator");
        var name = ScreenRunner.Field<BaseEdit>(form, "txtCompanyName");
        Assert.Equal(new Control[] { name }, validator.GetInvalidControls());
        Assert.Equal("This value is not valid", validator.GetValidationRule(name).ErrorText);
        Assert.True(form.Visible);
        using (var context = new EMDataContext())
            Assert.Equal(new[] { "Acme" }, context.Companies.Select(c => c.CompanyName));
    }

    // A company's barcode ("058" and its id) scanned into the launching pad's scanner, then Return: the company's window
    // opens, stopping at its first SQL Server read.
    [Fact]
    public void A_scanned_company_barcode_opens_the_companys_window()
    {
        Globals.LoggedInUser.GrantedUserRights.Add("View All Companies");
        using (var scanner = new ctlBarcodeScanner())
        {
            var box = ScreenRunner.Field<Control>(scanner, "txtScan");
            box.Text = "0582";
            Assert.IsType<SqlException>(Record.Exception(() => ScreenRunner.Invoke(box, "OnKeyDown", new KeyEventArgs(Keys.Return))));
        }
    }

    // The project window's follow-up button opens a new follow-up on the project; saved, it is listed among the
    // user's active follow-ups, which the explorer's Follow-Ups item opens.
    [Fact]
    public void A_follow_up_made_on_a_project_is_listed_in_the_active_follow_ups()
    {
        ctlFollowUp followUp = NewFollowUpOnLobby();
        Set(followUp, "cboType", "Call");
        Set(followUp, "txtRegarding", "Send the finish samples");
        ScreenRunner.Run(() => ScreenRunner.Field<TokenEdit>(followUp, "tknAssignTo").EditValue = new List<object> { Users(followUp).Single() });

        Form window = followUp.ParentForm;
        ScreenRunner.Invoke(followUp, "btnSave_ItemClick", null, null);
        Assert.Empty(ScreenRunner.Messages);
        Assert.True(window.IsDisposed);

        // The newer explorer, which the main window's Ctrl+Shift+M shows.
        ScreenRunner.Invoke(main, "Main_KeyDown", main, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.M));
        Form[] before = Functions.NewMainForm.MdiChildren;
        ScreenRunner.Invoke(Functions.NewMainForm, "accFollowUps_Click", null, EventArgs.Empty);
        Form list = Functions.NewMainForm.MdiChildren.Except(before).Single();
        Assert.Equal("Follow-Ups", list.Text);
        var grid = list.Controls.OfType<ctlActiveFollowUpsGrid>().Single();
        var shown = Assert.Single((IEnumerable<EMFollowUpRecipient>)ScreenRunner.Field<DevExpress.XtraGrid.GridControl>(grid, "gridActiveFollowUps").DataSource);
        Assert.Equal(("Send the finish samples", "Call", 7, (int)HistoryType.Project, "Test User", 1),
            (shown.FollowUp.Regarding, shown.FollowUp.FollowUpType, shown.FollowUp.JoinID, shown.FollowUp.Type, shown.FollowUp.CreatedBy, shown.UserId));
    }

    // A follow-up that no one is to receive is not saved, and the user is told why.
    [Fact]
    public void A_follow_up_with_no_recipient_is_refused()
    {
        ctlFollowUp followUp = NewFollowUpOnLobby();
        Set(followUp, "txtRegarding", "Send the finish samples");

        ScreenRunner.Invoke(followUp, "btnSave_ItemClick", null, null);

        Assert.Equal(new[] { "Error: You must have at least one recipient for this follow-up.\n\nPlease try again." }, ScreenRunner.Messages);
        Assert.False(followUp.ParentForm.IsDisposed);
        using (var context = new EMDataContext())
            Assert.Empty(context.FollowUps);
    }

    // The project's window as the explorer opens it, and its follow-up button clicked: the follow-up's tool window.
    private ctlFollowUp NewFollowUpOnLobby()
    {
        ScreenRunner.Run(() => subs.openProject(7));
        Form project = main.MdiChildren.Single(f => f is ProjectMainForm);
        Form[] before = main.OwnedForms;
        ScreenRunner.Invoke(project, "BtnFollowUp_ItemClick", null, null);
        Form window = main.OwnedForms.Except(before).Single();
        Assert.Equal("Follow-Up: Lobby", window.Text);
        return Hosted(window).OfType<ctlFollowUp>().Single();
    }

    // A napkin lead with a stored priority, opened from the open leads as ctlOpenLeads opens it and saved unchanged,
    // keeps its priority.
    [Fact]
    public void A_napkin_lead_saved_unchanged_keeps_its_priority()
    {
        using (var context = new EMDataContext())
        {
            context.AddRange(new DropDownLists { DropDownListId = 6, DropDownListText = "Sales Lead Priority" },
                new DropDownListItems { DropDownListItemId = 6, DropDownListId = 6, DropDownListItemText = "High", InUse = 1 },
                new CorporateDivisionDropDown { CorporateDivisionDropDownId = 6, CorporateDivisionId = 1, DropDownListItemId = 6, Active = 1 },
                new DropDownListItems { DropDownListItemId = 7, DropDownListId = 6, DropDownListItemText = "Low", InUse = 1 },
                new CorporateDivisionDropDown { CorporateDivisionDropDownId = 7, CorporateDivisionId = 1, DropDownListItemId = 7, Active = 1 },
                new NapkinLeads { NapkinLeadId = 3, Name = "Kim Day", Priority = "High", UserId = 1, CreateDate = DateTime.Today });
            context.SaveChanges();
        }
        EMNapkinLead lead;
        using (var context = new EMDataContext())
            lead = new jalvoTec.Repositories.EMLeadRepository(context).GetOpenNapkinLeadsAsync().Result.Single();
        var napkin = new mirevik.CompaniesAndContacts.Leads.ctlNapkinLead(lead);
        ScreenRunner.Run(() => subs.AddDXToolWindow(napkin, "Add / Edit Napkin Lead Record", null));

        ScreenRunner.Invoke(napkin, "btnSave_ItemClick", null, null);
        napkin.ParentForm.Dispose();

        using (var context = new EMDataContext())
            Assert.Equal("High", context.NapkinLeads.Single().Priority);
    }

    // A new lead, as the open leads' "New Lead" opens it, has no contact yet: its Place / Remove On Hold opens no hold
    // window (the hold needs the lead's contact and company) and does not throw. The lead's load ends by reading its
    // follow-ups from SQL Server (raw T-SQL), which is not here: it is kept past that read.
    [Fact]
    public void A_new_leads_hold_button_opens_no_hold_window()
    {
        var lead = new ctlNewLead(1, 0, 0);
        Assert.IsType<SqlException>(Record.Exception(() => ScreenRunner.Run(() => subs.AddDXToolWindow(lead, "Add / Edit Lead Record", null))));
        try
        {
            ScreenRunner.Invoke(lead, "btnPlaceOnHold_Click", null, EventArgs.Empty);
            Assert.Empty(Application.OpenForms.Cast<Form>().SelectMany(Hosted).OfType<mirevik.CompaniesAndContacts.Leads.ctlPlaceLeadOnHold>());
        }
        finally
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Text.StartsWith("Place / Remove Hold")).ToList()) form.Dispose();
            lead.ParentForm.Dispose();
        }
    }

    // The contact import as the explorer's "Import Contacts" opens it (NewMenuStuff.OpenTab), with the user's second
    // division picked in its division box: the salesperson list becomes that division's. Its constructor ends by
    // reading the user's saved layout from SQL Server, which is not here: it is kept past that read, as OpenEntry does.
    [Fact]
    public void A_division_picked_on_the_contact_import_gives_its_salespeople()
    {
        Globals.LoggedInUser.CorporateDivisions = new[] { Globals.LoggedInUser.DefaultDivision, new EMCorporateDivision { ID = 2, Name = "North", Active = true } };
        using (var context = new EMDataContext())
        {
            context.AddRange(new jalvoTec.CorporateDivision { CorporateDivisionId = 2, Name = "North", Active = 1 },
                new DropDownListItems { DropDownListItemId = 8, DropDownListId = 2, DropDownListItemText = "Kim Day", InUse = 1 },
                new CorporateDivisionDropDown { CorporateDivisionDropDownId = 8, CorporateDivisionId = 2, DropDownListItemId = 8, Active = 1 });
            context.SaveChanges();
        }
        var import = (mirevik.CompaniesAndContacts.Contacts.ContactImport.ctlContactImport)FormatterServices.GetUninitializedObject(typeof(mirevik.CompaniesAndContacts.Contacts.ContactImport.ctlContactImport));
        ScreenRunner.Run(() =>
        {
            var stop = Record.Exception(() => import.GetType().GetConstructor(Type.EmptyTypes).Invoke(import, null));
            Assert.IsType<SqlException>((stop as TargetInvocationException)?.InnerException);
            import.AccessibleDescription = "Import Contacts";
            subs.AddNewMDIWindow(import);
        });

        ScreenRunner.Run(() => ScreenRunner.Field<LookUpEdit>(import, "cboCorporateDivision").EditValue = 2);

        var salespeople = (System.Collections.IEnumerable)ScreenRunner.Field<LookUpEdit>(import, "cboSalesperson").Properties.DataSource;
        Assert.Equal(new[] { "Kim Day" }, salespeople.Cast<object>().Select(i => i.GetType().GetProperty("Item").GetValue(i)));
    }

    // A company listing's Map button opens the listing's map page: the link is kept as the user's "Map" shortcut, then
    // handed to the browser (none here, so that start fails after the shortcut is written).
    [Fact]
    public void A_company_listings_Map_button_opens_its_map()
    {
        string shortcut = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "emanage", "Links", "Map.url");
        if (System.IO.File.Exists(shortcut)) System.IO.File.Delete(shortcut);
        using (var listing = new YahooVerifyCompanyInfoPanel(null) { newCompany = new CopiedCompany { CompanyName = "Acme", map = "maps.example.com/?id=1" } })
        {
            Record.Exception(() => ScreenRunner.Run(ScreenRunner.Field<Infragistics.Win.Misc.UltraButton>(listing, "btnMap").PerformClick));

            Assert.Contains("URL=http://maps.example.com/?id=1", System.IO.File.ReadAllText(shortcut));
        }
    }

    private static List<EMUser> Users(ctlFollowUp followUp) => (List<EMUser>)ScreenRunner.Field<TokenEdit>(followUp, "tknAssignTo").Properties.DataSource;

    private static IEnumerable<Control> Hosted(Control control)
    {
        foreach (Control child in control.Controls)
        {
            yield return child;
            foreach (Control inner in Hosted(child)) yield return inner;
        }
    }

    private static void Set(object screen, string field, object value) => ScreenRunner.Run(() => ScreenRunner.Field<BaseEdit>(screen, field).EditValue = value);
}
