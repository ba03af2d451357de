/*
 * Shows the open leads and napkin leads in two grids, lets the user edit, filter, open, hold,
 * cancel and delete them, and starts projects, mail merges and drags from them. The Load handler
 * fetches both lead lists, the lookup values, the active campaigns and the overdue settings in
 * parallel, then offers to reactivate held leads whose date has passed. Every filter change or
 * reload goes through ApplyCheckboxFilters, which copies the matching items from the full lists
 * into the bound lists. A click on either grid sets the shared nakinLead flag, and the ribbon and
 * menu actions use it to decide which grid's focused row they work on. Each database call opens
 * its own EMDataContext and disposes it when done.
 */
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using mirevik.Grid_Template;
using mirevik.MailMerge;
using mirevik.Project.QuickQuote;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static mirevik.em7User;
using static mirevik.Functions;

namespace mirevik.CompaniesAndContacts.Leads
{
    public partial class ctlOpenLeads : XtraUserControl
    {
        /// <summary>
        /// The layout group whose caption LeadGroup_CustomDrawCaption paints as highlighted. The
        /// grid Click handlers set it, and it stays null until one of the grids is clicked.
        /// </summary>
        DevExpress.XtraLayout.LayoutControlGroup highlightedLeadGroup;
        /// <summary>
        /// Hit info from a plain left press on a data row. MouseMove starts a drag only while this
        /// is set, and clears it once the drag has finished.
        /// </summary>
        private GridHitInfo DownHitInfo { get; set; }
        /// <summary>
        /// True after the napkin grid was clicked last, false after the regular grid.
        /// OpenSelectedLead, PlaceLeadOnHold and DeleteLead branch on it, so until a grid is
        /// clicked they act on the regular leads.
        /// </summary>
        bool nakinLead = false;

        /// <summary>
        /// The full set loaded from the database. The grid never binds to this list, so filtering
        /// can narrow or widen the view without another query.
        /// </summary>
        private List<EMLead> AllOpenLeads = new List<EMLead>();
        /// <summary>
        /// The napkin counterpart of AllOpenLeads. ReactivateLeads and DeleteLead update it in
        /// place, and ApplyCheckboxFilters filters it into VisibleNapkinLeads.
        /// </summary>
        private List<EMNapkinLead> AllNapkinLeads = new List<EMNapkinLead>();

        // Observable collections bound to the grid controls.
        private BindingList<EMLead> VisibleLeads = new BindingList<EMLead>();
        private BindingList<EMNapkinLead> VisibleNapkinLeads = new BindingList<EMNapkinLead>();

        /// <summary>
        /// Overdue day limits keyed by salesperson name and corporate division ID. The unbound
        /// overdue column looks up each lead's pair here, and a pair with no entry never shows the
        /// flag.
        /// </summary>
        private Dictionary<(string salespersonName, int divisionID), EMDropDownListItem> OverdueLeadsBySalesperson
            = new Dictionary<(string, int), EMDropDownListItem>();

        /// <summary>
        /// The designer wires every grid, ribbon and layout event in InitializeComponent, so this
        /// constructor must keep that call.
        /// </summary>
        public ctlOpenLeads() { InitializeComponent(); }

        /// <summary>
        /// Runs once when the control loads. It is async void, so an exception from any of the
        /// loads escapes to the UI thread and is not returned to a caller.
        /// </summary>
        private async void ctlOpenLeads_Load(object sender, EventArgs e)
        {
            // The saved preferences are set before the lists arrive because ApplyCheckboxFilters
            // reads these Checked states. The on-hold box is not restored here and keeps its
            // designer default.
            barShowManaged.Checked = Globals.LoggedInUser.ShowManagedLeads;
            barShowOnProject.Checked = Globals.LoggedInUser.ShowProjectLeads;

            // The four loads run side by side, and each one assigns different fields or editors.
            // ReactivateLeads waits for all of them because it scans AllOpenLeads and
            // AllNapkinLeads.
            await Task.WhenAll(LoadLeads(), LoadLeadDropDowns(), LoadActiveCampaigns(), LoadOverdueLeadSettings());
            await ReactivateLeads();
        }

        private async Task LoadLeads()
        {
            // Both loading panels stay visible until both lists have loaded and been filtered. The
            // finally block hides them even when a load throws.
            viewNapkinLeads.LoadingPanelVisible = true;
            viewOpenLeads.LoadingPanelVisible = true;
            try
            {
                // The two loads write to separate fields, so they can run together, and the filter
                // runs only after both lists are filled.
                await Task.WhenAll(LoadRegularLeads(), LoadNakinLeads());
                ApplyCheckboxFilters();
            }
            finally
            {
                viewNapkinLeads.LoadingPanelVisible = false;
                viewOpenLeads.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Replaces AllOpenLeads with a new list rather than editing it, so items already bound to
        /// the grid stay put until ApplyCheckboxFilters rebinds.
        /// </summary>
        private async Task LoadRegularLeads()
        {
            using (var context = new EMDataContext())
            {
                var leadRepo = new EMLeadRepository(context);
                AllOpenLeads = await leadRepo.GetOpenLeadsAsync();
            }
        }

        /// <summary>
        /// The napkin counterpart of LoadRegularLeads, assigning AllNapkinLeads from its own
        /// context.
        /// </summary>
        private async Task LoadNakinLeads()
        {
            using (var context = new EMDataContext())
            {
                var leadRepo = new EMLeadRepository(context);
                AllNapkinLeads = await leadRepo.GetOpenNapkinLeadsAsync();
            }
        }

        /// <summary>
        /// One query fills the marketing campaign lookups of both grids, so they offer the same
        /// choices. Each editor stores the campaign ID and shows its Name.
        /// </summary>
        public async Task LoadActiveCampaigns()
        {
            using (var context = new EMDataContext())
            {
                var marketingRepo = new EMMarketingCampaignRepository(context);
                var camps = await marketingRepo.GetAllActiveAsync();

                subs.LoadDevExpressRepositoryLookUpEdit(
                    cboLeadGridMarketingCampaign,
                    camps,
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new("Name") },
                    "ID", "Name", 0);

                subs.LoadDevExpressRepositoryLookUpEdit(
                    cboNapkinGridMarketingCampaign,
                    camps,
                    new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new("Name") },
                    "ID", "Name", 0);
            }
        }

        /// <summary>
        /// One combined call fetches all seven lookup lists. The editors of both grids are then
        /// configured from the same dictionary by key, so a key missing from the array gives its
        /// two editors nothing to show.
        /// </summary>
        private async Task LoadLeadDropDowns()
        {
            using (var context = new EMDataContext())
            {
                var emDrop = new EMDropDownValues(context);
                string[] keys = ["Sales Lead Priority", "Sales Lead Status", "Salespeople",
                                 "Sales Lead Types", "Project Probabilities", "Referred By", "Sales Lead Touch Types"];

                // Without a default division, ID 0 is passed as the division filter.
                var data = await emDrop.GetActiveDropDownValuesCombinedAsync(
                    keys,
                    corporateDivisionId: Globals.LoggedInUser.DefaultDivision?.ID ?? 0);

                subs.ConfigureDevXRepositoryEditFromDictionary(cboLeadGridPriority, "Sales Lead Priority", data);
                subs.ConfigureDevXRepositoryEditFromDictionary(cboLeadGridStatus, "Sales Lead Status", data);
                subs.ConfigureDevXRepositoryEditFromDictionary(cboLeadGridSalesperson, "Salespeople", data);
                subs.ConfigureDevXRepositoryEditFromDictionary(cboLeadGridType, "Sales Lead Types", data);
                subs.ConfigureDevXRepositoryEditFromDictionary(cboLeadGridProbability, "Project Probabilities", data);
                subs.ConfigureDevXRepositoryEditFromDictionary(cboLeadGridReferredBy, "Referred By", data);
                subs.ConfigureDevXRepositoryEditFromDictionary(cboLeadGridTouchType, "Sales Lead Touch Types", data);

                subs.ConfigureDevXRepositoryEditFromDictionary(cboNapkinGridPriority, "Sales Lead Priority", data);
                subs.ConfigureDevXRepositoryEditFromDictionary(cboNapkinGridStatus, "Sales Lead Status", data);
                subs.ConfigureDevXRepositoryEditFromDictionary(cboNapkinGridSalesperson, "Salespeople", data);
                subs.ConfigureDevXRepositoryEditFromDictionary(cboNapkinGridType, "Sales Lead Types", data);
                subs.ConfigureDevXRepositoryEditFromDictionary(cboNapkinGridProbability, "Project Probabilities", data);
                subs.ConfigureDevXRepositoryEditFromDictionary(cboNapkinGridReferredBy, "Referred By", data);
                subs.ConfigureDevXRepositoryEditFromDictionary(cboNapkinGridTouchType, "Sales Lead Touch Types", data);
            }
        }

        /// <summary>
        /// Collects held leads whose reactivation date has passed, asks the user once for both
        /// kinds, and on Yes clears the hold in the database and in memory. A null
        /// PendingReactivationDate makes the lifted comparison false, so such leads never qualify.
        /// </summary>
        private async Task ReactivateLeads()
        {
            HashSet<int> leadOnHoldIds = new HashSet<int>();
            HashSet<int> napkinsOnHoldIds = new HashSet<int>();

            // The Any check skips the scan when nothing at all is on hold. The Where then keeps
            // only the leads that are due.
            if (AllOpenLeads.Any(l => l.IsPending))
                leadOnHoldIds.AddRange(AllOpenLeads.Where(l => l.IsPending && l.PendingReactivationDate <= DateTime.Now)
                                                    .Select(l => l.ID).ToHashSet());

            if (AllNapkinLeads.Any(l => l.IsPending))
                napkinsOnHoldIds.AddRange(AllNapkinLeads.Where(l => l.IsPending && l.PendingReactivationDate <= DateTime.Now)
                                                         .Select(l => l.ID).ToHashSet());

            // With nothing due, the user is never prompted.
            if (!leadOnHoldIds.Any() && !napkinsOnHoldIds.Any()) return;

            // With two due leads and no due napkins, for example, the message reads "You have 2
            // Lead(s) and 0 Napkin Lead(s) on hold…".
            string msg = $"You have {leadOnHoldIds.Count} Lead(s) and {napkinsOnHoldIds.Count} Napkin Lead(s) on hold with a past Reactivation Date."
                       + $"\n\nWould you like to re-activate these leads now?";
            // Any answer other than Yes leaves the database and the in-memory items untouched.
            if (XtraMessageBox.Show(msg, "On Hold Leads", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // All due IDs of both kinds go to the repository in a single call.
            using (var context = new EMDataContext())
            {
                var leadRepo = new EMLeadRepository(context);
                await leadRepo.ReactivateAllOnHoldLeads(leadOnHoldIds, napkinsOnHoldIds);
            }

            // Clears the hold fields on the loaded objects to match the database, so the grids
            // change without a reload. LastActivityDate is stamped now, which also restarts the
            // overdue count.
            foreach (var lead in AllOpenLeads.Where(l => l.IsPending && leadOnHoldIds.Contains(l.ID)))
            {
                lead.IsPending = false;
                lead.LastActivityDate = DateTime.Now;
                lead.OnHoldBy = null;
                lead.PendingDate = null;
                lead.PendingReactivationDate = null;
                lead.PendingReason = null;
                lead.PendingUserID = null;
            }
            // The napkin counterpart of the loop above, run over the napkin IDs.
            foreach (var napkin in AllNapkinLeads.Where(l => l.IsPending && napkinsOnHoldIds.Contains(l.ID)))
            {
                napkin.IsPending = false;
                napkin.LastActivityDate = DateTime.Now;
                napkin.OnHoldBy = null;
                napkin.PendingDate = null;
                napkin.PendingReactivationDate = null;
                napkin.PendingReason = null;
                napkin.PendingUserID = null;
            }

            // The refilter is needed when the on-hold box is unchecked, because the reactivated
            // leads were hidden until now.
            ApplyCheckboxFilters();
        }

        private async Task LoadOverdueLeadSettings()
        {
            using (var context = new EMDataContext())
            {
                var dropRepo = new EMDropDownValues(context);
                // Replaces the whole dictionary, so stale entries from an earlier load cannot
                // remain.
                OverdueLeadsBySalesperson = await dropRepo.GetOverdueLeadSettings();
            }
        }

        /// <summary>
        /// Switches the lead actions to the regular grid and shows the ribbon items that apply only
        /// to regular leads. Both groups are invalidated so their captions repaint with the new
        /// highlight.
        /// </summary>
        private void gridOpenLeads_Click(object sender, EventArgs e)
        {
            nakinLead = false;
            barCancelOpenLeads.Visibility = BarItemVisibility.Always;
            barStartProject.Visibility = BarItemVisibility.Always;
            // rbnGroupContactActions is declared but never created by the designer, so this guard
            // skips it while it is null.
            if (rbnGroupContactActions != null) rbnGroupContactActions.Visible = true;
            barMailMerge.Visibility = BarItemVisibility.Always;
            highlightedLeadGroup = layoutGroupOpenLeads;
            layoutGroupOpenLeads.Invalidate();
            layoutGroupNapkinLeads.Invalidate();
        }

        private void viewOpenLeads_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a double click opens the lead. Single clicks keep their normal role of focusing
            // and selecting rows.
            if (e.Clicks == 2) OpenSelectedLead();
        }

        /// <summary>
        /// Saves the whole lead after each committed cell edit. The call is synchronous, so the UI
        /// waits until the save returns, and a failed save leaves the edited value in the grid.
        /// </summary>
        private void viewOpenLeads_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Group rows and invalid handles return no EMLead, and those are skipped.
            if (viewOpenLeads.GetRow(e.RowHandle) is not EMLead lead) return;

            viewOpenLeads.LoadingPanelVisible = true;
            try
            {
                using (var context = new EMDataContext())
                {
                    var repo = new EMLeadRepository(context);
                    repo.Save(lead);
                }
            }
            finally { viewOpenLeads.LoadingPanelVisible = false; }
        }

        /// <summary>
        /// Builds the right-click menu only for data rows. Each entry calls the same helper as its
        /// ribbon button, so both paths behave alike.
        /// </summary>
        private void viewOpenLeads_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType != GridMenuType.Row) return;

            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Open Lead", (_, _) => OpenSelectedLead()) { BeginGroup = true });
            // The new-lead window gets the user's default division, or 0 when there is none. The
            // callback passed here reloads both lists.
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("New Lead", (_, _) => subs.AddDXToolWindow(
                new ctlNewLead(Globals.LoggedInUser.DefaultDivision?.ID ?? 0, 0, 0), "Add / Edit Lead Record",
                async (_, _) => await LoadLeads())));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Start Project", (_, _) => StartProjectFromLead()) { BeginGroup = true });
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Open Contact", (_, _) => OpenContact()));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Add Contact to Group", (_, _) => AddToGroup()));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Explore Company", (_, _) => ExploreCompany()));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Place On Hold", (_, _) => PlaceLeadOnHold()) { BeginGroup = true });
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Cancel Lead", (_, _) => CancelLead()));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Delete Lead", async (_, _) => await DeleteLead()));
        }

        /// <summary>
        /// Enlarges the in-cell memo editor so long text can be read while editing. A 112-pixel
        /// column gives a 224-pixel-wide editor four rows tall. Any other editor type leaves memo
        /// null, and the method returns.
        /// </summary>
        private void viewOpenLeads_ShownEditor(object sender, EventArgs e)
        {
            var memo = viewOpenLeads.ActiveEditor as MemoEdit;
            if (memo == null) return;
            memo.Width *= 2;
            memo.Height *= 4;
        }

        /// <summary>
        /// Computes the unbound overdue column by showing a flag image when the lead's last
        /// activity is older than its salesperson's limit. Set requests are ignored because the
        /// column is read-only.
        /// </summary>
        private void viewOpenLeads_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.IsSetData) return;

            // Without a salesperson, a company division or a last activity date, no value is
            // assigned, so no flag is shown.
            if (e.Row is not EMLead lead || string.IsNullOrEmpty(lead.SalespersonName)
                || lead.Contact?.Company?.CorporateDivisionID == null || lead.LastActivityDate == null) return;

            if (!OverdueLeadsBySalesperson
                .TryGetValue((lead.SalespersonName, lead.Contact.Company.CorporateDivisionID.Value), out var value))
                return;

            // With a limit of 7 days, a lead last active 10 days ago reaches its deadline 3 days
            // before today and gets the flag. One active 5 days ago gets null. The deadline
            // falling on today also counts as overdue.
            if (lead.LastActivityDate.Value.AddDays(value.OverdueLeadDays) <= DateTime.Today)
                e.Value = svgImageCollection1["Overdue"];
            else
                e.Value = null;
        }

        /// <summary>
        /// Trims string values for display only. Sorting, filtering and saving still see the
        /// stored, untrimmed value.
        /// </summary>
        private void viewOpenLeads_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is string value)
                e.DisplayText = value.Trim();
            else if (e.Value is DateTime dt)
                dt.ToLocalTime();
        }

        /// <summary>
        /// Marking null overdue cells as handled skips their default drawing, so rows without a
        /// flag show an empty cell.
        /// </summary>
        private void viewOpenLeads_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName != "colOpenLeadsOverdue") return;
            if (e.CellValue == null) e.Handled = true;
        }

        /// <summary>
        /// Switches the lead actions to the napkin grid and hides the ribbon items that need a
        /// regular lead.
        /// </summary>
        private void gridNapkinLeads_Click(object sender, EventArgs e)
        {
            nakinLead = true;
            barCancelOpenLeads.Visibility = BarItemVisibility.Never;
            barStartProject.Visibility = BarItemVisibility.Never;
            barMailMerge.Visibility = BarItemVisibility.Never;
            if (rbnGroupContactActions != null) rbnGroupContactActions.Visible = false;
            highlightedLeadGroup = layoutGroupNapkinLeads;
            layoutGroupOpenLeads.Invalidate();
            layoutGroupNapkinLeads.Invalidate();
        }

        private void viewNapkinLeads_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2) OpenSelectedLead();
        }

        /// <summary>
        /// Rejects an invalid napkin email by restoring the old value. Null values and values still
        /// being typed skip the check here; committed values are checked in CellValueChanged.
        /// </summary>
        private void viewNapkinLeads_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only committed Email values that are not null are checked here.
            if (e.Column.FieldName != "Email" || e.Value == null || viewNapkinLeads.IsEditing) return;
            if (!subs.ValidateEmailAddressBoolean((string)e.Value))
            {
                XtraMessageBox.Show("Please enter a valid email address.", "Invalid Email");
                viewNapkinLeads.SetRowCellValue(e.RowHandle, "Email", e.OldValue);
            }
        }

        /// <summary>
        /// Checks a committed email and rejects it before any save, then saves the napkin lead
        /// asynchronously for every other change.
        /// </summary>
        private async void viewNapkinLeads_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (viewNapkinLeads.GetRow(e.RowHandle) is not EMNapkinLead lead) return;
            if (e.Column.FieldName == "Email" && e.Value != null && !subs.ValidateEmailAddressBoolean((string)e.Value))
            {
                XtraMessageBox.Show("Please enter a valid email address.", "Invalid Email");
                // The old value is written straight to the object, and RefreshRow is needed so the
                // grid shows it. The return keeps the rejected address out of the database.
                lead.Email = (string)e.OldValue;
                viewNapkinLeads.RefreshRow(e.RowHandle);
                return;
            }

            viewNapkinLeads.LoadingPanelVisible = true;
            try
            {
                using (var context = new EMDataContext())
                {
                    var repo = new EMLeadRepository(context);
                    await repo.SaveNapkinLeadAsync(lead);
                }
            }
            finally { viewNapkinLeads.LoadingPanelVisible = false; }
        }

        /// <summary>
        /// Napkin rows get only the open, new and hold actions, because the other lead actions read
        /// from the regular grid.
        /// </summary>
        private void viewNapkinLeads_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType != GridMenuType.Row) return;

            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Open Lead", (_, _) => OpenSelectedLead()) { BeginGroup = true });
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("New Napkin Lead", (_, _) => subs.AddDXToolWindow(
                new ctlNapkinLead(null), "Add / Edit Napkin Lead Record",
                async (_, _) => await LoadLeads())));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Place On Hold", (_, _) => PlaceLeadOnHold()) { BeginGroup = true });
        }

        /// <summary>
        /// Same enlargement as the regular grid, here for the napkin memo columns.
        /// </summary>
        private void viewNapkinLeads_ShownEditor(object sender, EventArgs e)
        {
            var memo = viewNapkinLeads.ActiveEditor as MemoEdit;
            if (memo == null) return;
            memo.Width *= 2;
            memo.Height *= 4;
        }

        private void barOpenLead_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => OpenSelectedLead();

        private void barStartProject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => StartProjectFromLead();

        private void barPlaceOnHold_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => PlaceLeadOnHold();

        private void barCancelOpenLeads_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => CancelLead();

        /// <summary>
        /// async void, so the awaited reload cannot be observed by the ribbon, and exceptions
        /// surface on the UI thread.
        /// </summary>
        private async void barRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => await LoadLeads();

        private void barOpenContact_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => OpenContact();

        private void barExploreCompany_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => ExploreCompany();

        private void barAddToGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => AddToGroup();

        /// <summary>
        /// Always reads the focused row of the regular grid, whichever grid was clicked last, and
        /// deletes that lead's contact by ID. The loaded lists are not changed here.
        /// </summary>
        private async void barDeleteContact_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (viewOpenLeads.GetFocusedRow() is not EMLead lead)
            {
                XtraMessageBox.Show("Please select a lead to delete the contact for.", "Delete Contact",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            viewOpenLeads.LoadingPanelVisible = true;
            try
            {
                using (var context = new EMDataContext())
                {
                    var conRepo = new EMContactRepository(context);
                    await conRepo.DeleteAsync(lead.Contact.ID);
                }
            }
            finally { viewOpenLeads.LoadingPanelVisible = false; }
        }

        private async void btnDeleteLead_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => await DeleteLead();

        /// <summary>
        /// Passing null opens the napkin editor for a new record. The callback reloads both lists.
        /// </summary>
        private void btnNewNapkinLead_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            => subs.AddDXToolWindow(new ctlNapkinLead(null), "Add / Edit Napkin Lead Record",
                async (_, _) => await LoadLeads());

        private void btnNewLead_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            => subs.AddDXToolWindow(
                new ctlNewLead(Globals.LoggedInUser.DefaultDivision?.ID ?? 0, 0, 0),
                "Add / Edit Lead Record",
                async (_, _) => await LoadLeads());

        /// <summary>
        /// Refilters first and then stores the choice on the logged-in user, which is where the
        /// Load handler reads it back from.
        /// </summary>
        private void barShowManaged_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplyCheckboxFilters();
            Globals.LoggedInUser.ShowManagedLeads = barShowManaged.Checked;
        }

        private void barShowOnProject_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplyCheckboxFilters();
            Globals.LoggedInUser.ShowProjectLeads = barShowOnProject.Checked;
        }

        /// <summary>
        /// Unlike the other two boxes, this choice is not stored on the user.
        /// </summary>
        private void barShowOnHold_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            => ApplyCheckboxFilters();

        private void barMailMerge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Negative handles belong to group rows and are dropped, so only real lead rows are
            // merged.
            var selected = viewOpenLeads.GetSelectedRows()
                .Where(r => r >= 0)
                .Select(r => viewOpenLeads.GetRow(r) as EMLead)
                .Where(l => l is not null)
                .ToList();

            if (selected is null || selected.Count == 0)
            {
                XtraMessageBox.Show("Select at least one Lead to perform Mail Merge for.",
                    "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Each selected lead adds its contact ID and lead ID under the "lead" tag. No callback
            // is passed, so the grids are not reloaded afterwards.
            var mailMerge = new ctlMailMerge();
            foreach (var lead in selected)
            {
                mailMerge.AddContact(
                    lead.Contact.ID,
                    lead.ID,
                    "lead");
            }
            subs.AddDXToolWindow(mailMerge, "Mail Merge from Lead(s)", null);
        }

        /// <summary>
        /// Opens the editor for the focused row of whichever grid was clicked last. In napkin mode
        /// the focused row is passed as is, without the selection check the regular branch makes.
        /// </summary>
        private void OpenSelectedLead()
        {
            if (nakinLead)
            {
                var napkin = viewNapkinLeads.GetFocusedRow() as EMNapkinLead;
                subs.AddDXToolWindow(new ctlNapkinLead(napkin), "Add / Edit Napkin Lead Record", null);
            }
            else
            {
                var lead = viewOpenLeads.GetFocusedRow() as EMLead;
                if (lead is null)
                {
                    XtraMessageBox.Show("Please select a lead to open.", "Select a Lead", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                subs.AddDXToolWindow(new ctlNewLead(lead), "Add / Edit Lead Record", null);
            }
        }

        /// <summary>
        /// Opens the hold window for the focused lead of the active grid. ctlPlaceLeadOnHold takes
        /// the napkin lead first and the regular lead second, leaving the other null. The title
        /// uses the napkin's Name or the contact's FirstLastName.
        /// </summary>
        private void PlaceLeadOnHold()
        {
            if (nakinLead)
            {
                var lead = viewNapkinLeads.GetFocusedRow() as EMNapkinLead;
                if (lead is null) { XtraMessageBox.Show("Please select a lead to place on hold.", "Select a Lead", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                viewOpenLeads.LoadingPanelVisible = true;
                try { subs.AddDXToolWindow(new ctlPlaceLeadOnHold(lead, null), $"Place / Remove Hold for {lead.Name}", null); }
                finally { viewOpenLeads.LoadingPanelVisible = false; }
            }
            else
            {
                var lead = viewOpenLeads.GetFocusedRow() as EMLead;
                if (lead is null) { XtraMessageBox.Show("Please select a lead to place on hold.", "Select a Lead", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                viewOpenLeads.LoadingPanelVisible = true;
                try { subs.AddDXToolWindow(new ctlPlaceLeadOnHold(null, lead), $"Place / Remove Hold for {lead.Contact.FirstLastName}", null); }
                finally { viewOpenLeads.LoadingPanelVisible = false; }
            }
        }

        /// <summary>
        /// Deletes in the database first and only then removes the item from the full list and the
        /// grid. A failed delete throws before either list changes.
        /// </summary>
        private async Task DeleteLead()
        {
            if (nakinLead)
            {
                var napLead = viewNapkinLeads.GetFocusedRow() as EMNapkinLead;
                if (napLead is null) { XtraMessageBox.Show("Please select a napkin lead to delete.", "Delete Napkin Lead", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                viewNapkinLeads.LoadingPanelVisible = true;
                try
                {
                    using (var context = new EMDataContext())
                    {
                        var leadRepo = new EMLeadRepository(context);
                        await leadRepo.DeleteNapkinLeadAsync(napLead.ID);
                    }
                    // Removing it from AllNapkinLeads keeps a later refilter from bringing the row
                    // back. DeleteRow then takes it out of the bound VisibleNapkinLeads.
                    AllNapkinLeads.Remove(napLead);
                    viewNapkinLeads.DeleteRow(viewNapkinLeads.FocusedRowHandle);
                }
                finally { viewNapkinLeads.LoadingPanelVisible = false; }
            }
            else
            {
                var lead = viewOpenLeads.GetFocusedRow() as EMLead;
                if (lead is null) { XtraMessageBox.Show("Please select a lead to delete.", "Delete Lead", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
                viewOpenLeads.LoadingPanelVisible = true;
                try
                {
                    using (var context = new EMDataContext())
                    {
                        var leadRepo = new EMLeadRepository(context);
                        await leadRepo.DeleteAsync(lead.ID);
                    }
                    // Same two-step removal as the napkin branch, for the regular lists.
                    AllOpenLeads.Remove(lead);
                    viewOpenLeads.DeleteRow(viewOpenLeads.FocusedRowHandle);
                }
                finally { viewOpenLeads.LoadingPanelVisible = false; }
            }
        }

        /// <summary>
        /// Always uses the focused regular lead, since napkin leads have no project action.
        /// </summary>
        private void StartProjectFromLead()
        {
            EMLead lead = viewOpenLeads.GetFocusedRow() as EMLead;
            if (lead is null)
            {
                XtraMessageBox.Show("Please select a lead to start a project from", "Select a Lead", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Customization type 2 opens the project window and fills its quick-quote pool. Every
            // other value opens the AddNewProject form.
            switch (CurrentUser.CustomizationType)
            {
                case 2:
                    var projectWindow = (ProjectMainForm)subs.OpenNewBaseWindow("proj", 0);
                    projectWindow.ActivateTab("qtProjectInformation", "Project Information");
                    projectWindow.Text = "New Project from Lead " + lead.Contact.FirstLastName;
                    // The active document's control is cast directly, so the cast fails if that
                    // document is not a QuickQuotePool.
                    var quotationPool = (QuickQuotePool)projectWindow.DocManagerControl.View.ActiveDocument.Control;
                    quotationPool.companyId = lead.Contact.Company.ID;
                    // A tax-exempt company sets the pool's rate to 0. Otherwise the pool keeps its
                    // own rate.
                    if (lead.Contact.Company.TaxExempt) { quotationPool.taxRate = 0; }
                    quotationPool.newContactId = lead.Contact.ID;
                    quotationPool.leadId = lead.ID;
                    quotationPool.cboProbability.EditValue = lead.Probability;
                    quotationPool.txtContractPrice.EditValue = lead.ApproxValue;
                    quotationPool.txtProjectScope.EditValue = lead.InterestedIn;
                    break;
                default:
                    // The form is shown before its fields are set. A lead with no decision date
                    // gets the current time.
                    AddNewProject addNewProject = new();
                    addNewProject.Show();
                    addNewProject.companyId = lead.Contact.Company.ID;
                    addNewProject.contactId = lead.Contact.ID;
                    addNewProject.leadId = lead.ID;
                    addNewProject.cboPrimarySalesperson.EditValue = lead.SalespersonName;
                    addNewProject.cboProbability.EditValue = lead.Probability;
                    addNewProject.txtScopeOfWork.Text = lead.InterestedIn;
                    addNewProject.txtApproxValue.EditValue = lead.ApproxValue;
                    addNewProject.chkTaxExempt.CheckState = lead.Contact.Company.TaxExempt ? CheckState.Checked : CheckState.Unchecked;
                    addNewProject.DecisionDate = lead.DecisionDate ?? DateTime.Now;
                    break;
            }
        }

        /// <summary>
        /// Opens the contact window of the focused regular lead on its ContactInformation section.
        /// </summary>
        private void OpenContact()
        {
            EMLead lead = viewOpenLeads.GetFocusedRow() as EMLead;
            if (lead is null) { XtraMessageBox.Show("Please select a lead to open the contact for.", "Select a Lead", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            subs.OpenContactSubWindow(lead.Contact.ID, "ContactInformation");
        }

        private void CancelLead()
        {
            var lead = viewOpenLeads.GetFocusedRow() as EMLead;
            if (lead is null) { XtraMessageBox.Show("Please select a lead to cancel.", "Select a Lead", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            // Cancels the single focused lead. The callback reloads both lists so the cancelled
            // lead can drop out.
            subs.AddDXToolWindow(new SalesLeadCancellation(lead.ID), "Cancel Selected Lead(s)", async (_, _) => await LoadLeads());
        }

        private void AddToGroup()
        {
            EMLead lead = viewOpenLeads.GetFocusedRow() as EMLead;
            if (lead is null) { XtraMessageBox.Show("Please select a lead to add its contact to a group.", "Select a Lead", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            subs.AddDXToolWindow(new GroupManager(lead.Contact.ID), "Create / Edit and Share Groups", null);
        }

        private void ExploreCompany()
        {
            var lead = viewOpenLeads.GetFocusedRow() as EMLead;
            if (lead is null) { XtraMessageBox.Show("Please select a lead to explore its company.", "Select a Lead", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            // The company ID is cast to int for the first argument and passed uncast as the last.
            subs.ExploreLocations((int)lead.Contact.Company.ID, DragRecordType.Company, lead.Contact.Company.ID);
        }

        /// <summary>
        /// Shared by both layout groups. Only the group in highlightedLeadGroup gets a filled,
        /// white, bold caption.
        /// </summary>
        private void LeadGroup_CustomDrawCaption(object sender,
            DevExpress.XtraEditors.GroupCaptionCustomDrawEventArgs e)
        {
            var layoutGroup = sender as DevExpress.XtraLayout.LayoutControlGroup;
            if (layoutGroup != highlightedLeadGroup)
            {
                // Resetting every appearance option lets a group that lost the highlight go back
                // to the skin's default look.
                e.Info.AppearanceCaption.ForeColor = System.Drawing.Color.Empty;
                e.Info.AppearanceCaption.FontStyleDelta = FontStyle.Regular;
                e.Info.AppearanceCaption.Options.UseForeColor = false;
                e.Info.AppearanceCaption.Options.UseFont = false;
            }
            else
            {
                // Fills the caption with the skin's Question color, then draws text, image and
                // buttons on top. Handled stops the default paint from covering them.
                e.Cache.FillRectangle(
                    DevExpress.LookAndFeel.DXSkinColors.FillColors.Question,
                    e.CaptionBounds);
                e.Info.AppearanceCaption.ForeColor = System.Drawing.Color.White;
                e.Info.AppearanceCaption.Options.UseForeColor = true;
                e.Info.AppearanceCaption.FontStyleDelta = FontStyle.Bold;
                e.Info.AppearanceCaption.Options.UseFont = true;
                e.DefaultDrawText();
                e.DefaultDrawImage();
                e.DefaultDrawButtons();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rebuilds the bound lists from the full lists with deferred LINQ filters. With 10 leads,
        /// 3 on hold and 2 others on projects, clearing both boxes leaves 5.
        /// </summary>
        private void ApplyCheckboxFilters()
        {
            IEnumerable<EMLead> visibleLeads = AllOpenLeads.AsEnumerable();
            IEnumerable<EMNapkinLead> visibleNapkins = AllNapkinLeads.AsEnumerable();

            // With the managed box unchecked, a primary salesperson sees only leads under their
            // trimmed PrimeSales name. Other users still see every lead.
            if (!barShowManaged.Checked)
            {
                visibleLeads = CurrentUser.IsPrimarySalesperson
                    ? visibleLeads.Where(l => l.SalespersonName == CurrentUser.PrimeSales?.Trim())
                    : visibleLeads;

                visibleNapkins = CurrentUser.IsPrimarySalesperson
                    ? visibleNapkins.Where(l => l.Salesperson == CurrentUser.PrimeSales?.Trim())
                    : visibleNapkins;
            }

            if (!barShowOnHold.Checked)
            {
                visibleLeads = visibleLeads.Where(l => !l.IsPending);
                visibleNapkins = visibleNapkins.Where(l => !l.IsPending);
            }

            if (!barShowOnProject.Checked)
            {
                // Only regular leads carry an assigned project, so napkin leads skip this filter.
                visibleLeads = visibleLeads.Where(l => l.AssignedProject == null);
            }

            // Change events are off while the list is refilled, so the grid gets one reset instead
            // of one event per item.
            VisibleLeads.RaiseListChangedEvents = false;
            VisibleLeads.Clear();
            foreach (var lead in visibleLeads) VisibleLeads.Add(lead);
            VisibleLeads.RaiseListChangedEvents = true;
            VisibleLeads.ResetBindings();

            VisibleNapkinLeads.RaiseListChangedEvents = false;
            VisibleNapkinLeads.Clear();
            foreach (var lead in visibleNapkins) VisibleNapkinLeads.Add(lead);
            VisibleNapkinLeads.RaiseListChangedEvents = true;
            VisibleNapkinLeads.ResetBindings();

            // The data sources are assigned on every call, so the first run also binds the grids.
            gridOpenLeads.DataSource = VisibleLeads;
            gridOpenNapkinLeads.DataSource = VisibleNapkinLeads;
            gridOpenLeads.RefreshDataSource();
            gridOpenNapkinLeads.RefreshDataSource();

            // Asks ShowExplorer to check for alerts again after every filter pass.
            ShowExplorer.ForceCheckForAlerts(true);
        }

        /// <summary>
        /// Starts a drag once the pointer leaves the drag box around the press point. With a 4 by 4
        /// drag size and a press at (100, 50), the box spans 98–102 by 48–52, so moving to (103,
        /// 50) starts the drag.
        /// </summary>
        private void viewOpenLeads_MouseMove(object sender, MouseEventArgs e)
        {
            var view = sender as GridView;
            if (e.Button == MouseButtons.Left && DownHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                var dragRect = new Rectangle(
                    new Point(DownHitInfo.HitPoint.X - dragSize.Width / 2,
                              DownHitInfo.HitPoint.Y - dragSize.Height / 2),
                    dragSize);
                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    RecordArray.Clear();
                    // GetDragData sets PublicDragType to Lead before the drag starts, replacing
                    // this Contact value.
                    PublicDragType = DragRecordType.Contact;
                    // DoDragDrop returns only after the drop ends, so DownHitInfo is cleared after
                    // the drop and the next move does not start another drag.
                    view.GridControl.DoDragDrop(GetDragData(view), DragDropEffects.Copy);
                    DownHitInfo = null;
                }
            }
        }

        /// <summary>
        /// Arms a drag only for a plain left press on a row cell. Presses with any modifier key
        /// keep their multi-select role, and presses on the row indicator are ignored.
        /// </summary>
        private void viewOpenLeads_MouseDown(object sender, MouseEventArgs e)
        {
            var view = sender as GridView;
            DownHitInfo = null;
            var downHitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            if (ModifierKeys != Keys.None) return;
            if (e.Button == MouseButtons.Left && downHitInfo.InRow &&
                downHitInfo.HitTest != GridHitTest.RowIndicator)
                DownHitInfo = downHitInfo;
        }

        /// <summary>
        /// Collects the selected rows that have a contact, records each lead in RecordArray under
        /// its contact ID, and packs the contact IDs into a data object. The format name is the
        /// type name of RecordArray.
        /// </summary>
        private IDataObject GetDragData(GridView view)
        {
            var leads = view.GetSelectedRows()
                .Select(rowHandle => view.GetRow(rowHandle) as EMLead)
                .Where(lead => lead?.Contact != null)
                .ToList();
            var refIds = leads.Select(lead => lead.Contact.ID).ToList();
            foreach (var lead in leads)
                RecordArray.Add(lead.Contact.ID, lead);
            PublicDragType = DragRecordType.Lead;
            return new DataObject(RecordArray.GetType().ToString(), refIds);
        }
    }
}
