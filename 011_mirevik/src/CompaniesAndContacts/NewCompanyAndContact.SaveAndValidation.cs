/*
 * Handles saving and validation for a form that creates a company, with an optional contact and
 * lead, in one step. Required fields are tracked in three lists, one each for company, contact and
 * lead. Change handlers rebuild these lists and add or remove a red asterisk on each field's
 * layout caption. ValidateControls later checks only fields whose caption carries that asterisk.
 * SaveRecords validates first, then writes the company, its salespeople, the contact and the lead
 * through repositories that share one data context.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace mirevik.CompaniesAndContacts
{
    public partial class NewCompanyAndContact : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Intercepts Ctrl+V so that only the digits of the clipboard text land in the field. For
        /// example, "+1 (555) 010-2030" becomes "15550102030", which has 11 digits and starts with
        /// 1, so the leading country code is dropped to give "5550102030".
        /// </summary>
        private void txtDirectPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
            {
                string clipboard = Clipboard.GetText();
                // If the clipboard is empty or whitespace, the handler returns without setting
                // Handled, so the key goes on to the editor's normal paste.
                if (string.IsNullOrWhiteSpace(clipboard))
                    return;

                string digits = new string(clipboard.Where(char.IsDigit).ToArray());
                if (digits.Length == 11 && digits.StartsWith("1"))
                    digits = digits.Substring(1);

                txtDirectPhone.EditValue = digits;

                // Both flags are set so the editor does not run its own paste and insert the raw
                // text again.
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-only paste as the direct phone field, written to the mobile phone editor.
        /// </summary>
        private void txtMobilePhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
            {
                string clipboard = Clipboard.GetText();
                if (string.IsNullOrWhiteSpace(clipboard))
                    return;

                string digits = new string(clipboard.Where(char.IsDigit).ToArray());
                if (digits.Length == 11 && digits.StartsWith("1"))
                    digits = digits.Substring(1);

                txtMobilePhone.EditValue = digits;

                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validates the company section every time, the contact section only when a first name is
        /// present and the lead section only when the lead box is checked. Nothing is written
        /// unless all of them pass.
        /// </summary>
        private void SaveRecords()
        {
            ValidateControls(this.requiredCompanyFields, this.layoutControlCompany);

            if (!String.IsNullOrEmpty(txtFirstName.EditValue?.ToString()))
            {
                ValidateControls(this.requiredContactFields, this.layoutControlContact);
            }

            if (chkLead.Checked)
            {
                ValidateControls(this.requiredLeadFields, this.layoutControlLead);
            }

            // The validator keeps the results of the ValidateControls calls above. Any failed
            // control stops the save before a data context is opened.
            if (this.dxValidator.GetInvalidControls().Count() > 0)
            {
                return;
            }
            else
            {
                // The e-mail address is checked only when one was typed, so a blank e-mail passes
                // here unless the contact type made it required.
                if (this.txtEmail.Text.Trim() != "")
                {
                    if (subs.ValidateEmailAddressBoolean(this.txtEmail.Text) == false)
                    {
                        XtraMessageBox.Show("This does not appear to be a valid e-mail address. Please try again.");
                        return;
                    }
                }

                // All four repositories share this one context, and it is disposed when the save
                // completes.
                using (var context = new EMDataContext())
                {
                    var companyRepo = new EMCompanyRepository(context);
                    var contactRepo = new EMContactRepository(context);
                    var leadRepo = new EMLeadRepository(context);
                    var salesPersonRepo = new EMSalespersonRepository(context);

                    EMCompany company = new EMCompany
                    {
                        Name = txtCompanyName.Text.Trim(),
                        Location = txtLocation.Text.Trim(),
                        Address = txtAddress1.Text.Trim(),
                        AddressLine2 = txtAddress2.Text.Trim(),
                        CorporateDivision = (EMCorporateDivision)cboCorpDiv.EditValue,
                        Type = cboCompanyType.Text.Trim(),
                        SalesTerritory = cboSalesTerritory.Text.Trim(),
                        DefaultTermsOfSale = cboDefaultTerms.Text.Trim(),
                        ReferredBy = cboReferredBy.Text.Trim(),
                        Status = cboCompanyStatus.Text.Trim(),
                        MarketType = cboMarketType.Text.Trim(),
                        GSTPSTTemplate = (EMCanadianTaxProfile)cboGSTPST.EditValue,
                        ZipExtension = this.txtZipExt.EditValue?.ToString(),
                        ZipCodeInfo = currentZipCode,
                        AllSalespeople = Convert.ToInt16(chkAllSalespeople.Checked),
                        TaxExempt = chkExempt.Checked,
                        AllowOtherDivisions = 1,
                        BillTo = (EMCompany)cboDefaultBillTo.EditValue
                    };

                    // The entity returned by Add is kept so its ID can link the salesperson rows
                    // and the contact can reference the saved company.
                    this.addedCompany = companyRepo.Add(company);

                    // The salesperson chosen on the form becomes the primary salesperson with a
                    // CreditPercent of 1.
                    EMCompanySalesperson cmpSalesperson = new EMCompanySalesperson
                    {
                        Primary = true,
                        Salesperson = cboSalesperson.Text.Trim(),
                        CompanyId = this.addedCompany.ID,
                        CreditPercent = 1
                    };

                    EMCompanySalesperson cmpSales = salesPersonRepo.AddPrimaryCompanySalesperson(cmpSalesperson);

                    // When all salespeople have access, the other salespeople of the current
                    // corporate division are added for the new company.
                    if (chkAllSalespeople.Checked)
                        salesPersonRepo.AddOtherCompanySalespeople(cboSalesperson.Text.Trim(),
                                                                   this.corporateDivisionId,
                                                                   this.addedCompany.ID);

                    // The typed text is also compared with "First Name", so that placeholder is
                    // never saved as a contact.
                    if (txtFirstName.Text.Length > 0 && txtFirstName.Text != "First Name")
                    {
                        EMContact cntct = new EMContact
                        {
                            FirstName = this.txtFirstName.EditValue?.ToString(),
                            LastName = this.txtLastName.EditValue?.ToString(),
                            Salutation = this.cboSalutation.EditValue?.ToString() ?? string.Empty,
                            Status = cboContactStatus.Text.Trim(),
                            Title = cboContactTitle.Text.Trim(),
                            PhoneNumber = this.txtDirectPhone.EditValue?.ToString(),
                            MobilePhone = this.txtMobilePhone.EditValue?.ToString(),
                            WorkEmail = this.txtEmail.Text,
                            Department = cboContactDepartment.Text.Trim(),
                            Ext = this.txtExtension.Text,
                            Type = cboContactType.Text.Trim(),
                            MailingList = Convert.ToBoolean(chkMailingList.Checked),
                            Company = addedCompany
                        };

                        this.addedContact = contactRepo.Add(cntct);
                    }

                    // A lead needs a saved contact, so checking the lead box alone creates nothing
                    // when no contact was added.
                    if (chkLead.Checked && this.addedContact != null)
                    {
                        EMLead cmpLead = new EMLead
                        {
                            Contact = this.addedContact,
                            Salesperson = salesPersonRepo.Get(cmpSales.Salesperson, this.corporateDivisionId),
                            InterestedIn = this.txtInterestedIn.Text,
                            MarketingCampaign = (EMMarketingCampaign)cboMarketingCampaign.EditValue,
                            Type = cboLeadType.Text.Trim(),
                            Status = cboLeadStatus.Text.Trim(),
                            ReferredBy = this.addedCompany.ReferredBy
                        };

                        this.addedLead = leadRepo.Add(cmpLead);
                    }
                }
            }
        }

        /// <summary>
        /// Only controls whose layout caption holds "*" are validated. That marker is added by
        /// ApplyRequiredFields, so a field that was removed from the required set is skipped even
        /// if it is still in the list.
        /// </summary>
        private void ValidateControls(List<BaseEdit> controlList, LayoutControl layoutControl)
        {
            foreach (BaseEdit control in controlList)
            {
                LayoutControlItem control2 = layoutControl.GetItemByControl(control);
                if ((control2 != null) && control2.Text.Contains("*"))
                {                    
                    this.dxValidator.Validate(control);
                }
            }
        }

        /// <summary>
        /// Adds the fixed required company fields after any type-specific ones. It then marks every
        /// field in the list, so the list must be filled before this runs.
        /// </summary>
        private void SetCompanyFieldValidation()
        {
            this.requiredCompanyFields.AddRange(new List<BaseEdit>
            {
                this.cboCorpDiv,
                this.cboCompanyType,
                this.cboSalesperson,
                this.txtCompanyName,
                this.txtAddress1,
                this.txtZipCode,
                this.txtCity,
                this.txtState,
                this.txtCounty
            });

            // The GST/PST template becomes required only for users with UseGST set.
            if (em7User.CurrentUser.UseGST)
                this.requiredCompanyFields.Add(this.cboGSTPST);

            this.requiredCompanyFields.ForEach(c => ApplyRequiredFields<EMCompany>(c, this.layoutControlCompany));
        }

        /// <summary>
        /// Runs when focus leaves the first-name field, because whether a contact is being entered
        /// decides the lead state and the contact requirements.
        /// </summary>
        private void txtFirstName_Leave(object sender, EventArgs e)
        {
            EnableDisableLead();
            SetContactFieldValidation();
        }

        private void SetContactFieldValidation()
        {
            // A non-empty first name means a contact is being entered, so the basic contact fields
            // are added and all listed fields are marked.
            if (!String.IsNullOrEmpty(this.txtFirstName.EditValue?.ToString()))
            {
                this.requiredContactFields.AddRange(new List<BaseEdit>
                {                    
                    this.txtFirstName,
                    this.txtLastName,
                    this.cboContactType,
                    this.cboContactStatus
                });

                this.requiredContactFields.ForEach(c => ApplyRequiredFields<EMContact>(c, this.layoutControlContact));
            }
            else
            {
                // With no first name, the markers are taken off but the list is kept, and
                // ValidateControls skips the unmarked fields.
                if (this.requiredContactFields.Count > 0)
                {
                    this.requiredContactFields.ForEach(c => RemoveRequiredFields<EMContact>(c, this.layoutControlContact));
                }
            }
        }

        /// <summary>
        /// Checking or clearing the lead box updates the lead section and its required fields
        /// together.
        /// </summary>
        private void chkLead_CheckedChanged(object sender, EventArgs e)
        {
            EnableDisableLead();
            SetLeadFieldValidation();
        }

        private void SetLeadFieldValidation()
        {
            if (chkLead.Checked)
            {
                // Any earlier lead fields are unmarked and cleared first, so the list is rebuilt
                // from scratch each time the box is checked.
                if (requiredLeadFields.Count > 0)
                {
                    requiredLeadFields.ForEach(c => RemoveRequiredFields<EMLead>(c, this.layoutControlLead));
                    requiredLeadFields.Clear();
                }

                this.requiredLeadFields.AddRange(new List<BaseEdit>
                {
                    this.cboLeadType,
                    this.cboLeadStatus,
                    this.txtInterestedIn
                });

                // The marketing campaign is required only when campaignRequired is set.
                if (campaignRequired && !this.requiredLeadFields.Contains(this.cboMarketingCampaign))
                    this.requiredLeadFields.Add(this.cboMarketingCampaign);
                else if (!campaignRequired && this.requiredLeadFields.Contains(this.cboMarketingCampaign))
                    this.requiredLeadFields.Remove(this.cboMarketingCampaign);

                this.requiredLeadFields.ForEach(c => ApplyRequiredFields<EMLead>(c, this.layoutControlLead));
            }
            else
            {
                // When the lead box is cleared, every lead field loses its marker and the list is
                // emptied, so ValidateControls has nothing to check for leads.
                if (requiredLeadFields.Count > 0)
                {
                    requiredLeadFields.ForEach(c => RemoveRequiredFields<EMLead>(c, this.layoutControlLead));
                    requiredLeadFields.Clear();
                }
            }
        }

        /// <summary>
        /// Rebuilds the company requirements for the selected type. The old list is unmarked and
        /// cleared, the type's flags are loaded for the current division, matching fields are
        /// added, and SetCompanyFieldValidation then adds the fixed fields and marks them all.
        /// </summary>
        private async void cboCompanyType_EditValueChanged(object sender, EventArgs e)
        {
            if (cboCompanyType.EditValue != null)
            {
                // Clearing before the await means the list stays empty while the flags load.
                this.requiredCompanyFields.ForEach(c => RemoveRequiredFields<EMCompany>(c, this.layoutControlCompany));
                this.requiredCompanyFields.Clear();

                var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                var listRepo = new EMDropDownValues(context);
                var dropDownValue = await listRepo.GetRequiredCompanyFields(corporateDivisionId,
                    cboCompanyType.EditValue.ToString().Trim());

                if (dropDownValue.DefaultTermsRequired)
                    this.requiredCompanyFields.Add(this.cboDefaultTerms);

                if (dropDownValue.LocationNameRequired)
                    this.requiredCompanyFields.Add(this.txtLocation);

                if (dropDownValue.MarketTypeRequired)
                    this.requiredCompanyFields.Add(this.cboMarketType);

                if (dropDownValue.ReferredByRequired)
                    this.requiredCompanyFields.Add(this.cboReferredBy);

                if (dropDownValue.SalesTerritoryRequired)
                    this.requiredCompanyFields.Add(this.cboSalesTerritory);

                if (dropDownValue.StatusRequired)
                    this.requiredCompanyFields.Add(this.cboCompanyStatus);

                // The type also sets the all-salespeople box, which later decides whether
                // SaveRecords adds the other salespeople.
                if (dropDownValue.AllSalesPeopleAccess)
                    this.chkAllSalespeople.Checked = true;
                else
                    this.chkAllSalespeople.Checked = false;

                SetCompanyFieldValidation();
            }
        }

        /// <summary>
        /// Rebuilds the contact requirements for the selected contact type in the same way as the
        /// company type handler, and sets the mailing-list box from the type's flag.
        /// </summary>
        private async void cboContactType_EditValueChanged(object sender, EventArgs e)
        {
            if (cboContactType.EditValue != null)
            {
                this.requiredContactFields.ForEach(c => RemoveRequiredFields<EMContact>(c, this.layoutControlContact));
                this.requiredContactFields.Clear();

                var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                var listRepo = new EMDropDownValues(context);
                var dropDownValue = await listRepo.GetRequiredContactFields(corporateDivisionId,
                    cboContactType.EditValue.ToString().Trim());

                // The ApplyFreight flag of the contact type makes the e-mail field required.
                if (dropDownValue.ApplyFreight)
                    this.requiredContactFields.Add(this.txtEmail);

                if (dropDownValue.AddToMailingList)
                    this.chkMailingList.CheckState = CheckState.Checked;
                else
                    this.chkMailingList.CheckState = CheckState.Unchecked;

                // If no first name has been typed, this call unmarks all contact fields, including
                // the e-mail field just added.
                SetContactFieldValidation();
            }
        }

        /// <summary>
        /// The duplicate check runs when focus leaves the first address line, after the name and
        /// address are likely both filled in.
        /// </summary>
        private void txtAddress1_Leave(object sender, EventArgs e)
        {
            this.CheckForDupeCompanies();
        }

        private void CheckForDupeCompanies()
        {
            // Both the name and the first address line must hold text before a search is made, and
            // trimmed values are passed to the search.
            if (!String.IsNullOrEmpty(this.txtCompanyName.Text) &&
                !String.IsNullOrEmpty(this.txtAddress1.Text))
            {
                var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                var companyRepo = new EMCompanyRepository(context);
                var resultList = companyRepo.GetPossibleMatches(this.txtCompanyName.Text.Trim(),
                                                                this.txtAddress1.Text.Trim());

                if (resultList.Count > 0)
                {
                    string message = "There is already companies with the same Company Name and Address," +
                        Environment.NewLine +
                        "would you still like to continue adding this company? The Companies are: " +
                        Environment.NewLine;

                    foreach (EMCompany company in resultList)
                    {
                        // Each match is listed with its name, its location if there is one, and
                        // its address. A second line is shown first, as in "Suite 4 - 10 Main St".
                        // City, state and zip code follow.
                        string companyResult = Environment.NewLine + company.Name + " " + Environment.NewLine +
                            (String.IsNullOrEmpty(company.Location) ? "" :
                            company.Location + " " + Environment.NewLine) +
                            (String.IsNullOrEmpty(company.AddressLine2) ? company.Address + " " + Environment.NewLine :
                                company.AddressLine2 + " - " + company.Address + " " + Environment.NewLine) +
                                    company.ZipCodeInfo.City + ", " + company.ZipCodeInfo.State + " " +
                                    company.ZipCodeInfo.ZipCode + " " + Environment.NewLine;

                        message += companyResult;
                    }

                    DialogResult dlgResult = XtraMessageBox.Show(message,
                        "Potential Matches for this Company",
                        MessageBoxButtons.OKCancel);

                    // Choosing OK keeps the form open for entry. Choosing Cancel closes the form
                    // without saving.
                    if (dlgResult == DialogResult.Cancel)
                    {
                        this.Close();
                    }
                }
            }
        }

        private void txtCompanyName_Leave(object sender, EventArgs e)
        {
            // For a pool company with no first name yet, the company name is used to fill in the
            // contact's name.
            if (poolCompany && txtCompanyName.EditValue != null && string.IsNullOrEmpty(this.txtFirstName.EditValue?.ToString()))
            {
                // Continue determining a first and last name
                string poolName = txtCompanyName.EditValue as string;
                // The name is split on single spaces, so "Alex Smith" gives two parts, while "Alex
                // Smith", with two spaces, gives three parts because of the empty middle entry,
                // and so does nothing.
                string[] poolNameSplit = poolName?.Split(new char[] { ' ' });

                // If the poolname is not the right size,
                // we do not want to make assumptions
                if (poolNameSplit != null && poolNameSplit.Length == 2)
                {
                    string firstName = poolNameSplit[0];
                    string lastName = poolNameSplit[1];

                    // Each part is checked on its own. A leading space, as in " Smith", fills only
                    // the last name.
                    if (!string.IsNullOrEmpty(firstName))
                        txtFirstName.EditValue = firstName;
                    if (!string.IsNullOrEmpty(lastName))
                        txtLastName.EditValue = lastName;
                    // A first name may have been filled in, so the lead state and contact
                    // requirements are refreshed just as when the first-name field is left.
                    EnableDisableLead();
                    SetContactFieldValidation();
                }
            }
        }

        /// <summary>
        /// Marks a field as required on its layout item. It turns on HTML captions so the red
        /// asterisk renders, and it stops the item from being hidden.
        /// </summary>
        private static void ApplyRequiredFields<TEntity>(BaseEdit edit, LayoutControl layoutControl)
        {
            if (layoutControl != null)
            {
                var item = layoutControl.GetItemByControl(edit);

                if (item != null)
                {
                    item.AllowHtmlStringInCaption = true;
                    // The "*" check keeps repeated calls from adding a second marker.
                    if (!item.Text.Contains("*")) item.Text = item.Text + " <color=red>*</color>";
                    item.AllowHide = false;
                }
            }
        }

        /// <summary>
        /// Undoes ApplyRequiredFields by removing the exact suffix that method appends and letting
        /// the item be hidden again.
        /// </summary>
        private static void RemoveRequiredFields<TEntity>(BaseEdit edit, LayoutControl layoutControl)
        {
            if (layoutControl != null)
            {
                var item = layoutControl.GetItemByControl(edit);

                if (item != null)
                {
                    item.AllowHtmlStringInCaption = true;
                    if (item.Text.Contains("*")) item.Text = item.Text.Replace(" <color=red>*</color>", "");
                    item.AllowHide = true;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer-created components are disposed only on an explicit dispose, while the
            // base call runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
