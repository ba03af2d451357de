/*
 * Handles the project form's ribbon and accordion commands. Most handlers pass the project's ID
 * and its company's ID to helpers on subs, or open a dialog window. Button Hint text also acts as
 * toggle state: the complete, cancel and hold handlers read the hint to choose a direction, then
 * write the new text back. After completing or cancelling, any open "Project Information"
 * document, tabbed or floating, is told to recheck its status. The file also works out the sales
 * tax rate, saves the ribbon and accordion layout choices, and lets the user repair a project
 * whose company has an invalid zip code.
 */
#region

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using mirevik.Project.Modules.PuchList;
using mirevik.Updates;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;

#endregion

namespace mirevik
{
    public partial class ProjectMainForm
    {
        private void BtnPlaceOnHold_ItemClick(object sender, ItemClickEventArgs e)
        {
            // SetOnHold takes the current hint and returns the next one. The result is then forced
            // into one of two captions, so any value other than "Place On Hold" shows as "Remove
            // Hold".
            BtnPlaceOnHold.Hint = Convert.ToString(subs.SetOnHold(EntityID, BtnPlaceOnHold.Hint));

            if (BtnPlaceOnHold.Hint == "Place On Hold")
            {
                BtnPlaceOnHold.Hint = "Place On Hold";
                BtnPlaceOnHold.Caption = "Place On Hold";
            }
            else
            {
                BtnPlaceOnHold.Hint = "Remove Hold";
                BtnPlaceOnHold.Caption = "Remove Hold";
            }
        }

        private void BtnCompleteProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The hint holds the toggle state. "Complete This Project" marks the project complete;
            // any other text reverses completion. Either way the button text comes from the
            // CompleteProject result.
            if (BtnCompleteProject.Hint == "Complete This Project")
            {
                // For pool companies the customer ratings window opens before completion is
                // recorded.
                if (PoolCompany)
                {
                    var ratings = new mirevik.Ratings.CustomerRatings(EntityID, 0, ThisProject.Company.ID, null);
                    ratings.Show();
                }

                var result = subs.CompleteProject(EntityID, true);
                BtnCompleteProject.Hint = Convert.ToString(result);
                BtnCompleteProject.Caption = Convert.ToString(result);
                // The in-memory ThisProject is set to match the state that was just saved, so
                // later reads of Completed agree with the button.
                ThisProject.Completed = true;
            }
            else
            {
                var result = subs.CompleteProject(EntityID, false);
                BtnCompleteProject.Hint = Convert.ToString(result);
                BtnCompleteProject.Caption = Convert.ToString(result);
                ThisProject.Completed = false;
            }

            // Tabbed matches are activated and refreshed; floating matches below are only
            // refreshed. The cast to ctlProjectInformation is done only for non-pool companies,
            // since CancelProject shows pool companies host a QuickQuotePool there instead.
            if (isDocumentTab("Project Information"))
            {
                var documents = TabbedView1.Documents;
                foreach (BaseDocument document in documents)
                {
                    if (document.Caption == "Project Information")
                    {
                        DocManagerControl.View.ActivateDocument(document.Control);
                        if (!PoolCompany)
                            ((ctlProjectInformation)document.Control).CheckCompleteStatus();
                    }
                }
            }

            if (isDocumentFloat("Project Information"))
            {
                var floatDocuments = TabbedView1.FloatDocuments;
                foreach (BaseDocument floatDocument in TabbedView1.FloatDocuments)
                    if (floatDocument.Caption == "Project Information")
                    {
                        if (!PoolCompany)
                            ((ctlProjectInformation)floatDocument.Control).CheckCompleteStatus();
                    }
            }
        }

        [SuppressMessage("ReSharper", "InconsistentNaming")]
        private async void BtnCancelProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The hint picks the direction. "Cancel This Project" cancels; anything else undoes a
            // cancellation.
            if ((string)BtnCancelProject.Hint == @"Cancel This Project")
            {
                await CancelProject(true);
                return;
            }

            await CancelProject(false);
        }

        private void BtnDuplicateProject_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new DupeProject(_EntityID);

            subs.AddDXToolWindow(frm, "Duplicate Project", null);
            subs.CheckProjectChildNotes(EntityID);
        }

        private void BtnTimeSheets_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only one BillableTimeEntry window may be open, keyed by the type's full name. If one
            // already exists, nothing new is created.
            if (!subs.CheckIfSingletonWindow(typeof(BillableTimeEntry).ToString()))
            {
                var ctl = new BillableTimeEntry();
                ctl.ProjectID = _EntityID;
                subs.AddNewMDIWindow(ctl);
            }
        }

        private void BtnEmailDocuments_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The second argument is whether the logged-in user holds the named right. It is read
            // once, when the window is created.
            var frm = new EmailProjectDocuments(_EntityID, Globals.LoggedInUser.CheckRight("Can Send Orders to Tellevan"));
            subs.AddDXToolWindow(frm, "Send Order To Vendor", null);
        }

        private void BtnDownloadDocuments_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new sDocs(_EntityID, "Project");
            subs.AddDXToolWindow(frm, "Save Project Document(s) To Disk or Zip File", null);
        }

        private void BtnExploreCompany_ItemClick(object sender, ItemClickEventArgs e)
        {
            subs.ExploreLocations(ThisProject.Company.ID, DragRecordType.Project, _EntityID);
        }

        private void BtnViewCompanyRecord_ItemClick(object sender, ItemClickEventArgs e)
        {
            subs.OpenCompany(ThisProject.Company.ID);
        }

        private void BtnNewServiceTicket_ItemClick(object sender, ItemClickEventArgs e)
        {
            subs.STicket(0, ThisProject.Company.ID, 0, _EntityID);
            subs.CheckProjectChildNotes(EntityID);
        }

        private void BtnSupportIncident_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A credit hold only shows a warning. The help desk incident is still created
            // afterwards.
            if (ThisProject.Company?.OnCreditHold == true)
                subs.ShowCreditHoldStatus(ThisProject.Company?.Name?.TrimEnd(), "Help Desk Incident");

            subs.CreateHelpDesk(_EntityID, "Project", CorporateDivisionID);
            subs.CheckProjectChildNotes(EntityID);
        }

        private void BtnServiceableItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // As with incidents, the credit hold warning does not stop the serviceable item from
            // being created.
            if (ThisProject.Company?.OnCreditHold == true)
                subs.ShowCreditHoldStatus(ThisProject.Company?.Name?.TrimEnd(), "Serviceable Item");

            subs.ServiceableItem(0, 0, _EntityID);
            subs.CheckProjectChildNotes(EntityID);
        }

        private void BtnPhoneMessages_ItemClick(object sender, ItemClickEventArgs e)
        {
            subs.OpenPhoneCall2("Project", _EntityID);
        }

        private void BtnFollowUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The project name may be null, in which case null is passed instead of a trimmed
            // name.
            subs.NewFollowUp(HistoryType.Project, 0, _EntityID, ThisProject.ProjectName?.TrimEnd());
        }

        private void BtnBreakOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clearing Owner, MdiParent and Parent detaches the form from the explorer so it
            // stands alone. After that, only the dock and always-on-top commands apply.
            Owner = null;
            MdiParent = null;
            Parent = null;
            IsMdiContainer = true;

            BtnBreakOut.Visibility = BarItemVisibility.Never;
            BtnAlwaysOnTop.Visibility = BarItemVisibility.Always;
            BtnDockWindow.Visibility = BarItemVisibility.Always;
        }

        private void BtnDockWindow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // TopMost is turned off first because docking hides the Always On Top button, which
            // would leave no way to clear it.
            if (TopMost)
                TopMost = false;

            IsMdiContainer = false;
            // Functions.ShowExplorer becomes both owner and MDI parent, reversing what
            // BtnBreakOut_ItemClick did.
            Owner = Functions.ShowExplorer;
            MdiParent = Functions.ShowExplorer;

            BtnDockWindow.Visibility = BarItemVisibility.Never;
            BtnAlwaysOnTop.Visibility = BarItemVisibility.Never;
            BtnBreakOut.Visibility = BarItemVisibility.Always;
        }

        private void BtnAlwaysOnTop_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (TopMost)
                TopMost = false;
            else
                TopMost = true;
        }

        private void btnAddNewPunchlist_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A refresh callback is passed only when the punchlist module exists. The cast on null
            // gives the conditional a type. The async lambda becomes a fire-and-forget Action, so
            // NewPunchList cannot await the grid reload.
            var refreshAction = punchlistModule != null ? async () => await (punchlistModule?.LoadPunchListGrid()) : (Action)null;

            var frm = new NewPunchList(EntityID, refreshAction, ThisProject.HotJob);
            frm.Text = $@"New Punchlist for Project: {ThisProject.ID}";
            frm.Show();
        }

        private void ACProject_StateChanged(object sender, EventArgs e)
        {
            // The new state is written only when it differs from the stored one. Minimized is the
            // default when nothing is stored yet.
            if (UserPreferences.Current.GetEnum("mirevik.project_accordion_layout", AccordionControlState.Minimized) != ACProject.OptionsMinimizing.State)
            {
                UserPreferences.Current.SetEnum("mirevik.project_accordion_layout", ACProject.OptionsMinimizing.State);
            }
        }

        private void RCProject_CommandLayoutChanged(object sender, CommandLayoutChangedEventArgs e)
        {
            // Same pattern as the accordion: Classic is the default, and the preference is written
            // only on a change.
            if (UserPreferences.Current.GetEnum("mirevik.project_ribbon_layout", CommandLayout.Classic) != RCProject.CommandLayout)
            {
                UserPreferences.Current.SetEnum("mirevik.project_ribbon_layout", RCProject.CommandLayout);
            }
        }

        public void GetSalesTaxRate()
        {
            // The project's UseOriginSalesTax flag is copied first because the branches below
            // depend on it.
            UseOriginSalesTax = ThisProject.UseOriginSalesTax;

            // Rate choice: 0 if the buyer company has no zip info. The buyer's total rate if
            // origin tax is off and the project is not exempt. With origin tax on, a seller
            // company set and no exemption, the seller's rate is used when both are in the same
            // state, and otherwise the buyer's. All other cases give 0. Example: a seller in the
            // same state at 7.5% with a buyer at 8% gives 7.5%; a buyer in another state gives 8%.
            if (ThisProject.Company?.ZipCodeInfo == null)
                TaxRate = 0;
            else if (UseOriginSalesTax == false && TaxExempt == false)
                TaxRate = (decimal)ThisProject.Company.ZipCodeInfo.TotalTaxRate;
            else if (UseOriginSalesTax && ThisProject.CorporateDivision.MyCompany > 0 && TaxExempt == false)
            {
                // then use tax rate of seller's location
                using (var context = new EMDataContext())
                {
                    // Reads the seller company's zip code tax fields into an EMZipCode without
                    // tracking, since the data is only read.
                    var sellerLocTaxInfo =
                        context.Companies
                            .AsNoTracking()
                            .Where(c => c.CompanyId == ThisProject.CorporateDivision.MyCompany)
                            .Select(c => new EMZipCode
                            {
                                ID = c.ZipCode.ZipCodeId,
                                State = c.ZipCode.State,
                                CityTaxRate = c.ZipCode.CityTax,
                                CountyTaxRate = c.ZipCode.CountyTax,
                                StateTaxRate = c.ZipCode.StateTax,
                                SpecialTaxRate = c.ZipCode.SpecialDistrictTax
                            })
                            .FirstOrDefault();
                    var buyerLocTaxInfo = ThisProject.Company.ZipCodeInfo;

                    // Trailing spaces are trimmed on both states before comparing, so padded
                    // values still match.
                    if (sellerLocTaxInfo.State.TrimEnd() == buyerLocTaxInfo.State.TrimEnd())
                        TaxRate = (decimal)sellerLocTaxInfo.TotalTaxRate;
                    else
                        TaxRate = (decimal)buyerLocTaxInfo.TotalTaxRate;
                }
            }
            else
                TaxRate = 0;
        }

        public async Task CancelProject(bool cancel)
        {
            // Undoing a cancellation keeps the empty reason; only cancelling asks for one.
            var reason = "";

            if (cancel)
            {
                // DevExpress InputBox is weird with the size of the textbox
                var args = CreateCustomInputBox("Cancel Project Reason", "Please provide a reason for cancelling this project.");
                // An empty or missing response converts to an empty string, which aborts below
                // with an error message.
                var result = XtraInputBox.Show(args);
                reason = Convert.ToString(result);

                if (string.IsNullOrEmpty(reason))
                {
                    XtraMessageBox.Show("You must supply a reason for cancelling this project.", "Cancellation Aborted", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (cancel && string.IsNullOrEmpty(reason))
                return;

            // The context carries the logged-in user's ID and is disposed once the repository call
            // completes.
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var projRepo = new EMProjectRepository(context);
                // The repository returns the updated project, which replaces ThisProject so later
                // reads see the cancelled state.
                ThisProject = await projRepo.CancelProjectAsync(ThisProject, cancel, reason, em7User.CurrentUser.FullName.TrimEnd());
            }

            // The button text flips so the next click does the opposite action.
            BtnCancelProject.Hint = cancel ? @"Undo Cancel Project" : @"Cancel This Project";
            BtnCancelProject.Caption = cancel ? @"Undo Cancel Project" : @"Cancel This Project";

            if (isDocumentTab("Project Information"))
            {
                var documents = TabbedView1.Documents;
                foreach (BaseDocument document in documents)
                {
                    if (document.Caption == "Project Information")
                    {
                        DocManagerControl.View.ActivateDocument(document.Control);
                        // Pool companies host a QuickQuotePool in the Project Information
                        // document; others host a ctlProjectInformation. Both are asked to recheck
                        // their cancelled state.
                        if (PoolCompany)
                            ((mirevik.Project.QuickQuote.QuickQuotePool)document.Control).CheckCancelledStatus();
                        else
                            ((ctlProjectInformation)document.Control).CheckCancelledStatus();
                    }
                }
            }

            if (isDocumentFloat("Project Information"))
            {
                var floatDocuments = TabbedView1.FloatDocuments;
                foreach (BaseDocument floatDocument in TabbedView1.FloatDocuments)
                    if (floatDocument.Caption == "Project Information")
                    {
                        if (PoolCompany)
                            ((mirevik.Project.QuickQuote.QuickQuotePool)floatDocument.Control).CheckCancelledStatus();
                        else
                            ((ctlProjectInformation)floatDocument.Control).CheckCancelledStatus();
                    }
            }
        }

        /// <summary>
        ///     Creates a custom XtraInputBox for filling in a reason when Cancelling a Project
        /// </summary>
        private XtraInputBoxArgs CreateCustomInputBox(string Caption, string Text)
        {
            var args = new XtraInputBoxArgs();
            args.Caption = Caption;
            args.Prompt = Text;

            // A plain TextEdit is set as the editor, with an empty default response.
            // DefaultButtonIndex 0 makes the first button the default.
            var editor = new TextEdit();
            args.Editor = editor;
            args.DefaultResponse = "";
            args.DefaultButtonIndex = 0;

            return args;
        }

        private void AddPictures()
        {
            // A new viewer is created on each call and added to the popup container.
            addPic = new MainRecordPictureViewer(HistoryType.Project, _EntityID, false);

            PopupCCMainPicture.Controls.Add(addPic);
            // Images are shown only when the stored value is actually a byte array; other types
            // are silently skipped.
            if (ThisProject?.MainPicture != null)
                if (ThisProject?.MainPicture.GetType() == typeof(byte[]))
                    addPic.DisplayImage(ThisProject.MainPicture);

            if (ThisProject?.SmallPicture != null)
                if (ThisProject?.SmallPicture.GetType() == typeof(byte[]))
                    addPic.DisplaySmallImage(ThisProject.SmallPicture);

            // The popup is sized to the viewer after the images are loaded.
            PopupCCMainPicture.Width = addPic.Width;
            PopupCCMainPicture.Height = addPic.Height;
        }

        private async Task FixInvalidZipCode()
        {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var company = ThisProject.Company;

                // Without a company, nothing happens. Choosing Yes opens the company record and
                // leaves the project unchanged. Choosing No offers a list of active companies to
                // relink the project.
                if (ThisProject.Company != null)
                {
                    // The name shows the location only when one exists. For example, Name "A1
                    // Supply" with Location "East" gives "A1 Supply - East".
                    var companyName = string.IsNullOrEmpty(company.Location) ? company.Name : company.Name + " - " + company.Location;

                    if (XtraMessageBox.Show($"The Zip Code on the Company {companyName} is invalid. Would you like to open the Company Record now?\nPlease note you will need to re-open the project after correcting the Zip Code.\n\nIf you click no, you will be prompted to select a new End User Company for this Project.", @"Invalid Zip Code", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                        subs.OpenCompany(company.ID);
                    else
                    {
                        var companyRepo = new EMCompanyRepository(context);
                        var companyList = await (companyRepo.GetAllActiveCompaniesForDropDownAsync());

                        var compDisplayCols = new[]
                        {
                            new LookUpColumnInfo("ID"),
                            new LookUpColumnInfo("Name"),
                            new LookUpColumnInfo("Location"),
                            new LookUpColumnInfo("Address")
                        };

                        // Define the InputBox
                        var args = new XtraInputBoxArgs();
                        args.Caption = "Select a new Company for this Project";
                        args.Prompt = $"There was no company with an ID of {ThisProject.Company.ID} found in your database.{Environment.NewLine}{Environment.NewLine}Please Select a new Company to tie this project too.";

                        // Initialize the drop down edit.
                        var editor = new LookUpEdit();
                        // The lookup shows ID, Name, Location and Address. The selected value is
                        // the company ID and the displayed text is the name.
                        subs.LoadDevExpressDropDown(editor, companyList, compDisplayCols, "ID", "Name", 1);

                        args.Editor = editor;
                        args.DefaultButtonIndex = 0;

                        var result = XtraInputBox.Show(args);

                        // A null result means no company was chosen, and the project is left as it
                        // is.
                        if (result != null)
                        {
                            // The project row is loaded with tracking so the company change below
                            // can be saved.
                            var project = context.Projects
                                                 .Where(p => p.ProjectId == EntityID)
                                                 .FirstOrDefault();

                            // The dropdown's selected value is the company ID, and it is
                            // saved to the project row.
                            project.CompanyId = Convert.ToInt32(result);
                            context.Projects.Update(project);
                            // Changes are saved synchronously. The company is then reloaded
                            // through the same repository, so ThisProject.Company matches the new
                            // CompanyId.
                            context.SaveChanges();
                            ThisProject.Company = await companyRepo.GetAsync(project.CompanyId);
                        }
                    }
                }
            }
        }
    }
}
