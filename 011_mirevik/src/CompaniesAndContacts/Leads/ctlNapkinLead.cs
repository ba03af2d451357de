/*
 * Handles entry and editing of one napkin lead record (EMNapkinLead) and turns it into a full
 * lead. On load it fetches the lookup lists, the contacts and the active campaigns at the same
 * time, each with its own EMDataContext. It then copies an existing lead into the editors, or
 * creates a new object when none was passed, and sets which ribbon buttons are enabled. The
 * _isLoading flag keeps the contact-change handler quiet while editors are filled. Saving copies
 * editor values back into the shared _napkinLead and adds or updates it depending on whether its
 * ID is 0. Convert, hold and delete all act on that same object, and the contact-creation windows
 * reload the contact list when they close.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using mirevik;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.CompaniesAndContacts.Leads
{
    public partial class ctlNapkinLead : XtraUserControl
    {
        /// <summary>
        /// The lead being edited. Load creates it when the constructor got null, and SaveLead
        /// writes the editor values into it before each add or save.
        /// </summary>
        EMNapkinLead _napkinLead;
        /// <summary>
        /// True for the whole of Load, so cboContact_EditValueChanged ignores the value changes
        /// caused by filling the editors.
        /// </summary>
        bool _isLoading = false;
        /// <summary>
        /// Division used to filter the lookup lists. It starts as the user's default division, or 0
        /// when there is none, and changes when a contact from another division is picked.
        /// </summary>
        int _corpDivID;

        /// <summary>
        /// Passing null opens the control for a new lead; Load creates the object after the lists
        /// are loaded.
        /// </summary>
        public ctlNapkinLead(EMNapkinLead lead)
        {
            InitializeComponent();

            _napkinLead = lead;
            _corpDivID = Globals.LoggedInUser.DefaultDivision?.ID ?? 0;
        }

        /// <summary>
        /// This is an async void event handler, so exceptions from the loads are not caught here.
        /// The finally still clears _isLoading.
        /// </summary>
        private async void ctlNapkinLead_Load(object sender, EventArgs e)
        {
            _isLoading = true;

            try
            {
                // Load dropdown lists, contacts and campaigns concurrently
                await Task.WhenAll(
                    LoadDropDownLists(),
                    LoadContacts(),
                    LoadActiveCampaigns()
                );

                // Runs only after all three loads finish, so the lookups are filled before
                // MapExistingLead sets their values.
                if (_napkinLead != null)
                {
                    MapExistingLead();
                }
                else
                {
                    _napkinLead = new EMNapkinLead();
                }

                // Runs in both branches, so a new lead (ID 0) starts with Delete, Hold and Convert
                // disabled.
                ConfigureActiveRibbonButtons();
            }
            finally
            {
                // Cleared in finally so that later contact changes are still handled after a
                // failed load.
                _isLoading = false;
            }
        }

        /// <summary>
        /// Loads dropdown lists asynchronously for the current corporate division.
        /// Uses its own DbContext instance for thread safety.
        /// </summary>
        private async Task LoadDropDownLists()
        {
            using (var context = new EMDataContext())
            {
                // Each name is sent to the query and also picks one list out of the result in the
                // configure calls below, so the two spellings must match. Marketing campaigns come
                // from LoadActiveCampaigns instead.
                string[] listNames = { "Sales Lead Priority", "Sales Lead Status", "Salespeople", "Sales Lead Types", "Project Probabilities", "Sales Lead Touch Types", "Referred By" };
                var dropRepo = new jalvoTec.BusinessObjects.EMDropDownValues(context);
                // One query returns all seven lists for the current _corpDivID. After a contact
                // change this runs again with the contact's division.
                var dropDownDataDict = await dropRepo.GetActiveDropDownValuesCombinedAsync(listNames, _corpDivID);
                subs.ConfigureDevXDropDownFromDictionary(cboPriority, "Sales Lead Priority", dropDownDataDict);
                subs.ConfigureDevXDropDownFromDictionary(cboStatus, "Sales Lead Status", dropDownDataDict);
                subs.ConfigureDevXDropDownFromDictionary(cboSalesperson, "Salespeople", dropDownDataDict);
                subs.ConfigureDevXDropDownFromDictionary(cboType, "Sales Lead Types", dropDownDataDict);
                subs.ConfigureDevXDropDownFromDictionary(cboProbability, "Project Probabilities", dropDownDataDict);
                subs.ConfigureDevXDropDownFromDictionary(cboReferredBy, "Referred By", dropDownDataDict);
                subs.ConfigureDevXDropDownFromDictionary(cboNextTouchType, "Sales Lead Touch Types", dropDownDataDict);
            }
        }

        /// <summary>
        /// Loads contacts asynchronously to avoid blocking the UI.
        /// Uses its own DbContext instance for thread safety.
        /// </summary>
        private async Task LoadContacts()
        {
            using (var context = new EMDataContext())
            {
                var contactRepo = new EMContactRepository(context);
                var cons = await contactRepo.GetForDropDownASync();
                var conCols = new LookUpColumnInfo[] { new LookUpColumnInfo("FirstLastName", "Name"), new LookUpColumnInfo("CompanyName", "Company") };
                // ID is the value member and FirstLastName the display text. The drop-down shows
                // name and company columns.
                subs.LoadDevExpressDropDown(cboContact, cons, conCols, "ID", "FirstLastName");
            }
        }

        /// <summary>
        /// Fills the campaign lookup with active campaigns only, showing a single Name column and
        /// using ID as the value member.
        /// </summary>
        public async Task LoadActiveCampaigns()
        {
            using (var context = new EMDataContext())
            {
                var marketingRepo = new EMMarketingCampaignRepository(context);
                var camps = await marketingRepo.GetAllActiveAsync();
                var hab = new LookUpColumnInfo("Name");
                
                subs.LoadDevExpressDropDown(cboMarketingCampaign, camps, new[] { hab }, "ID", "Name");
            }
        }

        private void MapExistingLead()
        {
            // Copies each stored field into its editor. Lookups receive the stored object or text
            // as their EditValue.
            txtName.Text = _napkinLead.Name;
            txtCompany.Text = _napkinLead.Company;            
            // A null ApproxValue shows as 0, so a later save stores 0 instead of null.
            txtApproxValue.Value = _napkinLead.ApproxValue.GetValueOrDefault();
            txtEmail.Text = _napkinLead.Email;
            txtInterestedIn.Text = _napkinLead.Interest;
            txtAdditionalInformation.Text = _napkinLead.AdditionalInformation;
            txtPhoneNumber.Text = _napkinLead.PhoneNumber;
            dtDecisionDate.EditValue = _napkinLead.DecisionDate;
            dtNextTouchDate.EditValue = _napkinLead.NextTouchDate;
            cboContact.EditValue = _napkinLead.Contact;
            cboMarketingCampaign.EditValue = _napkinLead.MarketingCampaign;
            cboProbability.EditValue = _napkinLead.Probability;
            cboReferredBy.EditValue = _napkinLead.ReferredBy;
            cboSalesperson.EditValue = _napkinLead.Salesperson;
            cboStatus.EditValue = _napkinLead.Status;
            cboType.EditValue = _napkinLead.Type;
            cboPriority.EditValue = _napkinLead.Priority;
        }

        /// <summary>
        /// Configures which ribbon buttons are enabled based on whether we're in new or edit mode.
        /// Called after data is loaded to ensure proper button state.
        /// </summary>
        private void ConfigureActiveRibbonButtons()
        {
            // An ID above 0 means the lead is stored. These three actions need a stored record, so
            // they stay off for a new lead until its first save.
            btnDelete.Enabled = _napkinLead.ID > 0;
            btnPlaceOnHold.Enabled = _napkinLead.ID > 0;
            btnConvertToLead.Enabled = _napkinLead.ID > 0; // Only enable convert for existing napkin leads
            // Follows the contact selection. It is re-run after every contact change and every
            // successful save.
            btnOpenContact.Enabled = cboContact.EditValue != null;
        }

        private async void cboContact_EditValueChanged(object sender, EventArgs e)
        {
            // Without this guard, MapExistingLead setting cboContact during Load would overwrite
            // Name and Company with the contact's values and could reload the lists.
            if (_isLoading) return;

            // Only an EMContact value fills Name and Company. Null or any other type clears both
            // boxes.
            var con = cboContact.EditValue as EMContact;
            if (con != null)
            {
                txtName.Text = con.FirstLastName;
                txtCompany.Text = con.Company.Name;
            }
            else
            {
                txtName.Text = string.Empty;
                txtCompany.Text = string.Empty;
            }

            // Example: the user's default division is 3 and the contact's company is in division
            // 5, so _corpDivID becomes 5 and the lookups reload for division 5. A company with no
            // division, or in the default division, leaves the lists alone.
            if(con != null && con.Company.CorporateDivisionID.HasValue && con.Company.CorporateDivisionID != Globals.LoggedInUser.DefaultDivision?.ID)
            {
                _corpDivID = con.Company.CorporateDivisionID.Value;
                await LoadDropDownLists();
            }
            
            ConfigureActiveRibbonButtons();
        }

        /// <summary>
        /// Runs when focus leaves the email box. An empty box is allowed and skips validation.
        /// </summary>
        private void txtEmail_Leave(object sender, EventArgs e)
        {
            if (txtEmail.Text.Length == 0) return;

            if (!subs.ValidateEmailAddressBoolean(txtEmail.Text))
            {
                XtraMessageBox.Show("Please enter a valid email address", "Invalid Email", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The rejected address is cleared rather than kept, so it is not carried into the
                // next save.
                txtEmail.Text = string.Empty;
            }
        }

        /// <summary>
        /// Handles keyboard shortcuts for the phone number text box.
        /// Ctrl+V: Pastes clipboard content and strips non-numeric characters (parentheses, hyphens, etc.)
        /// Automatically removes leading "1" from 11-digit numbers (North American country code).
        /// Example paste: "(123) 456-7890" becomes "1234567890"
        /// Example paste: "12345678901" becomes "2345678901" (1 stripped)
        /// </summary>
        private void txtPhoneNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl+V is intercepted; typed keys reach the editor as usual.
            if (e.Control && e.KeyCode == Keys.V)
            {
                string clipboardText = Clipboard.GetText();
                // Returns before setting Handled, so a blank clipboard falls through to the
                // editor's normal paste.
                if (string.IsNullOrWhiteSpace(clipboardText))
                    return;

                // Keeps digits only. Example: "+1 (123) 456-7890" gives "11234567890", which the
                // next step trims to "1234567890".
                string cleanedNumber = new string(
                    clipboardText.Where(char.IsDigit).ToArray()
                );

                // Remove 1 if number is 11 digits long
                if (cleanedNumber.Length == 11 && cleanedNumber.StartsWith("1"))
                    cleanedNumber = cleanedNumber.Substring(1);

                // Any length other than 11-digits-starting-with-1 is stored as cleaned. Example: a
                // 12-digit string keeps all 12 digits.
                this.txtPhoneNumber.EditValue = cleanedNumber;
                // Suppressing the key press stops the editor's own paste from also inserting the
                // raw clipboard text.
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// The green "Saved" flyout appears only when SaveLead returns true, and it hides after two
        /// seconds.
        /// </summary>
        private async void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (await SaveLead())
            {
                saveFlyoutPanel.ShowPopup();
                // Awaiting Task.Delay keeps the UI responsive while the flyout is visible.
                await Task.Delay(2000);
                saveFlyoutPanel.HidePopup();
            }
        }

        private async Task<bool> SaveLead()
        {
            // Name is the only required field. A blank name shows an error and returns false,
            // which also stops btnConvertToLead before it builds a lead.
            if(string.IsNullOrWhiteSpace(txtName.Text))
            {
                XtraMessageBox.Show("You must provide a Name for before saving a Napkin Lead", "Missing Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Disabled so a second click cannot start a concurrent save. The finally re-enables it
            // even if the repository throws.
            btnSave.Enabled = false;

            try
            {
                _napkinLead.Name = txtName.Text;
                _napkinLead.Company = txtCompany.Text;
                _napkinLead.ApproxValue = txtApproxValue.Value;
                _napkinLead.Email = txtEmail.Text;
                _napkinLead.Interest = txtInterestedIn.Text;
                _napkinLead.AdditionalInformation = txtAdditionalInformation.Text;
                _napkinLead.PhoneNumber = txtPhoneNumber.Text;
                // The as DateTime? cast gives null when the date editor is empty.
                _napkinLead.DecisionDate = dtDecisionDate.EditValue as DateTime?;
                _napkinLead.NextTouchDate = dtNextTouchDate.EditValue as DateTime?;
                // Contact and campaign are stored as objects; a value of any other type becomes
                // null.
                _napkinLead.Contact = cboContact.EditValue as EMContact;
                _napkinLead.MarketingCampaign = cboMarketingCampaign.EditValue as EMMarketingCampaign;
                // Sets the campaign's ID alongside the object; it is null when no campaign is
                // selected.
                _napkinLead.MarketingCampaignId = (cboMarketingCampaign.EditValue as EMMarketingCampaign)?.ID;
                // These lookup fields are saved as their displayed text, not as a key.
                _napkinLead.Probability = cboProbability.Text;
                _napkinLead.ReferredBy = cboReferredBy.Text;
                _napkinLead.Salesperson = cboSalesperson.Text;
                _napkinLead.Status = cboStatus.Text;
                _napkinLead.Type = cboType.Text;
                _napkinLead.Priority = cboPriority.Text;

                // Save using async repository method
                using (var context = new EMDataContext())
                {
                    var leadRepo = new EMLeadRepository(context);

                    // ID 0 marks an unsaved lead, which is added; any other ID is updated in
                    // place.
                    if (_napkinLead.ID == 0)
                    {
                        // New lead
                        _napkinLead.CreateDate = DateTime.UtcNow;
                        _napkinLead.CreatedBy = Globals.LoggedInUser;
                        _napkinLead.UserID = Globals.LoggedInUser.ID;
                        await leadRepo.AddNapkinLeadAsync(_napkinLead);
                    }
                    else
                    {
                        // Existing lead
                        await leadRepo.SaveNapkinLeadAsync(_napkinLead);
                    }
                }

                // Reads _napkinLead.ID again, so Delete, Hold and Convert turn on once the stored
                // lead has an ID.
                ConfigureActiveRibbonButtons();
                return true;
            }
            finally
            {
                btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Deletes only after the user answers Yes, then closes the hosting form.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Are you sure you'd like to delete this Napkin Lead?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using (var context = new EMDataContext())
                {
                    var leadRepo = new EMLeadRepository(context);
                    await leadRepo.DeleteNapkinLeadAsync(_napkinLead.ID);
                }
                // ParentForm.Close closes the whole hosting form, not just this control.
                this.ParentForm.Close();
            }            
        }

        /// <summary>
        /// Converts this Napkin Lead to a full Lead by opening a new Lead form pre-populated with this Napkin Lead's data.
        /// </summary>
        private async void btnConvertToLead_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Disabled while the preceding save runs, so a second click cannot start another
            // conversion.
            btnConvertToLead.Enabled = false; // Disable during conversion

            try
            {
                // First, save the current napkin lead to ensure all data is up to date
                if (!await SaveLead())
                {
                    // If save failed (e.g., missing required field), don't proceed with conversion
                    return;
                }
            }
            finally
            {
                // Re-enabled as soon as the save finishes, whether it succeeded or not.
                btnConvertToLead.Enabled = true;
            }

            // Create a new Lead with data from this Napkin Lead
            EMLead lead = new EMLead
            {
                ID = 0, // New lead
                Salesperson = cboSalesperson.EditValue == null ? null : new EMSalesperson { Name = cboSalesperson.Text?.TrimEnd() },
                SalespersonName = cboSalesperson.Text?.TrimEnd(),
                Status = cboStatus.Text?.TrimEnd(),
                Probability = cboProbability.Text?.TrimEnd(),
                ReferredBy = cboReferredBy.Text?.TrimEnd(),
                Type = cboType.Text?.TrimEnd(),
                Priority = cboPriority.Text?.TrimEnd(),
                InterestedIn = txtInterestedIn.Text.TrimEnd(),
                Contact = cboContact.EditValue as EMContact,
                ApproxValue = txtApproxValue.Value,
                MarketingCampaign = cboMarketingCampaign.EditValue as EMMarketingCampaign,
                DecisionDate = dtDecisionDate.EditValue == null ? (DateTime?)null : dtDecisionDate.DateTime,
                NextTouchType = cboNextTouchType.Text?.TrimEnd(),
                NextTouchDate = dtNextTouchDate.EditValue != null ? dtNextTouchDate.DateTime : (DateTime?)null,

                // Link to this Napkin Lead so the Lead knows it came from a converted napkin lead
                NapkinLeadID = _napkinLead.ID
            };

            // Open the new Lead form
            ctlNewLead LeadForm = new ctlNewLead(lead);
            // The new lead is built from the current editor values with trailing spaces trimmed,
            // and NapkinLeadID links it back. It opens in its own tool window, and then this form
            // closes.
            subs.AddDXToolWindow(LeadForm, "Convert Napkin Lead to Lead");

            // Close this napkin lead form since it's been converted
            this.ParentForm.Close();
        }

        /// <summary>
        /// Opens the hold window for this lead in a separate tool window. The button is disabled
        /// only while that window is being created.
        /// </summary>
        private void btnPlaceOnHold_ItemClick(object sender, ItemClickEventArgs e)
        {
            btnPlaceOnHold.Enabled = false;

            try
            {
                ctlPlaceLeadOnHold onHold = new ctlPlaceLeadOnHold(_napkinLead, null);
                subs.AddDXToolWindow(onHold, "Place / Remove Hold for " + _napkinLead.Name);
            }
            finally
            {
                btnPlaceOnHold.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the selected contact by its ID. With no EMContact selected, it shows an error
        /// instead.
        /// </summary>
        private void btnOpenContact_ItemClick(object sender, ItemClickEventArgs e)
        {
            var con = cboContact.EditValue as EMContact;
            if (con == null)
            {
                XtraMessageBox.Show("Please select a contact to open in the Contact drop down.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            subs.OpenContactSubWindow(con.ID);
        }

        /// <summary>
        /// Uses the same selection check as the contact button, but opens the contact's company.
        /// </summary>
        private void btnOpenCompany_ItemClick(object sender, ItemClickEventArgs e)
        {
            var con = cboContact.EditValue as EMContact;
            if (con == null)
            {
                XtraMessageBox.Show("Please select a Contact to open the company for in the Contact drop down.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            subs.OpenCompanySubWindow(con.Company.ID);
        }

        /// <summary>
        /// A new contact needs a company: it comes from the selected contact, or otherwise from a
        /// picker built here.
        /// </summary>
        private async void btnCreateContact_ItemClick(object sender, ItemClickEventArgs e)
        {
            var compId = 0;
            if (cboContact.EditValue == null)
            {
                using (var context = new EMDataContext())
                {
                    var compRepo = new EMCompanyRepository(context);
                    var comps = await compRepo.GetAllActiveCompaniesForDropDownAsync();
                    LookUpColumnInfo[] compCols = {
                        new LookUpColumnInfo("Name", "Name"),
                        new LookUpColumnInfo("Location"),
                        new LookUpColumnInfo("Address")
                    };
                    // A lookup built on the spot becomes the input box's editor. It displays
                    // CompanyAndLocation and shows three columns.
                    var edit = new LookUpEdit();
                    subs.LoadDevExpressDropDown(edit, comps, compCols, "ID", "CompanyAndLocation");
                    edit.Width = 600;
                    // DefaultResponse preselects the first company whose name appears inside the
                    // Company text. Example: the text "Acme Corp East" preselects a company named
                    // "Acme Corp".
                    var arg = new XtraInputBoxArgs
                    {
                        Caption = "Select a Company",
                        Prompt = "Select a Company to add a Contact for.",
                        Editor = edit,
                        DefaultResponse = !string.IsNullOrEmpty(txtCompany.Text)
                        ? comps.Where(c => txtCompany.Text.Contains(c.Name)).FirstOrDefault()
                        : null,
                        DefaultButtonIndex = 0
                    };
                    // The box gives the preselected company itself, or the ID of a company picked
                    // from the list. It gives null when the user cancels or picks nothing. That
                    // blocks contact creation.
                    object picked = XtraInputBox.Show(arg);
                    // Both forms of the answer end as an EMCompany. Equals compares the boxed ID
                    // with the picked value.
                    var result = picked as EMCompany ?? comps.FirstOrDefault(c => Equals(c.ID, picked));
                    if (result != null)
                    {
                        compId = result.ID;
                    }
                    else
                    {
                        XtraMessageBox.Show("You can not create a new contact without selecting a company first.", "No Company Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

            }
            else
            {
                // With a contact selected, its company is used and no picker is shown.
                compId = (cboContact.EditValue as EMContact).Company.ID;
            }

            // Create new tab to create a contact within
            MainContactWindow conWin = new MainContactWindow(0);
            conWin.TopLevel = false;
            conWin.Text = "New Contact Entry";
            // The window is hosted as a child of the explorer window instead of as a separate
            // top-level form.
            conWin.MdiParent = Functions.ShowExplorer;
            // When the contact window closes, the contact list reloads so the new contact can be
            // picked.
            conWin.FormClosed += async (_,__) => await LoadContacts();                 
            conWin.Show();
            conWin.WindowState = FormWindowState.Maximized;
            conWin.BarTextCreatedBy.Caption = string.Empty;
            conWin.BarTextCreatedDate.Caption = string.Empty;
            conWin.BarTextPhone.Caption = string.Empty;
            // CompanyID is set after Show, and then the contact-information tab is activated.
            conWin.CompanyID = compId;
            conWin.ActivateTab("qtContactInformation", "Contact Information");
        }

        private void btnNewCompanyAndContact_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the same reload on close as btnCreateContact, but this window is shown on its
            // own without a parent.
            NewCompanyAndContact newCon = new NewCompanyAndContact();
            newCon.FormClosed += async (_,__) => await LoadContacts();
            newCon.Show();
        }
    }
}
