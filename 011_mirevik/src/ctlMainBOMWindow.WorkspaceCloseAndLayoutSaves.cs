/*
 * Event handlers for the BOM main window that keep its state in step with the database. When a
 * quote settings workspace closes, the handler reloads the quote's base settings and the BOM. A
 * change of Canadian tax template is saved to the project's company and reapplied to the active
 * BOM. The two button handlers save a new grid layout, or overwrite the selected one, from the
 * active BOM document. Each handler opens its own short-lived EMDataContext with a repository for
 * only the calls it needs.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlMainBOMWindow : XtraUserControl
    {
        #region Event Handlers

        /// <summary>
        /// Refreshes any open quotes tab first, then, if the closed settings belong to a BOM form,
        /// reloads that form's data. The new quote is stored on the form before the workspace and
        /// BOM reload, so those steps run after the ParentQuote object has been replaced.
        /// </summary>
        private async void ctlMainBOMWindow_OnWorkspaceClose(ctlBOMParts frm)
        {
            // If tabbedView1 is null, or no document hosts a ctlQuotes, quotes is null and the
            // refresh is skipped; only the first ctlQuotes found is refreshed.
            ctlQuotes quotes =
                this.tabbedView1?.Documents.Select(d => d.Control)
                .OfType<ctlQuotes>()
                .FirstOrDefault();

            quotes?.RefreshQuotesAfterSettingsClose();

            // Do we need to pull the latest Quote Settings...
            if (frm != null &&
                !frm.IsDisposed &&
                frm.ParentQuote != null)
            {
                // The reload runs only when frm is non-null, not disposed and has a ParentQuote;
                // otherwise the handler stops after the quotes refresh.
                try
                {
                    using (EMDataContext dataContext = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                    {
                        EMQuoteRepository repository = new EMQuoteRepository(dataContext);
                        ctlBOMParts bomParts = frm;

                        // Base settings are fetched by the old quote's ID and the current project,
                        // and the result replaces ParentQuote. The data context is disposed before
                        // the workspace reload starts.
                        EMQuote quote = await repository.GetBaseSettings(frm.ParentQuote.ID, this.ThisProject);
                        bomParts.ParentQuote = quote;
                    }

                    // The workspace is initialized first, and then the full BOM is reloaded with
                    // the true flag.
                    await this.BOMWorkspace.InitializeAsync();

                    await frm.LoadFullBOM(true);
                }
                catch (Exception exception)
                {
                    // A failure in the fetch or either reload is only reported, so the BOM may be
                    // left partly refreshed; the message asks the user to refresh it by hand.
                    XtraMessageBox.Show("An error occured while refreshing the BOM after saving the quote settings." + Environment.NewLine +
                                        "Please refresh the BOM to validate that the items on it are correct." + Environment.NewLine + Environment.NewLine +
                                        exception.Message, "Error Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Does nothing for tax-exempt projects, or when the selected value is not an
        /// EMCanadianTaxProfile.
        /// </summary>
        private async void barCanadianTaxTemplate_EditValueChanged(object sender, EventArgs e)
        {
            if (!this.ThisProject.TaxExempt)
            {
                // Apply and Save to the assocaited company if not already...
                EMCanadianTaxProfile taxProfile = this.barCanadianTaxTemplate.EditValue as EMCanadianTaxProfile;

                if (taxProfile != null)
                {
                    // The current profile changes even when the company save below is skipped.
                    this.CurrentCADTaxProfile = taxProfile;
                    // A save happens only when the company already has a template and it differs
                    // from the selection by !=. A company with no template yet gets no update
                    // here.
                    if (this.ThisProject.Company?.GSTPSTTemplate != null && this.ThisProject.Company?.GSTPSTTemplate != taxProfile)
                    {
                        using (EMDataContext dataContext = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                        {
                            EMCanadianTaxProfileRepository repository = new EMCanadianTaxProfileRepository(dataContext);
                            await repository.UpdateProfileForCompanyAsync(taxProfile, this.ThisProject.Company.ID);

                            // The in-memory company is updated only after the repository call
                            // completes, so the stored and cached templates match.
                            this.ThisProject.Company.GSTPSTTemplate = taxProfile;

                            // Taxes are reapplied only when the active document is a ctlBOMParts.
                            // The workspace profile is set before ReApplyTaxes runs.
                            ctlBOMParts frm = this.docManagerBOM.View.ActiveDocument?.Control as ctlBOMParts;
                            if (frm != null)
                            {
                                this.BOMWorkspace.CurrentCADTaxProfile = taxProfile;
                                await frm.ReApplyTaxes();
                            }
                        }
                    }
                }
            }
        }

        private async void btnSaveNewBOMLayout_Click(object sender, EventArgs e)
        {
            ctlBOMParts frm = this.docManagerBOM.View.ActiveDocument?.Control as ctlBOMParts;
            if (frm != null)
            {
                // Disabled while the async save runs, so a second click cannot start another save.
                this.btnSaveNewBOMLayout.Enabled = false;

                try
                {
                    byte[] layoutBytes = frm.GetCurrentLayoutBytes();

                    // The values come from the flyout's text box and check boxes; CreateDate uses
                    // local time.
                    EMBOMLayout layout = new EMBOMLayout()
                    {
                        LayoutName = this.txtBOMLayoutName.Text,
                        IsCompanyDefault = this.chkCompanyDefaultLayout.Checked,
                        IsPublic = this.chkPublicLayout.Checked,
                        CreateDate = DateTime.Now,
                        CreatedById = Globals.LoggedInUser.ID,
                        LayoutBytes = layoutBytes,
                        ThisUsersDefault = this.chkPersonalDefaultLayout.Checked
                    };

                    using (EMDataContext dataContext = new EMDataContext())
                    {
                        EMBOMLayoutRepository repository = new EMBOMLayoutRepository(dataContext);
                        await repository.CreateNewBOMLayoutAsync(layout);

                        // layout.ID is read after the create call, and the user default is stored
                        // only when the personal default box is checked.
                        if (layout.ThisUsersDefault) await repository.SetUserDefaultLayoutAsync(Globals.LoggedInUser.ID, layout.ID);

                        // Clears matching default flags on every other cached layout, in memory
                        // only. For example, if cached layout B is the company default and the new
                        // layout C is saved as company default, B's flag is cleared and C alone
                        // keeps it.
                        foreach (EMBOMLayout Layout in this.bomLayouts.Where(lay => lay.ID != layout.ID).ToList())
                        {
                            if (layout.ThisUsersDefault)
                                Layout.ThisUsersDefault = false;

                            if (layout.IsCompanyDefault)
                                Layout.IsCompanyDefault = false;
                        }
                    }

                    this.bomLayouts.Add(layout);

                    // The handler is detached while the new layout is selected, so
                    // barBOMLayouts_EditValueChanged does not fire for this change, and it is then
                    // re-attached.
                    this.barBOMLayouts.EditValueChanged -= barBOMLayouts_EditValueChanged;
                    this.barBOMLayouts.EditValue = layout;
                    this.barBOMLayouts.EditValueChanged += barBOMLayouts_EditValueChanged;
                }
                finally
                {
                    // Runs even when the save throws: it re-enables the button, unchecks the
                    // configure button and closes the flyout.
                    this.btnSaveNewBOMLayout.Enabled = true;
                    this.btnConfigureBOMLayout.Checked = false;
                    this.pnlFlyoutBOMLayouts.HidePopup();
                }
            }
        }

        /// <summary>
        /// Overwrites the selected layout with the active BOM's current layout once the user
        /// confirms; answering No changes nothing.
        /// </summary>
        private async void btnUpdateBOMLayout_Click(object sender, EventArgs e)
        {
            ctlBOMParts frm = this.docManagerBOM.View.ActiveDocument?.Control as ctlBOMParts;
            if (frm != null)
            {
                if (XtraMessageBox.Show("Are you sure you'd like to overwrite the selected layout with the current layout on screen? This cannot be undone.",
                                        "Confirm Update", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    this.btnUpdateBOMLayout.Enabled = false;

                    try
                    {
                        EMBOMLayout layout = this.barBOMLayouts.EditValue as EMBOMLayout;

                        byte[] layoutBytes = frm.GetCurrentLayoutBytes();

                        // Every editable field is replaced from the flyout controls, not just the
                        // layout bytes.
                        layout.LayoutBytes = layoutBytes;
                        layout.IsPublic = this.chkPublicLayout.Checked;
                        layout.IsCompanyDefault = this.chkCompanyDefaultLayout.Checked;
                        layout.LayoutName = this.txtBOMLayoutName.Text;
                        layout.ThisUsersDefault = this.chkPersonalDefaultLayout.Checked;

                        using (EMDataContext dataContext = new EMDataContext())
                        {
                            EMBOMLayoutRepository repository = new EMBOMLayoutRepository(dataContext);
                            await repository.UpdateBOMLayoutAsync(layout);

                            if (layout.ThisUsersDefault) await repository.SetUserDefaultLayoutAsync(Globals.LoggedInUser.ID, layout.ID);

                            // Applies the same in-memory flag clearing as a new save, so at most
                            // one cached layout keeps each default flag.
                            foreach (EMBOMLayout Layout in this.bomLayouts.Where(lay => lay.ID != layout.ID).ToList())
                            {
                                if (layout.ThisUsersDefault)
                                    Layout.ThisUsersDefault = false;

                                if (layout.IsCompanyDefault)
                                    Layout.IsCompanyDefault = false;
                            }
                        }
                    }
                    finally
                    {
                        // Restores the UI the same way as the save handler, whether or not the
                        // update succeeded.
                        this.btnUpdateBOMLayout.Enabled = true;
                        this.btnConfigureBOMLayout.Checked = false;
                        this.pnlFlyoutBOMLayouts.HidePopup();
                    }
                }
            }
        }

        #endregion Event Handlers
    }
}
