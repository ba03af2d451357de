/*
 * Part of the QuoteSettings control that moves data between its editors and the current quote. A
 * chosen settings template is loaded from the database, applied to thisQuote, and then pushed back
 * into the controls. Rich-text header, footer and alternate scope editors are copied into the
 * quote as HTML and as plain text. Picking a company in the bill-to, ship-to, deliver-to or
 * install-at lookups fills a memo with a multi-line address label built from a fresh database
 * query. Required fields are shown by a red asterisk in their layout caption, and ValidateControls
 * reads that asterisk to decide which editors to validate.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik
{
    public partial class QuoteSettings : UserControl
    {
        void cboQuoteTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection gives null or DBNull, and Convert.ToInt32 would throw on DBNull,
            // so both end the handler before the database is opened.
            if (cboQuoteTemplate.EditValue == null || cboQuoteTemplate.EditValue is DBNull)
                return;

            using var dbContext = new EMDataContext();
            var repo = new EMQuoteSettingsTemplateRepository(dbContext);
            var selectedTemplate = repo.Get(Convert.ToInt32(cboQuoteTemplate.EditValue));

            // A template id with no matching record leaves the quote unchanged.
            if (selectedTemplate == null)
                return;

            ApplyTemplateToCurrentQuote(selectedTemplate);
        }

        private void ApplyTemplateToCurrentQuote(EMQuoteSettingsTemplate selectedTemplate)
        {
            // Order matters: the quote takes the template values first, SetNonBindingTextFields
            // runs next, bindings are then refreshed so bound editors show the new values, and the
            // tag caption states are synced last because the show-tag checkboxes may have changed.
            thisQuote.ApplySettingsTemplate(selectedTemplate);

            SetNonBindingTextFields();

            EMQuoteBindingSource.ResetBindings(false);

            UpdateTagCaptionStates();
        }

        private void chkShowTag_CheckedChanged(
            object sender,
            EventArgs e)
        {
            UpdateTagCaptionStates();
        }

        /// <summary>
        /// Each tag caption box can only be edited while its matching show-tag checkbox is checked.
        /// </summary>
        private void UpdateTagCaptionStates()
        {
            txtTag1Caption.Enabled = chkShowTag1.Checked;
            txtTag2Caption.Enabled = chkShowTag2.Checked;
            txtTag3Caption.Enabled = chkShowTag3.Checked;
            txtTag4Caption.Enabled = chkShowTag4.Checked;
            txtTag5Caption.Enabled = chkShowTag5.Checked;
        }

        private void btnManageTandC_Click(object sender, EventArgs e)
        {
            var frm = new frmTandCConfiguration
            {
                StartPosition = FormStartPosition.CenterScreen
            };

            frm.Show();
            // The closed handler refreshes the terms dropdown so any edits made in the
            // configuration form appear once it closes.
            frm.FormClosed += (_, __) => { UpdateTandCVDropdown(); };
        }

        private void SetScopeHeaderFooter()
        {
            // Inline CSS export keeps styles on each element in HtmlText, which is read just below
            // for all three editors.
            altScopeBox.Options.Export.Html.CssPropertiesExportType = DevExpress.XtraRichEdit.Export.Html.CssPropertiesExportType.Inline;
            footerScopeBox.Options.Export.Html.CssPropertiesExportType = DevExpress.XtraRichEdit.Export.Html.CssPropertiesExportType.Inline;
            headerScopeBox.Options.Export.Html.CssPropertiesExportType = DevExpress.XtraRichEdit.Export.Html.CssPropertiesExportType.Inline;

            thisQuote.HTMLAlternateScope = subs.CleanHTMLTextForTelerik(altScopeBox.HtmlText);
            thisQuote.AlternateScope = altScopeBox.Text;

            thisQuote.HTMLHeader = subs.CleanHTMLTextForTelerik(headerScopeBox.HtmlText);
            thisQuote.Header = headerScopeBox.Text;

            thisQuote.HTMLFooter = subs.CleanHTMLTextForTelerik(footerScopeBox.HtmlText);
            thisQuote.Footer = footerScopeBox.Text;
        }

        private async void cboBillTo_EditValueChanged(object sender, EventArgs e)
        {
            txtBillTo.Text = await BuildCompanyText(cboBillTo.EditValue as EMCompany);
        }

        private async void cboShipTo_EditValueChanged(object sender, EventArgs e)
        {
            txtShipTo.Text = await BuildCompanyText(cboShipTo.EditValue as EMCompany);
        }

        private async void cboDeliverTo_EditValueChanged(object sender, EventArgs e)
        {
            txtDeliverTo.Text = await BuildCompanyText(cboDeliverTo.EditValue as EMCompany);
        }

        private async void cboInstallAt_EditValueChanged(object sender, EventArgs e)
        {
            txtInstallAt.Text = await BuildCompanyText(cboInstallAt.EditValue as EMCompany);
        }

        private async Task<string> BuildCompanyText(EMCompany comp)
        {
            // An ID of 0 counts as no company, so the memo is cleared.
            if (comp == null || comp.ID == 0) return string.Empty;

            string compLabel = string.Empty;

            using var dbContext = new EMDataContext();

            var companyInfo = await new EMCompanyRepository(dbContext)
                                       .GetCompanyForAddressLabelAsync(comp.ID);

            // If the address query finds nothing, the label falls back to the name held by the
            // lookup item.
            if (companyInfo == null)
                return comp.Name;

            string address = $"{companyInfo.Address}" +
                             (string.IsNullOrEmpty(companyInfo.AddressLine2)
                                 ? ""
                                 : $"{Environment.NewLine}{companyInfo.AddressLine2}");

            string compLocation = !string.IsNullOrEmpty(companyInfo.Location)
                                  ? $"{Environment.NewLine}{companyInfo.Location}" : "";

            string phone = !string.IsNullOrEmpty(companyInfo.MainPhoneNumber)
                           ? $"{Environment.NewLine}Phone: {companyInfo.MainPhoneNumber}" : "";

            // The label lists, line by line, the name, the location if present, the address and
            // its second line if present, then "City, State Zip", then "Phone: ..." if a number
            // exists.
            compLabel =
                $"{companyInfo.Name}{compLocation}{Environment.NewLine}" +
                $"{address}{Environment.NewLine}" +
                $"{companyInfo.ZipCodeInfo.City}, {companyInfo.ZipCodeInfo.State} {companyInfo.ZipCodeInfo.ZipCode}{phone}";

            return compLabel;
        }

        /// <summary>
        /// Only editors whose layout caption holds an asterisk, as added by ApplyRequiredFields,
        /// are passed to dxValidator. Editors with no layout item are skipped.
        /// </summary>
        void ValidateControls(List<BaseEdit> controlList, LayoutControl layoutControl)
        {
            foreach (BaseEdit control in controlList)
            {
                LayoutControlItem controlLayout = layoutControl.GetItemByControl(control);

                if (controlLayout != null)
                {
                    if (controlLayout.Text.Contains("*"))
                    {
                        dxValidator.Validate(control);
                    }
                }
            }
        }

        public static void ApplyRequiredFields<TEntity>(BaseEdit edit, LayoutControl layoutControl, bool validate)
        {
            if (layoutControl != null)
            {
                var controlLayout = layoutControl.GetItemByControl(edit);
                if (controlLayout != null)
                {
                    if (validate == true)
                    {
                        controlLayout.AllowHtmlStringInCaption = true;
                        // Required items cannot be hidden through layout customization.
                        controlLayout.AllowHide = false;
                        // The check keeps a second marker from being added when the call is
                        // repeated.
                        if (!controlLayout.Text.Contains("*"))
                            controlLayout.Text += " <color=red>*</color>";
                    }
                    else
                    {
                        if (controlLayout.Text.Contains("*"))
                        {
                            // The suffix " <color=red>*</color>" is 21 characters: a space, the
                            // 11-character opening color tag, the asterisk and the 8-character
                            // closing tag. Removing it restores the original caption.
                            string labelText = controlLayout.Text.Substring(0, controlLayout.Text.Length - 21);
                            controlLayout.Text = labelText;
                            controlLayout.AllowHide = true;
                        }
                    }
                }
            }
        }

        #region Layout & Lookups

        /// <summary>
        /// Holds a company type together with its lookup editor and the memo that shows its address
        /// label.
        /// </summary>
        private sealed class CompanyTabGroup
        {
            public string CompanyType { get; set; }
            public LookUpEdit CompanyLookup { get; set; }
            public MemoEdit CompanyAddressInfo { get; set; }
        }

        #endregion

        bool MatchesQuoteSalesperson(EMProjectSalesperson s)
        {
            // Trailing and leading spaces are ignored when names are compared. If both names are
            // null, the result counts as a match.
            return s.Name?.Trim() == thisQuote.Salesperson?.Name?.Trim();
        }
    }
}
