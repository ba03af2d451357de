/*
 * Copies one corporate division entity into the editors of the configuration screen and back, and
 * tracks whether the user has changed anything since the last snapshot. FillControls loads the
 * editors; RememberSavedValues then records their values along with a signature of the user-access
 * grid, and HasUnsavedChanges and ConfirmLeave compare against that snapshot. Lookup editors go
 * through ShowLookup and ReadLookup, which share _loadedLookupIds so a stored ID that is missing
 * from the editor's list is kept on save instead of being lost. The event handlers keep the
 * direct-to-customer flag and the ship-to company mutually exclusive, and show the desktop
 * company-file group only when the online option is off.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Menu;
using jalvoTec.BusinessObjects;
using mirevikSecurity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace evneNix.CorporateDivision
{
    public partial class CorporateDivisionConfiguration : XtraUserControl, IConfirmLeave
    {
        private void FillControls(EMCorporateDivision d)
        {
            txtDivisionName.EditValue = d.Name?.Trim();
            txtDivisionDescription.EditValue = d.Description?.Trim();
            ShowLookup<EMCompany>(cboMyCompany, d.MyCompany, c => c.ID);
            chkDivisionActive.Checked = d.Active;
            // The entity holds the rate as a fraction and the editor shows a percentage rounded to
            // two places, so 0.0825 shows as 8.25 and a missing rate shows as 0.
            txtGSATaxPercent.EditValue = Math.Round((d.GSATaxPercent ?? 0M) * 100M, 2, MidpointRounding.AwayFromZero);
            chkUseTaxCodes.Checked = d.UseTaxCodes == true;
            chkUseOriginSalesTax.Checked = d.UseOriginSalesTax;
            ShowLookup<EMCompany>(cboShipTo, d.DefaultShipToCompany, c => c.ID);
            chkDirectToCustomer.Checked = d.ShipDirectToCustomer == true;
            cboDefaultPricingType.EditValue = d.DefaultPricingType?.Trim();
            // Install dates are stored as strings; text that does not parse leaves the editor
            // empty, and ReadControls then writes null back for it.
            dtDefaultInstallStart.EditValue = DateTime.TryParse(d.DefaultInstallStart, out DateTime startDate) ? (object)startDate : null;
            dtDefaultInstallEnd.EditValue = DateTime.TryParse(d.DefaultInstallEnd, out DateTime endDate) ? (object)endDate : null;
            cboWorkOrderApprovalAI.EditValue = d.WorkOrderApprovalActionItem?.Trim();
            chkRequireMarketingCampaign.Checked = d.RequireMarketingCampaignOnLeads == true;
            chkUpdateApproxValue.Checked = d.UpdateApproxValue == true;
            chkUseSif.Checked = d.UseSif == true;
            chkNoDoubleTime.Checked = d.NoDoubleTime == true;
            ShowLookup<EMAccountingClasses>(cboDefaultClass, d.DefaultClass, c => c.ID);
            ShowLookup<EMAccount>(cboDefaultDepositAccount, d.DefaultDepositAccount, a => a.ID);
            ShowLookup<EMAccount>(cboDefaultCommissionAccount, d.DefaultCommissionAccount, a => a.ID);
            ShowLookup<EMAccount>(cboAccruedLiabilitiesAccount, d.DefaultAccruedLiabilitiesAccount, a => a.ID);
            cboCommPayDay.EditValue = d.DefaultCommissionDayOfMonth?.Trim();
            chkReverseWIP.Checked = d.ReverseWip == true;
            chkUseQBO.Checked = d.UseQbo;
            txtQBCompanyFilePath.EditValue = d.QBCompanyFile?.QuickBooksPath;
            txtQBInternalPath.EditValue = d.QBCompanyFile?.InternalQBPath;
            txtQBFileDescription.EditValue = d.QBCompanyFile?.FriendlyName;
            chkQBFiguresSalesTax.Checked = d.QbsalesTax == true;
            chkUseProjectTypesForQB.Checked = d.UseProjectTypesForQbaccounts == true;
            UpdateQuickBooksVisibility();
            txtHermanMillerAccount.EditValue = d.HermanMillerAccountNumber?.Trim();
            txtHermanMillerPartner.EditValue = d.HermanMillerPartnerNumber?.Trim();
            txtZalvovexDealerNumber.EditValue = d.ZalvovexDealerNumber?.Trim();
            txtZalvovexDealerName.EditValue = d.ZalvovexDealerName?.Trim();
            txtIxrelinAccount.EditValue = d.IxrelinAccount?.Trim();
            txtSpaceNetID.EditValue = d.TellevanAutomationId?.Trim();
            txtQUATERELDealerNumber.EditValue = d.QUATERELDealerNumber?.Trim();
            txtQUATERELUsername.EditValue = d.QUATERELUsername?.Trim();
            txtQUATERELPassword.EditValue = d.QUATERELPassword;
            txtGlobalFGCode.EditValue = d.GlobalFGAccountNum?.Trim();
            txtGlobalFGUsername.EditValue = d.GlobalFGUsername?.Trim();
            txtGlobalFGPassword.EditValue = d.GlobalFGPassword;
            chkEnableShoppingCart.Checked = d.EnableShoppingCart == true;
            chkEnableLargeProjects.Checked = d.EnableLargeProjects == true;
            chkEnableReorder.Checked = d.EnableReorder == true;
            chkEnableHelpDesk.Checked = d.EnableHelpDesk == true;
            chkEnableKnowledgeBase.Checked = d.EnableKnowledgeBase == true;
            txtWebName.EditValue = d.WebCompanyName?.Trim();
            txtWebUrl.EditValue = d.WebUrl?.Trim();
            ShowLookup<EMMyCompanyLogo>(cboReportLogo, d.DivisionWebLogo, l => l.MyCompanyId);
            // Decrypts the stored tool passwords in place on the entity so the grid shows and
            // edits plain text; a value that fails to decrypt is left as stored.
            foreach (var user in d.UserAccess.Where(u => !string.IsNullOrEmpty(u.GalteZaToolPassword)))
                user.GalteZaToolPassword = DecryptZalvebexPassword(user.GalteZaToolPassword);
            // Puts granted users first, then orders by display name ignoring case. Because the
            // list is replaced, the grid is bound to this sorted list rather than the original
            // one.
            d.UserAccess = d.UserAccess.OrderByDescending(u => u.Granted).ThenBy(u => u.User?.DisplayName, StringComparer.OrdinalIgnoreCase).ToList();
            gridUserAccess.DataSource = d.UserAccess;
        }

        private void ShowLookup<T>(LookUpEdit cbo, int? storedId, Func<T, int> id) where T : class
        {
            // Records the stored ID for the editor even when it is null, so ReadLookup can later
            // tell a cleared selection apart from an ID the list does not contain.
            _loadedLookupIds[cbo] = storedId;
            // An ID that matches no item leaves the editor empty, but it is still remembered from
            // the line above.
            cbo.EditValue = storedId is null ? null : LookupItems<T>(cbo).FirstOrDefault(x => id(x) == storedId);
        }

        /// <summary>
        /// Returns the selected item's ID. With nothing selected, it returns null if nothing was
        /// loaded or the loaded ID is in the list, which means the user cleared it. Otherwise it
        /// returns the loaded ID. Example: stored 42 is absent from the list, so the editor shows
        /// empty and 42 is returned; stored 7 is in the list and the user clears it, so null is
        /// returned.
        /// </summary>
        private int? ReadLookup<T>(LookUpEdit cbo, Func<T, int> id) where T : class
        {
            if (cbo.EditValue is T selected) return id(selected);
            _loadedLookupIds.TryGetValue(cbo, out int? loaded);
            return loaded is null || LookupItems<T>(cbo).Any(x => id(x) == loaded) ? null : loaded;
        }

        private static IEnumerable<T> LookupItems<T>(LookUpEdit cbo) =>
            ((cbo.Properties.DataSource as IEnumerable<object>)?.OfType<T>()) ?? Enumerable.Empty<T>();

        private static string DecryptZalvebexPassword(string value)
        {
            // A value that is not valid ciphertext raises one of these two exceptions and is
            // returned unchanged; any other exception propagates.
            try { return AdminFunctions.strKey.Decrypt(value); } catch (Exception ex) when (ex is FormatException || ex is System.Security.Cryptography.CryptographicException) { return value; }
        }

        private void RememberSavedValues()
        {
            // Only editors that are direct children of the layout control are snapshotted; this
            // must run after FillControls so the baseline matches what was loaded.
            _savedValues = layoutControlDivision.Controls.OfType<BaseEdit>().ToDictionary(e => e, e => e.EditValue);
            // Grid rows are compared by a joined string rather than per editor, so this snapshot
            // is taken separately.
            _savedUsers = UserAccessSignature();
        }

        /// <summary>
        /// One colon-separated entry per row in the current order, so a reorder or an edit to any
        /// listed field changes the signature. An absent list yields an empty string.
        /// </summary>
        private string UserAccessSignature() => string.Join("|", (_current?.UserAccess ?? new List<EMCorporateDivisionUserSettings>()).Select(u => $"{u.User?.ID}:{u.Granted}:{u.DefaultDivision}:{u.LynxUsername}:{u.LynxPassword}:{u.OM45Username}:{u.OM45Password}:{u.GalteZaToolUsername}:{u.GalteZaToolPassword}"));

        private bool HasUnsavedChanges()
        {
            // Control edit values change as the user types, while grid rows change only after editor commit.
            viewUserAccess.CloseEditor();
            // Commits the pending row edit into the bound object so the signature below sees it.
            viewUserAccess.UpdateCurrentRow();
            // Before any snapshot has been taken, no changes are reported.
            return _savedValues != null && (_savedValues.Any(v => !Equals(v.Key.EditValue, v.Value)) || UserAccessSignature() != _savedUsers);
        }

        /// <summary>
        /// Returns true when leaving may proceed: either nothing changed or the user chose Yes.
        /// </summary>
        public bool ConfirmLeave() => !HasUnsavedChanges() || XtraMessageBox.Show("You have unsaved changes. Leave without saving them?", "Unsaved Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        private void UpdateQuickBooksVisibility() => grpQBDesktopFile.Visibility = chkUseQBO.Checked ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        /// <summary>
        /// Fills the unbound column with "Online" when the online flag is set, "Desktop" when a
        /// company file exists, and empty otherwise.
        /// </summary>
        private void viewDivisions_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) { if (ReferenceEquals(e.Column, colDivisionQuickBooks) && e.IsGetData && e.Row is EMCorporateDivision row) e.Value = row.UseQbo ? "Online" : row.QBCompanyFile != null ? "Desktop" : ""; }
        private void chkUseQBO_CheckedChanged(object sender, EventArgs e) => UpdateQuickBooksVisibility();
        /// <summary>
        /// Outside of loading, checking the box also drops the remembered ship-to ID; otherwise
        /// ReadLookup could restore it.
        /// </summary>
        private void chkDirectToCustomer_CheckedChanged(object sender, EventArgs e) { if (!_filling && chkDirectToCustomer.Checked) { _loadedLookupIds[cboShipTo] = null; cboShipTo.EditValue = null; } UpdateRequiredFields(); }
        private void chkUseOriginSalesTax_CheckedChanged(object sender, EventArgs e) => UpdateRequiredFields();
        /// <summary>
        /// Picking a ship-to company unchecks direct-to-customer, which together with the handler
        /// above keeps the two exclusive.
        /// </summary>
        private void cboShipTo_EditValueChanged(object sender, EventArgs e) { if (!_filling && cboShipTo.EditValue != null) chkDirectToCustomer.Checked = false; }

        private void txtQBCompanyFilePath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            XtraMessageBox.Show("The QuickBooks company file must be closed on all computers before you browse to it.", "QuickBooks Company File", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (openFileQBCompany.ShowDialog(this) != DialogResult.OK) return;
            txtQBCompanyFilePath.EditValue = openFileQBCompany.FileName;
            // The internal path defaults to the chosen file only when the user has not already
            // entered one.
            if (string.IsNullOrWhiteSpace(txtQBInternalPath.Text)) txtQBInternalPath.EditValue = openFileQBCompany.FileName;
        }

        private void btnRemoveQBFile_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Remove the QuickBooks company file from this division? It is removed when you save.", "Remove Company File", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Only the editors are cleared here; ReadControls sets the entity's company file to
            // null when it finds the path empty.
            txtQBCompanyFilePath.EditValue = txtQBInternalPath.EditValue = txtQBFileDescription.EditValue = null;
        }

        /// <summary>
        /// Rows without access can only have the Granted column edited, so credentials cannot be
        /// entered for a user who is not granted.
        /// </summary>
        private void viewUserAccess_ShowingEditor(object sender, CancelEventArgs e) { if (viewUserAccess.GetFocusedRow() is EMCorporateDivisionUserSettings settings && !settings.Granted && viewUserAccess.FocusedColumn != colGranted) e.Cancel = true; }
        /// <summary>
        /// Returns an error message, or null when valid. With the online option off, path and
        /// description must both be filled or both be empty.
        /// </summary>
        private string ValidateDivision() { bool qbFile = !string.IsNullOrWhiteSpace(txtQBCompanyFilePath.Text), qbName = !string.IsNullOrWhiteSpace(txtQBFileDescription.Text); return !chkUseQBO.Checked && qbFile != qbName ? "Enter both the QuickBooks company file path and its description, or neither." : null; }
        private void ReadControls(EMCorporateDivision d)
        {
            d.Name = txtDivisionName.Text.Trim();
            d.Description = txtDivisionDescription.Text.Trim();
            d.MyCompany = ReadLookup<EMCompany>(cboMyCompany, c => c.ID);
            // The sold-to company ID is always saved as the same value as MyCompany.
            d.HermanMillerSoldToCompanyId = d.MyCompany;
            d.Active = chkDivisionActive.Checked;
            // Reverses the display scaling at four places, so 8.25 becomes 0.0825; an empty editor
            // saves 0.
            d.GSATaxPercent = Math.Round(Convert.ToDecimal(txtGSATaxPercent.EditValue ?? 0M) / 100M, 4, MidpointRounding.AwayFromZero);
            d.UseTaxCodes = chkUseTaxCodes.Checked;
            d.UseOriginSalesTax = chkUseOriginSalesTax.Checked;
            d.ShipDirectToCustomer = chkDirectToCustomer.Checked;
            // When shipping directly to the customer, the default ship-to is saved as null
            // whatever the lookup holds.
            d.DefaultShipToCompany = chkDirectToCustomer.Checked ? null : ReadLookup<EMCompany>(cboShipTo, c => c.ID);
            d.DefaultPricingType = cboDefaultPricingType.EditValue as string;
            // The date is saved as a string using the current culture's default format.
            d.DefaultInstallStart = dtDefaultInstallStart.EditValue is DateTime start ? start.ToString() : null;
            d.DefaultInstallEnd = dtDefaultInstallEnd.EditValue is DateTime end ? end.ToString() : null;
            d.WorkOrderApprovalActionItem = (cboWorkOrderApprovalAI.EditValue as string)?.Trim();
            d.RequireMarketingCampaignOnLeads = chkRequireMarketingCampaign.Checked;
            d.UpdateApproxValue = chkUpdateApproxValue.Checked;
            d.UseSif = chkUseSif.Checked;
            d.NoDoubleTime = chkNoDoubleTime.Checked;
            d.DefaultClass = ReadLookup<EMAccountingClasses>(cboDefaultClass, c => c.ID);
            // The text follows the selected item. If a preserved ID was kept without a selection,
            // the existing text stays; otherwise it is cleared.
            d.DefaultClassText = cboDefaultClass.EditValue is EMAccountingClasses ? cboDefaultClass.Text : (d.DefaultClass.HasValue ? d.DefaultClassText : null);
            d.DefaultDepositAccount = ReadLookup<EMAccount>(cboDefaultDepositAccount, a => a.ID);
            d.DefaultCommissionAccount = ReadLookup<EMAccount>(cboDefaultCommissionAccount, a => a.ID);
            d.DefaultAccruedLiabilitiesAccount = ReadLookup<EMAccount>(cboAccruedLiabilitiesAccount, a => a.ID);
            d.DefaultCommissionDayOfMonth = cboCommPayDay.EditValue as string;
            d.ReverseWip = chkReverseWIP.Checked;
            d.UseQbo = chkUseQBO.Checked;
            d.QbsalesTax = chkQBFiguresSalesTax.Checked;
            d.UseProjectTypesForQbaccounts = chkUseProjectTypesForQB.Checked;
            // With the online option on, the existing file record is kept untouched. Otherwise an
            // empty path removes it, and a filled path builds a new record that reuses the
            // existing ID, or 0, and falls back to the file path when the internal path is blank.
            d.QBCompanyFile = chkUseQBO.Checked ? d.QBCompanyFile : (string.IsNullOrWhiteSpace(txtQBCompanyFilePath.Text) ? null : new EMQBCompanyFile { ID = d.QBCompanyFile?.ID ?? 0, CorporateDivisionID = d.ID, QuickBooksPath = txtQBCompanyFilePath.Text.Trim(), InternalQBPath = string.IsNullOrWhiteSpace(txtQBInternalPath.Text) ? txtQBCompanyFilePath.Text.Trim() : txtQBInternalPath.Text.Trim(), FriendlyName = txtQBFileDescription.Text.Trim() });
            d.HermanMillerAccountNumber = txtHermanMillerAccount.Text.Trim();
            d.HermanMillerPartnerNumber = txtHermanMillerPartner.Text.Trim();
            d.ZalvovexDealerNumber = txtZalvovexDealerNumber.Text.Trim();
            d.ZalvovexDealerName = txtZalvovexDealerName.Text.Trim();
            d.IxrelinAccount = txtIxrelinAccount.Text.Trim();
            d.TellevanAutomationId = txtSpaceNetID.Text.Trim();
            d.QUATERELDealerNumber = txtQUATERELDealerNumber.Text.Trim();
            d.QUATERELUsername = txtQUATERELUsername.Text.Trim();
            // Passwords are saved exactly as typed, without trimming.
            d.QUATERELPassword = txtQUATERELPassword.Text;
            d.GlobalFGAccountNum = txtGlobalFGCode.Text.Trim();
            d.GlobalFGUsername = txtGlobalFGUsername.Text.Trim();
            d.GlobalFGPassword = txtGlobalFGPassword.Text;
            d.EnableShoppingCart = chkEnableShoppingCart.Checked;
            d.EnableLargeProjects = chkEnableLargeProjects.Checked;
            d.EnableReorder = chkEnableReorder.Checked;
            d.EnableHelpDesk = chkEnableHelpDesk.Checked;
            d.EnableKnowledgeBase = chkEnableKnowledgeBase.Checked;
            d.WebCompanyName = txtWebName.Text.Trim();
            d.WebUrl = txtWebUrl.Text.Trim();
            // Logos are matched on MyCompanyId rather than an ID of their own.
            d.DivisionWebLogo = ReadLookup<EMMyCompanyLogo>(cboReportLogo, l => l.MyCompanyId);
        }
    }
}
