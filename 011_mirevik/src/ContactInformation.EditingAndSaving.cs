/*
 * Runs the contact editing form. It loads the company and division lookup lists, binds the shared
 * ParentContact entity, checks required fields and saves through the repositories. The constructor
 * stores the IDs and the contact. Load then marks the required captions, awaits LoadDropDowns
 * (which also loads follow-ups), and binds the contact only after the lists are filled. Saving
 * runs btnSave_Click, then ValidateControls, then SaveContact, which inserts when LocalContactID
 * is 0 and otherwise updates. Leave handlers reformat phones and check e-mails, and the grid tabs
 * load follow-ups and notes on demand, each in its own short-lived data context.
 */
#pragma warning disable 618
#pragma warning disable 612

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using mirevik.CustomizableLayoutControl;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using mirevik.Email.ComposeEmail;
using System.Threading.Tasks;

namespace mirevik
{
    public partial class ContactInformation : DevExpress.XtraEditors.XtraUserControl
    {
        public event ContactSavedEventHandler ContactSaved;
        public event ContactCompanyChangedEventHandler ContactCompanyChanged;

        /// <summary>
        /// Editors whose layout captions get the red asterisk. The list is filled in Load and
        /// checked on save. ApplyRequiredFields and ValidateControls both rely on the asterisk
        /// being in the caption.
        /// </summary>
        List<BaseEdit> requiredFields = new List<BaseEdit>();

        /// <summary>
        /// parentContact is passed by ref, but only its current reference is stored. Reassigning
        /// ParentContact later in SaveContact does not reach the caller's variable. A ConID of 0
        /// marks a new contact, and a CorporateDivisionID of 0 skips the division lists.
        /// </summary>
        public ContactInformation(int ConID, int CompID, ref EMContact parentContact, int CorporateDivisionID)
        {
            InitializeComponent();

            ParentContact = parentContact;
            this.CompID = CompID;
            LocalContactID = ConID;

            CDivID = CorporateDivisionID;
            layoutControlContactInfo.EnableEmanageCustomization();

            // The "add to" checkbox can only be used when the current user has contact integration
            // turned on.
            chkAddToOutlook.Enabled = em7User.CurrentUser.IntegrateOutlookContacts;

            // Revealing the web password needs the "Alerted to Password Requests" right; without
            // it the button stays disabled.
            btnRevealPassword.Enabled = Globals.LoggedInUser.CheckRight("Alerted to Password Requests");

            // The first filter entry groups all three extensions, so the dialog opens showing JPEG
            // and PNG files together.
            openPicFromFile.Filter = "Image Files (*.jpg;*.jpeg;*.png)|*.jpg;*.jpeg;*.png|" +
                "JPEG Files (*.jpg;*.jpeg)|*.jpg;*.jpeg|" +
                "PNG Files (*.png)|*.png";
        }

        private async void ContactInformation_Load(object sender, EventArgs e)
        {
            // These four editors are always required, whatever the contact type.
            requiredFields.AddRange(new List<BaseEdit>
            {
                txtFirstName,
                txtLastName,
                cboType,
                cboStatus
            });

            // validate = true appends the red asterisk to each editor's layout caption. This must
            // happen before btnSave_Click calls ValidateControls, which only checks editors whose
            // caption holds an asterisk.
            requiredFields.ForEach(c => ApplyRequiredFields<EMContact>(c, layoutControlContactInfo, true));

            await LoadDropDowns();

            // Binding happens after the lookup lists are loaded.
            EMContactBindingSource.DataSource = ParentContact;

        }

        /// <summary>
        /// Company list, division lists and follow-ups all share one context, which is disposed at
        /// the end of the using block. Phone carriers come from ddlists afterwards and do not use
        /// that context.
        /// </summary>
        private async Task LoadDropDowns()
        {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var companyRepo = new EMCompanyRepository(context);

                var companyList = await companyRepo.GetProjectCompaniesForDropDown();

                LookUpColumnInfo[] companyDisplaycolumns = new LookUpColumnInfo[] {
                        new LookUpColumnInfo("Name"),
                        new LookUpColumnInfo("Location"),
                        new LookUpColumnInfo("Address"),
                    };

                subs.LoadDevExpressDropDown(cboCompany, companyList, companyDisplaycolumns, "ID", "Name", 0);

                // The editor value is the EMCompany object itself, not its ID.
                // cboCompany_EditValueChanged and layoutGroupCompany_CustomButtonClick both rely
                // on that. Single throws unless exactly one company in the list has ID CompID.
                if (CompID > 0)
                {
                    cboCompany.EditValue = companyList.Single(c => c.ID == CompID);
                }


                // When the company change handler fires, it recomputes CDivID from the selected
                // company, so this check can see that value rather than the constructor's.
                if (CDivID > 0)
                {
                    // These names are the keys the combined query returns, and each
                    // getDropDownList call below looks up one of them.
                    string[] listNames = new string[]{"Contact Types",
                                                    "Contact Departments",
                                                    "Contact Salutation",
                                                    "Contact Titles",
                                                    "Contact Statuses"};

                    var dropRepo = new EMDropDownValues(context);

                    // All five lists come back in one call as a dictionary keyed by list name.
                    var dropDownDataDict = await dropRepo.GetActiveDropDownValuesCombinedAsync(listNames, CDivID);

                    getDropDownList(cboType, "Contact Types", dropDownDataDict);
                    getDropDownList(cboDepartment, "Contact Departments", dropDownDataDict);
                    getDropDownList(cboSalutation, "Contact Salutation", dropDownDataDict);
                    getDropDownList(cboTitle, "Contact Titles", dropDownDataDict);
                    getDropDownList(cboStatus, "Contact Statuses", dropDownDataDict);
                }

                // Follow-ups load up front; notes wait until their tab is selected.
                await LoadContactFollowUps();
            }

                var dt = ddlists.LoadPhoneCarriersDT();

            cboProvider.Properties.DataSource = dt;
            // The carrier's CarrierData column is the stored value, and CarrierName is what the
            // user sees.
            cboProvider.Properties.ValueMember = "CarrierData";
            cboProvider.Properties.DisplayMember = "CarrierName";




        }

        /// <summary>
        /// Applies one named list to a lookup editor. A missing list leaves the editor untouched. A
        /// free-form list (IsFreeForm == 1) accepts typed text as a new value. A one-item list with
        /// no current value selects that item, and the list's DefaultValue fills an empty editor.
        /// Finally, a current value that is not among the items is cleared, but only for lists that
        /// are not free-form. The old text stays visible as a red prompt. Example: "Retired" in a
        /// non-free-form list of ["Active", "Inactive"] becomes a null value with a red "Retired"
        /// prompt.
        /// </summary>
        void getDropDownList(LookUpEdit cbo, string listName, Dictionary<string, EMDropDownListItemData> dropDownDataDict)
        {
            dropDownDataDict.TryGetValue(listName, out var categoryRecord);
            if (categoryRecord == null) return;

            if (categoryRecord.IsFreeForm == 1)
            {
                cbo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                cbo.Properties.AcceptEditorTextAsNewValue = DefaultBoolean.True;
                // On a free-form list the current value, or an empty string, is shown as a red
                // prompt whenever the editor is empty.
                cbo.Properties.NullValuePrompt = ((cbo.EditValue)?.ToString() ?? "");
                cbo.Properties.NullValuePromptForeColor = Color.Red;
            }

            if (categoryRecord?.Items != null)
            {
                cbo.Properties.DataSource = categoryRecord.Items;
            }


            // An empty list returns here, so no auto-select, default or mismatch check runs.
            if (categoryRecord?.Items?.Count == 0) return;
            // Picks the only item so a single-choice list does not leave a required field blank.
            if (categoryRecord?.Items?.Count == 1 && cbo.EditValue == null) cbo.ItemIndex = 0;

            // The default applies only when nothing is set yet, so an existing contact's stored
            // value wins.
            if (!string.IsNullOrEmpty(categoryRecord.DefaultValue) && cbo.EditValue == null)
            {
                cbo.EditValue = categoryRecord.DefaultValue;
            }

            bool preserveEditValue = false;
            if (!string.IsNullOrEmpty(cbo.EditValue?.ToString()))
            {
                // Trailing spaces are trimmed before the lookup, so "Vendor  " still matches an
                // item "Vendor".
                if (!categoryRecord.Items.Contains(cbo.EditValue?.ToString().TrimEnd()))
                { preserveEditValue = categoryRecord.IsFreeForm != 1; }
            }

            if (preserveEditValue)
            {
                cbo.Properties.NullValuePrompt = cbo.EditValue.ToString();
                cbo.Properties.NullValuePromptForeColor = Color.Red;

                cbo.EditValue = null;
            }
        }

        /// <summary>
        /// Validates first, then saves. The success flyout is shown only when SaveContact returns
        /// without throwing.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            ValidateControls(requiredFields, layoutControlContactInfo);

            // The invalid count feeds both this check and the number shown in the message.
            if (dxValidator.GetInvalidControls().Count() > 0)
            {
                XtraMessageBox.Show(string.Format("There are {0} required fields that need to be filled out before you can save this contact.{1}Please correct any fields with a red X next to them.",
                    dxValidator.GetInvalidControls().Count(), Environment.NewLine),
                    "Required Fields",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            try
            {
                await SaveContact();
            }
            catch (Exception)
            {
                return;
            }
            _FlyoutPanel1.ShowPopup();
            _panelTimer.Start();
        }

        /// <summary>
        /// EndEdit pushes pending editor values into ParentContact before it is saved. A new
        /// contact is inserted and then adopted by the host window; an existing one is saved in
        /// full. Any exception is shown to the user and then rethrown to the caller.
        /// </summary>
        public async Task SaveContact()
        {
            try
            {
                EMContactBindingSource.EndEdit();

                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var contactRepo = new EMContactRepository(context);

                    // Salutation is copied from the combo by hand, and a null selection is stored
                    // as an empty string.
                    ParentContact.Salutation = cboSalutation.EditValue != null ? cboSalutation.EditValue.ToString() : string.Empty;

                    if (LocalContactID == 0)
                    {
                        // Add returns the stored entity, and its ID becomes LocalContactID. From
                        // then on the control treats the contact as existing, so the next save
                        // takes the update branch.
                        ParentContact = contactRepo.Add(ParentContact);
                        LocalContactID = ParentContact.ID;

                        // The host form is tagged with the ID plus "cnt"; for example, ID 42 gives
                        // "42cnt".
                        ParentForm.Tag = ParentContact.ID + "cnt";
                        ParentForm.Text = txtFirstName.Text + " " + txtLastName.Text;

                        ((MainContactWindow)ParentForm).EntityID = LocalContactID;
                        ((MainContactWindow)ParentForm).ToggleAllRibbonItems(true);
                        ((MainContactWindow)ParentForm).ToggleAccordionControlItems(true);

                        Functions.ContactName = txtFirstName.Text + " " + txtLastName.Text;

                        // The window title is rebuilt from the newly assigned ID.
                        Text = subs.GetContactTitle(int.Parse(LocalContactID.ToString()));

                        ((MainContactWindow)ParentForm).CorporateDivisionID = CDivID;

                    }
                    else
                    {
                        await contactRepo.SaveFullRecordAsync(ParentContact);
                    }

                    // This runs after the insert or update, so a new contact is sent with its real
                    // ID rather than 0.
                    if (chkAddToOutlook.Checked)
                    {
                        ContactBridge.SendContactsToOutlook(new int[] { LocalContactID });
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An Error has Occured:" + Environment.NewLine + ex.Message);

                // Rethrowing lets btnSave_Click see the failure and skip the success flyout.
                throw ex;
            }
        }

        /// <summary>
        /// The timer stops on its first tick, so the flyout stays up for one timer interval.
        /// </summary>
        private void _panelTimer_Tick(object sender, EventArgs e)
        {
            _FlyoutPanel1.HidePopup();
            _panelTimer.Stop();
        }

        /// <summary>
        /// An empty box is skipped. An invalid address is shown an error and then cleared.
        /// </summary>
        private void txtWorkEmail_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtWorkEmail.Text))
            {
                if (!ValidateEmail(txtWorkEmail.Text, "Work")) txtWorkEmail.Text = string.Empty;
            }
        }

        private void txtOtherEmail_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtOtherEmail.Text))
            {
                if (!ValidateEmail(txtOtherEmail.Text, "Other")) txtOtherEmail.Text = string.Empty;
            }
        }

        /// <summary>
        /// Returns false for an invalid address. The message mentions the required field only for
        /// the Work box, and only when CheckEmailRequired has set emailAddressRequired.
        /// </summary>
        private bool ValidateEmail(string email, string sender)
        {
            if (!subs.ValidateEmailAddressBoolean(email))
            {
                if (emailAddressRequired && sender == "Work")
                {
                    XtraMessageBox.Show("This does not appear to be a valid e-mail address and Work e-mail address is a required piece of information. Please try again.");
                }
                else
                {
                    XtraMessageBox.Show("This does not appear to be a valid e-mail address. Please try again.");
                }

                return false;
            }
            return true;
        }

        /// <summary>
        /// Non-empty phone text is replaced with FormatPhoneFromText's result when the box loses
        /// focus. The direct, other, mobile and fax handlers below work the same way.
        /// </summary>
        private void txtHomePhone_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtHomePhone.Text))
            {
                var S = subs.FormatPhoneFromText(txtHomePhone.Text);
                txtHomePhone.Text = S;
            }
        }

        private void txtDirectPhone_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtDirectPhone.Text))
            {
                var S = subs.FormatPhoneFromText(txtDirectPhone.Text);
                txtDirectPhone.Text = S;
            }
        }

        private void txtOtherPhone_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtOtherPhone.Text))
            {
                var S = subs.FormatPhoneFromText(txtOtherPhone.Text);
                txtOtherPhone.Text = S;
            }
        }

        private void txtMobilePhone_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtMobilePhone.Text))
            {
                var S = subs.FormatPhoneFromText(txtMobilePhone.Text);
                txtMobilePhone.Text = S;
            }
        }

        private void txtDirectFax_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtDirectFax.Text))
            {
                var S = subs.FormatPhoneFromText(txtDirectFax.Text);
                txtDirectFax.Text = S;
            }
        }

        /// <summary>
        /// SMS is offered only when both a carrier and a mobile number are present. Otherwise the
        /// checkbox is disabled and unchecked, so a stale check is not kept.
        /// cboProvider_EditValueChanged repeats this test.
        /// </summary>
        private void txtMobilePhone_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cboProvider.Text) & !string.IsNullOrEmpty(txtMobilePhone.Text))
            {
                chkSMS.Enabled = true;
            }
            else
            {
                chkSMS.Enabled = false;
                chkSMS.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Acts only when the value is an EMCompany; a null value leaves the division, text and
        /// contact untouched. A real company resets CDivID from it, builds the address block and
        /// assigns the company to ParentContact.
        /// </summary>
        private void cboCompany_EditValueChanged(object sender, EventArgs e)
        {
            if (cboCompany.EditValue is EMCompany thisCompany)
            {

                    CDivID  = subs.getDivisionFromRecord(HistoryType.Company, thisCompany.ID);
                

                // An empty AddressLine2 gives a single street line; otherwise the two lines are
                // joined with a newline.
                var AddressLine = string.IsNullOrEmpty(thisCompany.AddressLine2) ? $"{thisCompany.Address}" : $"{thisCompany.Address}{Environment.NewLine}{thisCompany.AddressLine2}";
                var LocAppend = !string.IsNullOrEmpty(thisCompany.Location) ? $"{Environment.NewLine}{thisCompany.Location}" : "";

                // The block reads: name, an optional location line, the street lines, "City, ST
                // Zip", then the main phone. For example: "Acme", "12 Main St", "Springfield, IL
                // 62701", "555-0100".
                var strAddress = $"{thisCompany.Name}{LocAppend}{Environment.NewLine}{AddressLine}{Environment.NewLine}" +
                    $"{thisCompany.ZipCodeInfo.City}, {thisCompany.ZipCodeInfo.State} {thisCompany.ZipCodeInfo.ZipCode}{Environment.NewLine}" +
                    $"{thisCompany.MainPhoneNumber}";

                txtCompanyInfo.Text = strAddress;

                // NullText shows the company name whenever the editor's value is empty.
                cboCompany.Properties.NullText = thisCompany.Name;

                ParentContact.Company = thisCompany;

            }

        }

        private void cboProvider_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cboProvider.Text) & !string.IsNullOrEmpty(txtMobilePhone.Text))
            {
                chkSMS.Enabled = true;
            }
            else
            {
                chkSMS.Enabled = false;
                chkSMS.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// Changing the contact type re-checks whether the Work e-mail is required.
        /// </summary>
        private async void cboType_EditValueChanged(object sender, EventArgs e)
        {
            await CheckEmailRequired();
        }

        /// <summary>
        /// The e-mail is required when the selected value contains "*". It is also required when
        /// the typed text exactly matches an active "Contact Types" entry that contains "*"; that
        /// second list is read without a division filter. The flag only changes the caption and
        /// ValidateEmail's wording.
        /// </summary>
        private async Task CheckEmailRequired()
        {
            if (cboType.EditValue != null && cboType.EditValue.ToString().Contains("*") || (!string.IsNullOrEmpty(this.cboType.Text) && (await new EMDropDownValues(new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID)).GetActiveDropDownValuesNoCorp("Contact Types")).Any(value =>
                value == cboType.Text && value.Contains("*"))))
            {
                layoutItemWorkEmail.AllowHtmlStringInCaption = true;
                layoutItemWorkEmail.Text = "E-mail: <color=red>*</color>";
                emailAddressRequired = true;
            }
            else
            {
                layoutItemWorkEmail.AllowHtmlStringInCaption = true;
                layoutItemWorkEmail.Text = "E-mail:";
                emailAddressRequired = false;
            }
        }

        /// <summary>
        /// Opens the contact report for LocalContactID, which is still 0 for a contact that has not
        /// been saved.
        /// </summary>
        private void layoutGroupMainInfo_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            subs.OpenReport("ContactReport", em7User.CurrentUser.UserID.ToString(), LocalContactID.ToString(), LocalContactID.ToString(), string.Format("Contact Report {0}", LocalContactID), "Contact Report");
        }

        /// <summary>
        /// Does nothing when the contact has no web password. Otherwise it shows the password and,
        /// if the user answers Yes, records a password request keyed by the Work e-mail. The Work
        /// e-mail serves as the username, so it must be filled in.
        /// </summary>
        private void btnRevealPassword_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ParentContact.WebPassword))
            {
                if (!string.IsNullOrEmpty(txtWorkEmail.Text))
                {
                    if (XtraMessageBox.Show("The web password for this contact is:" + Environment.NewLine +
                        ParentContact.WebPassword + Environment.NewLine + Environment.NewLine +
                        "Would you like to also make a web request for this customer so you can send them an e-mail?", "Web Password", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        SqlCommand sqlResetPWCmd = new SqlCommand();
                        // The address goes in as the @Email parameter, not spliced into the
                        // command text.
                        sqlResetPWCmd.CommandText = "InsertPasswordRequest @Email";
                        sqlResetPWCmd.Parameters.AddWithValue("@Email", txtWorkEmail.Text);
                        subs.PerformUpdateQry(sqlResetPWCmd);
                    }
                }
                else
                {
                    XtraMessageBox.Show("Although this contact has been assigned a web password, there is no Work E-mail address to use as the username." + Environment.NewLine +
                        "Please supply a work e-mail to continue.");
                }
            }
        }

        private void layoutGroupCompany_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // The cast to EMCompany yields null for any other value type, and reading ID would
            // then throw; this relies on the editor only holding EMCompany values.
            if (cboCompany.EditValue != null) subs.OpenCompanySubWindow((cboCompany.EditValue as EMCompany).ID, "CompanyInformation");
        }

        private void txtWorkEmail_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SendEmail(txtWorkEmail.Text);
        }

        private void txtOtherEmail_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SendEmail(txtOtherEmail.Text);
        }

        /// <summary>
        /// A blank address shows a message. Otherwise the address opens in ComposeEmailView
        /// (trimmed) when the user has e-mail integration, or goes to subs.CreateALink when they do
        /// not.
        /// </summary>
        void SendEmail(string email)
        {
            if (string.IsNullOrEmpty(email))
            {
                XtraMessageBox.Show("You must first supply an email address to send to.");
            }
            else if (em7User.CurrentUser.IntegrateOutlookEmail) ComposeEmailView.Open(email.Trim());
            else subs.CreateALink("e-mail", email, "e-mail");
        }

        /// <summary>
        /// Unlike the other handlers, this context uses Functions.ADONet and em7User's ID. Adding a
        /// picture makes two JPEG sizes and shows the larger one. It stores both only when the
        /// contact already has an ID, so an unsaved contact shows the picture without keeping it.
        /// </summary>
        private async void peContactPic_ContextButtonClick(object sender, ContextItemClickEventArgs e)
        {
            using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                var contactRepo = new EMContactRepository(context);

                switch (e.Item.Name.ToString())
                {
                    case "btnAddPic":
                        if (openPicFromFile.ShowDialog(this) == DialogResult.OK && !string.IsNullOrEmpty(openPicFromFile.FileName))
                        {
                            try
                            {
                                byte[] mainPicArray;
                                byte[] smallPicArray;
                                // Both resized copies are made inside the using block, before the
                                // source image is disposed and its file released.
                                using (Image img = Image.FromFile(openPicFromFile.FileName))
                                {
                                    // Main picture is resized to 500 × 500 and the thumbnail to
                                    // 150 × 152.
                                    Image mainResizedPic = subs.ResizeImagesCustom(img, 500, 500, "jpg");
                                    Image smallResizedPic = subs.ResizeImagesCustom(img, 150, 152, "jpg");
                                    ImageConverter converter = new ImageConverter();
                                    mainPicArray = (byte[])converter.ConvertTo(mainResizedPic, typeof(byte[]));
                                    smallPicArray = (byte[])converter.ConvertTo(smallResizedPic, typeof(byte[]));
                                    peContactPic.EditValue = mainPicArray;
                                }

                                if (mainPicArray != null && ParentContact.ID > 0) await contactRepo.AddContactPictures(ParentContact.ID, mainPicArray, smallPicArray);

                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show("Could not load image: " + ex.Message, "Error",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error);
                            }
                        }
                        break;
                    case "btnRemovePic":
                        if (peContactPic.EditValue != null)
                        {
                            // Stored pictures are deleted before the editor is cleared, so an
                            // exception here leaves the picture still on screen.
                            await contactRepo.DeleteContactPictures(ParentContact.ID);

                            peContactPic.EditValue = null;

                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Reacts only to the button tagged "btnRefresh", and reloads whichever grid tab is
        /// showing.
        /// </summary>
        private async void layoutGroupGrids_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag?.ToString() == "btnRefresh")
                switch (tabControlGrids.SelectedTabPage.Name)
                {
                    case "tabFollowUps":
                        await LoadContactFollowUps();
                        break;
                    case "tabNotes":
                        await LoadContactNotes();
                        break;
                }
        }

        private async void tabControlGrids_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // No data is loaded while the grid group is hidden.
            if (layoutGroupGrids.Visibility == LayoutVisibility.Never) return;

            switch (e.Page.Name)
            {
                case "tabFollowUps":
                    await LoadContactFollowUps();
                    break;
                case "tabNotes":
                    await LoadContactNotes();
                    break;
            }
        }

        private async Task LoadContactFollowUps()
        {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var followUpRepo = new EMFollowUpRepository(context);

                // Follow-ups are fetched for ParentContact, and the grid keeps the result list
                // after the context is disposed.
                var followUps = await followUpRepo.GetContactFollowUpsAsync(ParentContact);
                gridContactInfoFollowUps.DataSource = followUps;
            }
        }

        private void viewContactInfoFollowUps_DoubleClick(object sender, EventArgs e)
        {
            if (viewContactInfoFollowUps.GetFocusedRow() is EMFollowUpRecipient fur && fur?.FollowUp != null)
            {
                // The window gets both the follow-up's ID and the recipient row's ID.
                ctlFollowUp followUp = new ctlFollowUp(HistoryType.Contact, fur.FollowUp.ID, 0, fur.ID);
                subs.AddDXToolWindow(followUp, "e-manage Follow-Up Window", null);
            }
        }

        private async Task LoadContactNotes()
        {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var noteRepo = new EMNoteRepository(context);
                var notes = await noteRepo.GetByEMContactAsync(ParentContact);
                gridContactInfoNotes.DataSource = notes;
            }
        }

        /// <summary>
        /// Only the Public and UseAsPopUp cells are copied from e.Value, and that value must be a
        /// bool or the cast throws. An edit to any other column still saves the row as it stands.
        /// </summary>
        private async void viewContactInfoNotes_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var thisNote = viewContactInfoNotes.GetRow(e.RowHandle) as EMNote;

            if (thisNote != null)
            {
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var noteRepo = new EMNoteRepository(context);
                    switch (e.Column.FieldName)
                    {
                        case "Public":
                            thisNote.Public = (bool)e.Value;
                            break;
                        case "UseAsPopUp":
                            thisNote.UseAsPopUp = (bool)e.Value;
                            break;
                    }
                    await noteRepo.UpdateContactNoteAsync(thisNote);
                }
            }
        }

        private void viewContactInfoNotes_DoubleClick(object sender, EventArgs e)
        {
            if (viewContactInfoNotes.GetFocusedRow() is EMNote note)
            {
                // The note opens under the current contact's ID.
                subs.OpenNote(HistoryType.Contact, note.ID, ParentContact.ID);
            }
        }

        /// <summary>
        /// Validates only editors that have a layout item whose caption holds "*". Results build up
        /// in dxValidator, which btnSave_Click reads straight after.
        /// </summary>
        private void ValidateControls(List<BaseEdit> controlList, LayoutControl layoutControl)
        {
            foreach (var edit in controlList)
            {
                var item = layoutControl.GetItemByControl(edit);

                if (item != null)
                {
                    if (item.Text.Contains("*"))
                    {
                        dxValidator.Validate(edit);
                    }
                }
            }
        }

        /// <summary>
        /// validate = true adds " &lt;color=red&gt;*&lt;/color&gt;" once, guarded by the Contains
        /// check, and stops the item from being hidden. false strips the last 21 characters, which
        /// is exactly that suffix's length. For example, "First Name
        /// &lt;color=red&gt;*&lt;/color&gt;" becomes "First Name". That only works when the suffix
        /// is still at the end of the caption.
        /// </summary>
        public static void ApplyRequiredFields<TEntity>(BaseEdit edit, LayoutControl layoutControl, bool validate)
        {
            if (layoutControl != null)
            {
                var li = layoutControl.GetItemByControl(edit);

                if (li != null)
                {
                    if (validate)
                    {
                        li.AllowHtmlStringInCaption = true;
                        li.AllowHide = false;
                        if (!li.Text.Contains("*")) li.Text += " <color=red>*</color>";
                    }
                    else
                    {
                        if (li.Text.Contains("*"))
                        {
                            li.Text = li.Text.Substring(0, li.Text.Length - 21);
                            li.AllowHide = true;
                        }
                    }
                }
            }

        }

    }
}
