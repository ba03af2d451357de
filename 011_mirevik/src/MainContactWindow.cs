/*
 * Hosts one contact record as a ribbon form with a hamburger accordion on the left and tabbed
 * documents on the right; it is built with a contact ID, where 0 or less means a new contact. Load
 * fetches the full record through the repository, fills the header captions and status combo, then
 * assigns EntityID, whose setter shows pop-up notes and applies user rights. Accordion clicks go
 * through ActivateTab, which reuses an open document with the same caption or builds a new user
 * control and adds it as a tab through CreateNewTab. Ribbon buttons open other windows for the
 * current contact, and most of them read _EntityID, _CompanyID and CorporateDivisionID. The
 * accordion state and ribbon layout are restored from user preferences on load and saved back when
 * the user changes them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using mirevik.Updates;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
namespace mirevik
{
    public partial class MainContactWindow : RibbonForm
    {
        /// <summary>
        /// Current contact ID; 0 until Load assigns EntityID, and it stays 0 for a new or unfound
        /// contact.
        /// </summary>
        private int _EntityID;
        private int _CompanyID;
        /// <summary>
        /// Setting this also replaces the status combo's editor with a fresh item list built from
        /// the assigned value.
        /// </summary>
        public int CompanyID
        {
            get => _CompanyID;
            set
            {
                _CompanyID = value;
                ComboBoxStatus.Edit = setDevExpressComboboxOptions(value, "Contact Statuses");
            }
        }

        /// <summary>
        /// Never left at 0 or below by the setter, which falls back to the user's default division.
        /// </summary>
        private int _CorporateDivisionID;
        public int CorporateDivisionID
        {
            get => _CorporateDivisionID;
            set
            {
                // Example: assigning 0 or -1 stores em7User.CurrentUser.DefaultCorporateDivisionID
                // instead, and the combo is rebuilt from that stored ID, not from the incoming
                // value.
                if (value > 0)
                {
                    _CorporateDivisionID = value;
                }
                else
                {
                    _CorporateDivisionID = em7User.CurrentUser.DefaultCorporateDivisionID;
                }

                ComboBoxStatus.Edit = setDevExpressComboboxOptions(_CorporateDivisionID, "Contact Statuses");
            }
        }

        public int EntityID
        {
            get => _EntityID;
            set
            {
                _EntityID = value;

                // A non-positive ID is stored but skips the recent-list entry, the pop-up note
                // check and ApplyRights, so a new contact keeps the designer's button visibility.
                if (value > 0)
                {
                    subs.InsertRecent(1, EntityID);

                    var cnConnect = new SqlConnection(Functions.ADONet);
                    var cmdMisc = new SqlCommand("", cnConnect);
                    cnConnect.Open();
                    cmdMisc.Parameters.AddWithValue("@ContactID", EntityID);
                    // The count comes first so the pop-up window opens only when at least one note
                    // is flagged UseAsPopUp.
                    cmdMisc.CommandText = "Select Count(ContactNoteID) from ContactNotes where UseAsPopUp = 1 and Contactid = @ContactID";

                    if (System.Convert.ToInt32(cmdMisc.ExecuteScalar()) > 0)
                    {
                        // The same command and its @ContactID parameter are reused, so only the
                        // text changes before the command goes to CheckPopUpNotes.
                        cmdMisc.CommandText = "Select Note, Creator, CreateDate from ContactNotesView where contactid = @ContactID and useaspopup = 1";
                        var getPopUpWindow = new CheckPopUpNotes(cmdMisc);
                        subs.AddDXToolWindow(getPopUpWindow, "Important Contact Notes for " + subs.GetContactTitle(EntityID));
                    }

                    // The connection closes only after CheckPopUpNotes has been built with the
                    // command and the tool window has been added.
                    cnConnect.Close();

                    ApplyRights();
                }
            }
        }

        /// <summary>
        /// Only stores the ID; the record is loaded later in MainContactWindow_Load, so properties
        /// that need ThisContact are not ready right after construction.
        /// </summary>
        public MainContactWindow(int ConID)
        {
            InitializeComponent();
            // A ConID of 0 or less leaves tempId at 0, which Load and GetContactInfo treat as a
            // new contact.
            if (ConID > 0)
                tempId = ConID;
        }

        /// <summary>
        /// Shared with ContactInformation, which receives it by ref in ActivateTab and can replace
        /// it.
        /// </summary>
        private EMContact ThisContact;
        private int CDivID;
        string email;
        private MainRecordPictureViewer addPic;
        private int tempId;

        /// <summary>
        /// An async void event handler, so the form can finish showing before the repository call
        /// returns; code that runs later in Load sees ThisContact only after that await.
        /// </summary>
        private async void MainContactWindow_Load(object sender, EventArgs e)
        {
            if (tempId > 0)
            {
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var contactRepo = new EMContactRepository(context);
                    ThisContact = (await contactRepo.GetFullContactRecord(tempId));
                }
            }
            else
            {
                // A placeholder with ID 0 rather than null lets later checks tell a new contact
                // from a failed lookup.
                ThisContact = new EMContact { ID = 0 };
            }

            // ThisContact is null when the repository finds no record for tempId, and a new contact
            // (ID 0) has no company yet: its opener sets CompanyID after Load. In both cases the
            // header fields keep their designer captions until the block below clears them.
            if (ThisContact is not null && ThisContact.ID > 0)
            {
                // Assigns the backing field directly, so the CompanyID setter does not rebuild the
                // combo here; the CorporateDivisionID setter on the next line does that instead.
                _CompanyID = ThisContact.Company.ID;
                CorporateDivisionID = ThisContact.Company.CorporateDivision.ID;
                Text = ThisContact.Salutation + " " + ThisContact.FirstLastName + " - " + ThisContact.Company.Name;
                // Prefers the office phone and falls back to the mobile number; when both are
                // empty the caption becomes an empty string.
                string phoneNumber = !string.IsNullOrEmpty(ThisContact.PhoneNumber) ? ThisContact.PhoneNumber : ThisContact.MobilePhone;
                BarTextPhone.Caption = !string.IsNullOrEmpty(phoneNumber) ? $"Phone: {phoneNumber}" : "";
                email = ThisContact.WorkEmail;

                // The change handler is detached while the stored status is loaded, so filling the
                // combo does not run the status-change logic.
                ComboBoxStatus.EditValueChanged -= ComboBoxStatus_EditValueChanged;
                ComboBoxStatus.EditValue = ThisContact.Status;
                ComboBoxStatus.EditValueChanged += ComboBoxStatus_EditValueChanged;

                BarTextCreatedBy.Caption = $"Created By: {ThisContact.CreatedBy?.FullName}";
                BarTextCreatedDate.Caption = $"Created Date: {ThisContact.CreateDate}";
            }

            // Runs the EntityID setter for every load, including 0, which then skips the note
            // check and rights.
            EntityID = tempId;

            // Turns the form into a borderless child that fills its container rather than a
            // separate top-level window.
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
            Dock = DockStyle.Fill;
            RCMainContactWindow.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            BtnDockWindow.Visibility = BarItemVisibility.Never;

            BtnAlwaysOnTop.Visibility = BarItemVisibility.Never;

            // Covers both a new contact and a repository miss: every ribbon item and accordion
            // entry is disabled and the header captions are cleared.
            if (ThisContact is null || ThisContact.ID == 0)
            {
                ToggleAllRibbonItems(false);
                ToggleAccordionControlItems(false);

                BarTextCreatedBy.Caption = string.Empty;
                BarTextCreatedDate.Caption = string.Empty;
                BarTextPhone.Caption = string.Empty;
            }

            // Restores the last saved accordion state, defaulting to minimized;
            // ACMainContactWindow_StateChanged writes it back.
            ACMainContactWindow.OptionsMinimizing.State = UserPreferences.Current.GetEnum<AccordionControlState>("emanage.contact_accordion_layout", AccordionControlState.Minimized);
            // Restores the ribbon command layout, defaulting to Classic;
            // RCMainContactWindow_CommandLayoutChanged writes it back.
            RCMainContactWindow.CommandLayout = UserPreferences.Current.GetEnum<CommandLayout>("emanage.contact_ribbon_layout", CommandLayout.Classic);

            if (em7User.CurrentUser.CustomizationType == (int)Functions.eCustomizationType.EVRIDEX)
                BtnCreateQuickQuote.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Runs each time the form gains focus, so a status changed elsewhere shows when the user
        /// returns to this window.
        /// </summary>
        private void MainContactWindow_Activated(object sender, EventArgs e)
        {
            if (_EntityID > 0)
            {
                // Detached so writing the database value into the combo does not trigger
                // ComboBoxStatus_EditValueChanged.
                ComboBoxStatus.EditValueChanged -= ComboBoxStatus_EditValueChanged;
                var cnConnect = new SqlConnection(Functions.ADONet);
                var cmdGetStatus = new SqlCommand();
                cmdGetStatus.Connection = cnConnect;
                cnConnect.Open();
                // A NULL status comes back as an empty string and trailing spaces are removed, so
                // the combo gets text that can match its items.
                cmdGetStatus.CommandText = "Select isnull(rtrim(ContactStatus), '') from Contacts where ContactID = @ContactID";
                cmdGetStatus.Parameters.AddWithValue("@ContactID", _EntityID);
                ComboBoxStatus.EditValue = cmdGetStatus.ExecuteScalar();
                cnConnect.Close();
                ComboBoxStatus.EditValueChanged += ComboBoxStatus_EditValueChanged;
            }
        }

        /// <summary>
        /// Shows or hides buttons by the logged-in user's rights; called only from the EntityID
        /// setter when the ID is positive.
        /// </summary>
        private void ApplyRights()
        {
            BtnNewProjectOpportunity.Visibility = (BarItemVisibility)convertTrueFalse(Globals.LoggedInUser.CheckRight("Create Projects"));
            BtnAddFullContact.Visibility = (BarItemVisibility)convertTrueFalse(Globals.LoggedInUser.CheckRight("Add Company Contacts"));
            BtnAddQuickContact.Visibility = (BarItemVisibility)convertTrueFalse(Globals.LoggedInUser.CheckRight("Add Company Contacts"));
            BtnNewServiceAgreement.Visibility = (BarItemVisibility)convertTrueFalse(Globals.LoggedInUser.CheckRight("Manage Service Agreements"));
            BtnSyncContactOutlook.Visibility = (BarItemVisibility)convertTrueFalse(Globals.LoggedInUser.CheckRight("Can Synchronize Contacts with Outlook"));
            BtnDeleteContact.Visibility = (BarItemVisibility)convertTrueFalse(Globals.LoggedInUser.CheckRight("Delete Contacts"));
        }

        /// <summary>
        /// Returns 0 for true and 1 for false; cast to BarItemVisibility, 0 is Always and 1 is
        /// Never, so a granted right shows the button.
        /// </summary>
        private int convertTrueFalse(bool check)
        {
            int returnValue = 1;
            if (check)
            {
                returnValue = 0;
            }
            else if (!check)
            {
                returnValue = 1;
            }
            return returnValue;
        }

        /// <summary>
        /// Builds a new combo editor from the drop-down list rows for a division and list name,
        /// adding each row's DropDownListItemtext in order.
        /// </summary>
        public RepositoryItemComboBox setDevExpressComboboxOptions(int CorpDivID, string DListText)
        {
            DataRow[] dt = subs.LoadDevExDropDownList(CorpDivID, DListText);
            var rpditem = new RepositoryItemComboBox();
            int cnt = 0;
            // GetUpperBound(0) is the last index, so the loop runs through it inclusively; an
            // empty array gives -1 and the loop adds nothing.
            var upperBound = dt.GetUpperBound(0);
            while (cnt <= upperBound)
            {
                rpditem.Items.Add(dt[cnt]["DropDownListItemtext"]);
                cnt += 1;
            }

            return rpditem;
        }

        /// <summary>
        /// Loops over every bar item registered with the ribbon, including hidden ones and the
        /// expand/collapse item.
        /// </summary>
        public void ToggleAllRibbonItems(bool enableButtons)
        {
            foreach (BarItem btn in RCMainContactWindow.Items)
                btn.Enabled = enableButtons;
        }

        /// <summary>
        /// Changes only second-level entries; the Modules and History group headers keep their
        /// state.
        /// </summary>
        public void ToggleAccordionControlItems(bool enableButtons)
        {
            foreach (AccordionControlElement element in ACMainContactWindow.Elements)
            {
                foreach (var subelement in element.Elements)
                    subelement.Enabled = enableButtons;
            }

            // On enable, the three service entries go back to disabled, matching their designer
            // settings, so enabling never turns them on.
            if (enableButtons)
            {
                accServiceContracts.Enabled = false;
                accServiceTickets.Enabled = false;
                accServiceableItems.Enabled = false;
            }
        }

        /// <summary>
        /// Central opener for accordion pages: WindowName picks the control and WindowCaption is
        /// the tab caption that isDocumentActive later searches for.
        /// </summary>
        public async void ActivateTab(string WindowName, string WindowCaption)
        {
            // With no saved contact only the contact information page can open, since the other
            // pages need a real ID.
            if (EntityID == 0 && WindowName != "qtContactInformation")
                return; // Don't close the window because clicking a small button with the main controls disabled could be the cause
            // Each request, even one that reuses an open tab, appends the caption and a comma
            // separator to the user's session log.
            Functions.CurrentUserLog.SubWindows += WindowCaption + ", ";
            if (isDocumentActive(WindowCaption))
                return; // Don't open the window again

            // Reloads the record when Load's repository call returned null.
            if (ThisContact is null)
            {
                await GetContactInfo();
            }
            switch (WindowName ?? "")
            {
                case "qtContactInformation":
                    {
                        // Contact information gets the IDs and the shared record by ref and is
                        // added without StandardControlSettings, unlike the history pages.
                        var frm = new ContactInformation(_EntityID, _CompanyID, ref ThisContact, CorporateDivisionID);
                        if (EntityID > 0)
                            CreateNewTab(frm, WindowCaption, WindowName);
                        else
                        {
                            // For a new contact the form title is set before the tab is added.
                            Text = "New Contact";
                            CreateNewTab(frm, WindowCaption, WindowName);
                        }

                        break;
                    }

                case "qtProjects":
                    {
                        var frm = new hstProjects(HistoryType.Contact, EntityID);
                        StandardControlSettings(frm);
                        CreateNewTab(frm, WindowCaption, WindowName);
                        break;
                    }

                case "qtLeads":
                    {
                        // CDivID is passed as the division here while other pages use
                        // CorporateDivisionID.
                        var frm = new hstSalesLeads(HistoryType.Contact, EntityID, CDivID);
                        StandardControlSettings(frm);
                        CreateNewTab(frm, WindowCaption, WindowName);
                        break;
                    }

                case "qtemail":
                    {
                        XtraMessageBox.Show("Email tracking history coming soon…");
                        break;
                    }

                case "qtViewAllHistory":
                    {
                        var frm = new hstContactFull(HistoryType.Contact, EntityID);
                        StandardControlSettings(frm);
                        CreateNewTab(frm, WindowCaption, WindowName);
                        break;
                    }

                case "qtNotes":
                    {
                        var frm = new hstNotes(HistoryType.Contact, EntityID);
                        StandardControlSettings(frm);
                        CreateNewTab(frm, WindowCaption, WindowName);
                        break;
                    }

                case "qtEvents":
                    {
                        var frm = new hstEvents(HistoryType.Contact, EntityID);
                        StandardControlSettings(frm);
                        CreateNewTab(frm, WindowCaption, WindowName);
                        break;
                    }

                case "qtDocuments":
                    {
                        var frm = new DocumentModule(HistoryType.Contact, EntityID, CorporateDivisionID);
                        StandardControlSettings(frm);
                        CreateNewTab(frm, WindowCaption, WindowName);
                        break;
                    }

                case "qtMessages":
                    {
                        var frm = new hstPhoneCalls(HistoryType.Contact, EntityID);
                        StandardControlSettings(frm);
                        CreateNewTab(frm, WindowCaption, WindowName);
                        break;
                    }

                case "qtFollowUps":
                    {
                        var frm = new hstFollowUps(HistoryType.Contact, EntityID);
                        StandardControlSettings(frm);
                        CreateNewTab(frm, WindowCaption, WindowName);
                        break;
                    }

                case "qtHelpDesk":
                    {
                        var frm = new hstSupport(HistoryType.Contact, EntityID);
                        StandardControlSettings(frm);
                        CreateNewTab(frm, WindowCaption, WindowName);
                        break;
                    }

                case "qtMailMerges":
                    {
                        break;
                    }
                case "qtStatusChanges":
                    {
                        var frm = new hstStatusChanges(HistoryType.Contact, _EntityID);
                        StandardControlSettings(frm);
                        CreateNewTab(frm, WindowCaption, WindowName);
                        break;
                    }
            }
        }

        /// <summary>
        /// Repeats Load's lookup: a positive tempId fetches the full record, and otherwise it
        /// creates a placeholder with ID 0.
        /// </summary>
        private async Task GetContactInfo()
        {
            if (tempId > 0)
            {
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var contactRepo = new EMContactRepository(context);
                    ThisContact = (await contactRepo.GetFullContactRecord(tempId));
                }
            }
            else
            {
                ThisContact = new EMContact
                {
                    ID = 0
                };
            }
        }

        /// <summary>
        /// Attaching DocumentSettings before AddDocument gives the tab its caption, which
        /// isDocumentActive uses to find it again.
        /// </summary>
        public void CreateNewTab(UserControl newForm, string WindowCaption, string WindowName)
        {
            // Begin/EndUpdate wraps the add and activate steps in one update of the tabbed view.
            docManagerControl.View.BeginUpdate();
            var ds = new DocumentSettings();
            ds.Caption = WindowCaption;
            DevExpress.Utils.Base.BasePropertiesProvider.Attach(newForm, ds);
            docManagerControl.View.AddDocument(newForm);
            docManagerControl.View.ActivateDocument(newForm);
            docManagerControl.View.EndUpdate();
        }

        /// <summary>
        /// Prepares a history control for tab use by clearing its text, applying the app's colors,
        /// docking it to fill and showing it.
        /// </summary>
        public void StandardControlSettings(UserControl f)
        {
            f.Text = "";
            subs.UserControlBackgroundChanger(f);
            subs.ReccursiveColorChangeRemade(f);
            f.Dock = DockStyle.Fill;
            f.Show();
        }

        /// <summary>
        /// Looks through docked tabs first, then floating documents; a match is brought forward and
        /// returns true so ActivateTab opens no second copy.
        /// </summary>
        private bool isDocumentActive(string caption)
        {
            BaseDocumentCollection coll = TabbedView1.Documents;
            foreach (BaseDocument doc in coll)
            {
                if (ReferenceEquals(doc.Caption, caption))
                {
                    docManagerControl.View.ActivateDocument(doc.Control);
                    return true;
                }
            }

            FloatDocumentCollection coll1 = TabbedView1.FloatDocuments;
            foreach (BaseDocument doc1 in coll1)
            {
                if (ReferenceEquals(doc1.Caption, caption))
                {
                    docManagerControl.View.ActivateDocument(doc1.Control);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Each accordion handler passes a fixed window name and caption; changing a caption here
        /// changes which open tab is reused.
        /// </summary>
        private void accContactInformation_Click(object sender, EventArgs e)
        {
            ActivateTab("qtContactInformation", "Contact Information");
        }

        private void accProjects_Click(object sender, EventArgs e)
        {
            ActivateTab("qtProjects", "Projects");
        }

        private void accLeads_Click(object sender, EventArgs e)
        {
            ActivateTab("qtLeads", "Leads");
        }

        private void accServiceContracts_Click(object sender, EventArgs e)
        {
            ActivateTab("qtSAG", "Service Contracts");
        }

        private void accServiceableItems_Click(object sender, EventArgs e)
        {
            ActivateTab("qtServiceItems", "Serviceable Items");
        }

        private void accServiceTickets_Click(object sender, EventArgs e)
        {
            ActivateTab("qtServiceTickets", "Service Tickets");
        }

        private void accHistoryViewAll_Click(object sender, EventArgs e)
        {
            ActivateTab("qtViewAllHistory", "View All History");
        }

        private void accHistoryStatusChanges_Click(object sender, EventArgs e)
        {
            ActivateTab("qtStatusChanges", "Status Changes");
        }


        private void accHistoryNotes_Click(object sender, EventArgs e)
        {
            ActivateTab("qtNotes", "Notes");
        }

        private void accHistoryDocuments_Click(object sender, EventArgs e)
        {
            ActivateTab("qtDocuments", "Documents");
        }

        private void accHistoryMessages_Click(object sender, EventArgs e)
        {
            // The tab caption is "Messages" though the accordion entry reads "Phone Messages".
            ActivateTab("qtMessages", "Messages");
        }

        private void accHistoryFollowUps_Click(object sender, EventArgs e)
        {
            ActivateTab("qtFollowUps", "Follow-ups");
        }

        private void accHistoryEvents_Click(object sender, EventArgs e)
        {
            ActivateTab("qtEvents", "Events");
        }

        private void accHistoryHelpDesk_Click(object sender, EventArgs e)
        {
            ActivateTab("qtHelpDesk", "Help Desk Incidents");
        }


        private void BtnAddQuickContact_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new QuickContact(_CompanyID, CorporateDivisionID);
            subs.AddDXToolWindow(frm, "Add Quick Contact");
        }

        private void BtnAddFullContact_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A window for ID 0 with this company opens a new contact under the same company.
            subs.OpenContactWindow(0, _CompanyID);
        }

        private void BtnCreateLeadRecord_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new ctlNewLead(CorporateDivisionID, EntityID, 0);
            subs.AddDXToolWindow(frm, "Add / Edit Lead Record");
        }

        private void BtnNewProjectOpportunity_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Outside the EVRIDEX customization a separate add-project form opens; EVRIDEX users
            // get the full project window instead.
            if (em7User.CurrentUser.CustomizationType != (int)Functions.eCustomizationType.EVRIDEX)
            {
                var frm = new AddNewProject();
                frm.companyId = _CompanyID;
                frm.contactId = _EntityID;
                frm.Show();
            }
            else
            {
                var frm = (mirevik.ProjectMainForm)subs.OpenNewBaseWindow("prj", 0);
                frm.ThisProject = new EMProject() { ID = 0, CorporateDivision = new EMCorporateDivision() { ID = CorporateDivisionID }, Company = new EMCompany() { ID = _CompanyID } };
                // The project information tab has to be active before the next lines read
                // ActiveDocument, which they cast to the quick-quote pool control.
                frm.ActivateTab("qtProjectInformation", "Project Information");
                frm.Text = "New Project";
                var docPool = (mirevik.Project.QuickQuote.QuickQuotePool)frm.DocManagerControl.View.ActiveDocument.Control;
                docPool.companyId = _CompanyID;
                docPool.newContactId = _EntityID;
            }
        }

        private void BtnAttachDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new ctlAttachDocuments(new EMContact() { ID = EntityID });
            frm.Text += " to " + subs.GetContactTitle(_EntityID);
            frm.Show();
        }

        private void BtnAddNoteAlert_ItemClick(object sender, ItemClickEventArgs e)
        {
            subs.OpenNote(HistoryType.Contact, 0, _EntityID);
        }

        private void BtnCreateQuickQuote_ItemClick(object sender, ItemClickEventArgs e)
        {
            subs.CheckChildCompanyNotes(_CompanyID);
            subs.CheckChildContactNotes(EntityID);
            var frm = new mirevik.Project.QuickQuote.dxQuickQuote(_CompanyID, EntityID);
            frm.Text = "Quick Quote For " + subs.GetCompanyName(_CompanyID);
            subs.AddNewMDIWindow(frm);
        }

        private void BtnDeleteContact_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing is deleted unless the user answers Yes.
            if (XtraMessageBox.Show("Delete this contact?", "Confirm Contact Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                var deleteProc = new SqlCommand();
                var deleteQry = new SqlCommand();
                // The contact's project links are removed first, then the DeleteContact procedure
                // runs, and only then does the window close.
                deleteQry.CommandText = "DELETE From ProjectContacts WHERE ContactID = @ContactID";
                deleteQry.Parameters.AddWithValue("@ContactID", _EntityID);
                subs.PerformUpdateQry(deleteQry);
                deleteProc.CommandText = "DeleteContact @ContactID";
                deleteProc.Parameters.AddWithValue("@ContactID", _EntityID);
                subs.PerformUpdateQry(deleteProc);
                Close();
            }
            else
            {
                XtraMessageBox.Show("Delete Aborted");
            }
        }

        private void BtnAddToGroups_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new GroupManager(EntityID);
            subs.AddDXToolWindow(frm, "Add Contact to Group(s)");
        }

        /// <summary>
        /// Uses the work email, or the other email when the work email is null or empty; the chosen
        /// address is trimmed at the end.
        /// </summary>
        private void btnNewEmail_Click(object sender, EventArgs e)
        {
            string emailAddress = !string.IsNullOrEmpty(ThisContact?.WorkEmail) ? ThisContact.WorkEmail.TrimEnd() : ThisContact?.OtherEmail?.TrimEnd();
            switch (emailAddress)
            {
                case null:
                case "":
                    {
                        XtraMessageBox.Show("You must first supply an email address to send to.");
                        break;
                    }

                default:
                    // With Outlook integration the app's compose view opens; otherwise the address
                    // goes to subs.CreateALink.
                    if (em7User.CurrentUser.IntegrateOutlookEmail)
                    {
                        mirevik.Email.ComposeEmail.ComposeEmailView.Open(people: new[] { emailAddress.Trim() });
                    }
                    else
                    {
                        subs.CreateALink("e-mail", emailAddress, "e-mail");
                    }

                    break;
            }
        }


        private void BtnSendTextMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            string phone_full;
            string carrier = null;
            phone_full = ThisContact.MobilePhone;
            carrier = ThisContact.Provider;

            var frmSMSTypeChooser = new SMSTypeChooser();
            subs.AddDXToolWindow(frmSMSTypeChooser, "Send SMS Text Message");
            // The displayed number comes from FormatPhoneSMS, which the substrings below cut by
            // fixed positions.
            phone_full = subs.FormatPhoneSMS(_EntityID)?.ToString();
            // Example: "555-123-4567" gives "555", "123" and "4567"; a shorter or differently
            // shaped string makes Substring throw.
            frmSMSTypeChooser.Num1.Text = phone_full.Substring(0, 3);
            frmSMSTypeChooser.Num2.Text = phone_full.Substring(4, 3);
            frmSMSTypeChooser.Num3.Text = phone_full.Substring(8, 4);
            frmSMSTypeChooser.AxAeEntrybox4.Text = carrier;
            frmSMSTypeChooser.AxAeEntryBox3.Focus();
            frmSMSTypeChooser.initiatedby = (short)CommunicationType.Contact;
        }

        private void BtnAddPhoneMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            subs.OpenPhoneCall2("Contact", _EntityID);
        }

        private void BtnMailMerge_ItemClick(object sender, ItemClickEventArgs e)
        {
            ContactMenu.WriteALetter(_EntityID, "");
        }

        private void BtnScheduleEvent_ItemClick(object sender, ItemClickEventArgs e)
        {
            // After scheduling, the shared SalesLeadNumber is reset to 0.
            ContactMenu.EventSchedule(_EntityID, 0, 0);
            Functions.SalesLeadNumber = 0;
        }

        private void BtnCreateFollowUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            subs.NewFollowUp(HistoryType.Contact, 0, _EntityID, subs.GetContactTitle(_EntityID));
        }

        private void BtnSyncContactOutlook_ItemClick(object sender, ItemClickEventArgs e)
        {
            ContactBridge.SendContactsToOutlook(new[] { _EntityID });
        }

        private void BtnExploreCompany_ItemClick(object sender, ItemClickEventArgs e)
        {
            subs.ExploreLocations(_CompanyID, DragRecordType.Contact, _EntityID);
        }

        private void btnViewCompanyRecord_ItemClick(object sender, ItemClickEventArgs e)
        {
            subs.OpenCompanySubWindow(_CompanyID, "");
        }

        private void BtnDrivingDirections_ItemClick(object sender, ItemClickEventArgs e)
        {
            var frm = new DrivingDirections();
            frm.Owner = this;
            frm.LoadLocation("To", _CompanyID);
            subs.StartToolWindow(frm);
        }

        private void BtnNewServiceTicket_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The three service buttons check company and contact notes before opening their
            // forms.
            subs.CheckChildCompanyNotes(_CompanyID);
            subs.CheckChildContactNotes(EntityID);
            subs.STicket(0, _CompanyID);
        }

        private void BtnCreateSupportIncident_ItemClick(object sender, ItemClickEventArgs e)
        {
            subs.CheckChildCompanyNotes(_CompanyID);
            subs.CheckChildContactNotes(EntityID);
            subs.CreateHelpDesk(_EntityID, "Contact", CorporateDivisionID);
        }

        private void BtnNewServiceAgreement_ItemClick(object sender, ItemClickEventArgs e)
        {
            subs.CheckChildCompanyNotes(_CompanyID);
            subs.CheckChildContactNotes(EntityID);
            subs.ServiceAgreement(0, _CompanyID);
        }


        /// <summary>
        /// Detaches the form from its owner, MDI parent and parent so it stands alone, then shows
        /// the dock and always-on-top buttons in place of break-out.
        /// </summary>
        private void BtnBreakOut_ItemClick(object sender, ItemClickEventArgs e)
        {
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
            // Topmost is cleared first so a form that was pinned while floating is not left pinned
            // once it is docked again.
            if (TopMost)
                TopMost = false;
            IsMdiContainer = false;
            // Reattaches to the explorer window as owner and MDI parent and brings back the
            // break-out button.
            Owner = Functions.ShowExplorer;
            MdiParent = Functions.ShowExplorer;
            BtnDockWindow.Visibility = BarItemVisibility.Never;
            BtnAlwaysOnTop.Visibility = BarItemVisibility.Never;
            BtnBreakOut.Visibility = BarItemVisibility.Always;
        }

        /// <summary>
        /// Acts only when the loaded contact has a non-empty Status; Load and Activated detach this
        /// handler while they set the value.
        /// </summary>
        private void ComboBoxStatus_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ThisContact?.Status))
            {
                subs.changeSAGStatus(ThisContact?.Status, _EntityID);
            }
        }

        private void BtnAlwaysOnTop_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (TopMost)
            {
                TopMost = false;
            }
            else
            {
                TopMost = true;
            }
        }

        private void ACMainContactWindow_StateChanged(object sender, EventArgs e)
        {
            // Writes the preference only when the new state differs from the stored one, so
            // unchanged states cause no writes.
            if (UserPreferences.Current.GetEnum<AccordionControlState>("emanage.contact_accordion_layout", AccordionControlState.Minimized) != ACMainContactWindow.OptionsMinimizing.State)
            {
                UserPreferences.Current.SetEnum<AccordionControlState>("emanage.contact_accordion_layout", ACMainContactWindow.OptionsMinimizing.State);
            }
        }

        private void RCMainContactWindow_CommandLayoutChanged(object sender, CommandLayoutChangedEventArgs e)
        {
            // Stores the ribbon layout only when it differs from the saved value, with the same
            // default of Classic that Load uses.
            if (UserPreferences.Current.GetEnum<CommandLayout>("emanage.contact_ribbon_layout", CommandLayout.Classic) != RCMainContactWindow.CommandLayout)
            {
                UserPreferences.Current.SetEnum<CommandLayout>("emanage.contact_ribbon_layout", RCMainContactWindow.CommandLayout);
            }
        }
    }
}
