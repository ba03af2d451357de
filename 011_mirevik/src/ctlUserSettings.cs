/*
 * Shows the logged-in user's preferences on tabbed pages and saves each one as soon as its editor
 * changes. Loading fills the company and import-template lookups, then copies values from
 * LoggedInUser, em7User.CurrentUser, registry strings and AppSettings into the editors with
 * isRunning set, so the guarded change handlers return early instead of saving. After loading,
 * each guarded handler passes a field name and a string value to UpdateUsersTable, and some also
 * update an in-memory user object or a registry string. The calendar, remembered-report and
 * startup-window pages are loaded only when their tab is selected, and again on every later visit.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
    public partial class ctlUserSettings : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Captured once when the control is built, so a different LoggedInUser later is not seen
        /// here. Load and both picture actions use this value for their data contexts and picture
        /// records.
        /// </summary>
        private readonly int UserID = LoggedInUser.ID;
        private Dictionary<string, List<EMTelerikAlternativeReport>> customReportDict = new Dictionary<string, List<EMTelerikAlternativeReport>>();
        private BindingList<AllowedScheduleRow> EventSchedulingRows;
        /// <summary>
        /// Guard flag: while true, the handlers that check it return without saving. It is set
        /// around LoadUserSettings during Load and around cboSpecVersion_EditValueChanged's own
        /// edits.
        /// </summary>
        private bool isRunning = false;
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraTab.XtraTabControl tabControlUserSettings;
        private DevExpress.XtraTab.XtraTabPage pageMainSettings;
        private DevExpress.XtraTab.XtraTabPage pageOutlookCalendar;
        private DevExpress.XtraTab.XtraTabPage pageRememberedReports;
        private DevExpress.XtraLayout.LayoutControl layoutControlUserSettings;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.CheckEdit chkManagedLeads;
        private DevExpress.XtraEditors.CheckEdit chkMFGDiscount;
        private DevExpress.XtraEditors.CheckEdit chkShowQuickSearch;
        private DevExpress.XtraEditors.CheckEdit chkExpandQuotes;
        private DevExpress.XtraEditors.CheckEdit chkShowPicturesInBOM;
        private DevExpress.XtraEditors.CheckEdit chkAssignHelpDeskToMe;
        private DevExpress.XtraEditors.CheckEdit chkConfirmOnExit;
        private DevExpress.XtraEditors.PictureEdit picProfilePic;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProfilePicture;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemConfirmClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHelpDeskIncidents;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBOMPictures;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemExpandQuotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQuickSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMFGDiscount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLeads;
        private DevExpress.XtraEditors.CheckEdit chkReturnReceipts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReturnReceipts;
        private DevExpress.XtraEditors.ComboBoxEdit cboSpecPath;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSpecPath;
        private DevExpress.XtraEditors.ComboBoxEdit cboCynclylPath;
        private DevExpress.XtraEditors.ComboBoxEdit cboSpecVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSpecVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemImportToUse;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCynclyPath;
        private DevExpress.XtraEditors.CheckEdit chkVoiceFeedback;
        private DevExpress.XtraEditors.MemoEdit txtDefaultGreeting;
        private DevExpress.XtraEditors.LookUpEdit cboStartingLocation;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStartingLocation;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDefaultGreeting;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemVoiceFeedback;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupVoiceSettings;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSIFSettings;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupBOM;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupGeneral;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.GridControl gridRememberedReports;
        private DevExpress.XtraGrid.Views.Grid.GridView viewRememberedReports;
        private DevExpress.XtraGrid.Columns.GridColumn colReportsID;
        private DevExpress.XtraGrid.Columns.GridColumn colReportsOriginalReport;
        private DevExpress.XtraGrid.Columns.GridColumn colReportsUseOriginal;
        private DevExpress.XtraGrid.Columns.GridColumn colReportsCustomReport;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridCustomReport;
        private DevExpress.XtraGrid.Columns.GridColumn colReportsDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnGridDelete;
        private DevExpress.XtraEditors.LookUpEdit cboDefaultSIFImport;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEmail;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupUserInfo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupProfilePicture;
        private DevExpress.XtraLayout.LayoutControl layoutControlUserOutlookCalSettings;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOutlookAndCalendar;
        private DevExpress.XtraGrid.GridControl gridUserEventSettings;
        private DevExpress.XtraGrid.Views.Grid.GridView viewEventSettings;
        private DevExpress.XtraGrid.Columns.GridColumn colUserEventsUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colUserEventsUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserEventsSchedule;
        private DevExpress.XtraGrid.Columns.GridColumn colUserEventsEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colUserEventsDelete;
        private DevExpress.XtraEditors.ComboBoxEdit cboDevice;
        private DevExpress.XtraEditors.CheckEdit chkIntegrateOutlookEmail;
        private DevExpress.XtraEditors.CheckEdit chkIntegrateContacts;
        private DevExpress.XtraEditors.CheckEdit chkIntegrateCalendar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIntegrateCalendar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIntegrateContacts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIntegrateEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDevice;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEventSharingGrid;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkGridCanSchedule;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkGridCanEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkGridCanDelete;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupUserEventSettings;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOutlookIntegration;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControl layoutControlUserReportSettings;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupReportSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReportsGrid;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupReports;
        private DevExpress.XtraEditors.TextEdit txtUserID;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUserID;
        private DevExpress.XtraTab.XtraTabPage pageStartupWindows;
        private DevExpress.XtraGrid.GridControl gridUserStartupWindows;
        private DevExpress.XtraGrid.Views.Grid.GridView viewStartupWindows;
        private DevExpress.XtraGrid.Columns.GridColumn colStartupWindowsID;
        private DevExpress.XtraGrid.Columns.GridColumn colStartupWindowsFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colStartupWindowsShortName;
        private DevExpress.XtraGrid.Columns.GridColumn colStartupWindowsOpenOnStartup;
        private DevExpress.XtraGrid.Columns.GridColumn colStartupWindowsPriority;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridStartupPriority;
        private DevExpress.XtraLayout.LayoutControl layoutControlUserStartupWindows;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupStartupWindows;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupStartupGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStartupWindowGrid;
        private DevExpress.XtraEditors.CheckEdit chkFloatBOMWindows;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCanFloatBOMWindows;
        private DevExpress.XtraEditors.ComboBoxEdit cboDefaultEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDefaultEmail;

        public ctlUserSettings() { InitializeComponent(); }

        /// <summary>
        /// Both lookups are filled inside one data context, which is disposed only after every
        /// await in the block has finished. The saved settings are copied last, with isRunning set,
        /// so the guarded handlers don't write back the values being shown.
        /// </summary>
        private async void ctlUserSettings_Load(object sender, EventArgs e)
        {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, UserID))
            {
                EMCompanyRepository compRepo = new EMCompanyRepository(context);
                List<EMCompany> comps = await compRepo.GetAllActiveCompaniesForDropDownAsync();

                LookUpColumnInfo[] compCols = {
                        new LookUpColumnInfo("Name"),
                        new LookUpColumnInfo("Location"),
                        new LookUpColumnInfo("Address"),
                    };

                subs.LoadDevExpressDropDown(cboStartingLocation, comps, compCols, "ID", "Name");
                // A MapStartingLocation of zero or less means none is chosen and the lookup is
                // left empty. The editor is given the company object, not its ID, and
                // cboStartingLocation_EditValueChanged reads the chosen company back as the
                // lookup's selected row. An ID missing from the active list gives null.
                if (em7User.CurrentUser.MapStartingLocation > 0)
                    cboStartingLocation.EditValue = comps.Where(c => c.ID == em7User.CurrentUser.MapStartingLocation).FirstOrDefault();

                // The import-template lookup is filled from the same context, following the same
                // pattern as the companies.
                EMProductImportRepository importRepo = new EMProductImportRepository(context);
                List<EMProductImportTemplates> templates = await importRepo.GetImportTemplatesAsync();

                LookUpColumnInfo[] tempCols = {
                        new LookUpColumnInfo("Name", "Template Name"),
                        new LookUpColumnInfo("ImportTypeName", "Import Type"),
                    };

                subs.LoadDevExpressDropDown(cboDefaultSIFImport, templates, tempCols, "ID", "Name");
                // Same rule as the starting location: zero means no default template, and the
                // editor holds the template object that cboDefaultSIFImport_EditValueChanged reads
                // back as the selected row.
                if (em7User.CurrentUser.sImport > 0)
                    cboDefaultSIFImport.EditValue = templates.Where(t => t.ID == em7User.CurrentUser.sImport).FirstOrDefault();

                // An empty Specifier registry string means no default specifier is stored. The
                // first SIF header button then starts disabled, the same state
                // layoutGroupSIFSettings_CustomButtonClick leaves its button in after clearing.
                string saved = subs.GetRegistryString("mirevik", "StartUp", "Specifier", "");
                if (string.IsNullOrEmpty(saved))
                    layoutGroupSIFSettings.CustomHeaderButtons[0].Properties.Enabled = false;

                //Goes last always to block our other triggered events
                isRunning = true;
                LoadUserSettings();
                isRunning = false;
            }
        }

        /// <summary>
        /// Pages are matched by their designer Name, so renaming a tab page stops its loader from
        /// running. Each selection calls the loader again, so returning to a tab reloads it. The
        /// main page has no case because Load fills it.
        /// </summary>
        private async void tabControlUserSettings_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            switch (e.Page.Name)
            {
                case "pageOutlookCalendar":
                    await LoadCalendarSettings();
                    break;
                case "pageRememberedReports":
                    await BuildCustomReportGrid();
                    break;
                case "pageStartupWindows":
                    await LoadStartupWindows();
                    break;
            }
        }

        /// <summary>
        /// Fills the main page from four sources: LoggedInUser, em7User.CurrentUser, registry
        /// strings ("1" means checked and a missing value defaults to "0") and AppSettings. It must
        /// run with isRunning set, or each assignment would fire its handler and save again the
        /// value just read.
        /// </summary>
        private void LoadUserSettings()
        {
            txtUserID.Text = LoggedInUser.ID.ToString();
            // A user with no profile picture gets null here, which leaves the picture editor
            // empty.
            picProfilePic.EditValue = LoggedInUser.ProfilePicture?.PictureBytes;
            txtEmail.Text = LoggedInUser.EmailAddress;
            txtPhone.Text = LoggedInUser.CellularPhone;
            chkConfirmOnExit.Checked = subs.GetRegistryString("mirevik", "Startup", "AskMe", "0") == "1";
            chkManagedLeads.Checked = LoggedInUser.ShowManagedLeads;
            chkShowQuickSearch.Checked = em7User.CurrentUser.AlwaysShowQuickSearch;
            chkReturnReceipts.Checked = em7User.CurrentUser.AlwaysRequestReturnReceipt;
            chkAssignHelpDeskToMe.Checked = subs.GetRegistryString("mirevik", "Startup", "AssignHD", "0") == "1";
            chkMFGDiscount.Checked = LoggedInUser.AdjustMFGDiscount;
            chkShowPicturesInBOM.Checked = LoggedInUser.ShowBOMPictures;
            // The box shows the inverse of the stored flag, so a DoNotExpandQuotes of false shows
            // as checked. chkExpandQuotes_CheckedChanged applies the same inversion when saving.
            chkExpandQuotes.Checked = LoggedInUser.DoNotExpandQuotes == false;
            chkFloatBOMWindows.Checked = LoggedInUser.CanFloatBOMWindows;
            cboSpecVersion.EditValue = em7User.CurrentUser.PMVersion;
            cboSpecPath.Text = em7User.CurrentUser.PMPath;
            // The path box can be edited only for version "4". Later,
            // cboSpecVersion_EditValueChanged disables it for "5" and enables it for any other
            // chosen value.
            cboSpecPath.Enabled = em7User.CurrentUser.PMVersion == "4";
            cboCynclylPath.Text = em7User.CurrentUser.CynclyPath;
            txtDefaultGreeting.Text = em7User.CurrentUser.DefaultGreeting;
            chkVoiceFeedback.Checked = em7User.CurrentUser.UseVoiceFeedback;
            chkIntegrateOutlookEmail.Checked = em7User.CurrentUser.IntegrateOutlookEmail;
            chkIntegrateCalendar.Checked = em7User.CurrentUser.IntegrateOutlookCalendar;
            chkIntegrateContacts.Checked = em7User.CurrentUser.IntegrateOutlookContacts;
            // The default e-mail comes from AppSettings, not from the user record. Its list of
            // choices is filled afterwards by FinishLoadingUserSettings.
            cboDefaultEmail.EditValue = AppSettings.Get(settings => settings.Email.DefaultEmail);
            cboDevice.Text = em7User.CurrentUser.MachineName;
            // FinishLoadingUserSettings is async void and is not awaited. The e-mail list can
            // therefore finish filling after Load has already cleared isRunning.
            FinishLoadingUserSettings();
        }

        /// <summary>
        /// The last step of loading: the default e-mail list is filled with the user's account addresses.
        /// </summary>
        private async void FinishLoadingUserSettings() => await LoadDefaultEmailAddressesAsync();

        /// <summary>
        /// The grid's delete button forgets the focused remembered report and reloads the grid.
        /// </summary>
        private async void btnGridDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Nothing happens unless the focused row is an EMRememberedReport, for example when no
            // row is focused.
            if (viewRememberedReports.GetFocusedRow() is not EMRememberedReport report)
                return;
            // The context is disposed right after the delete, before BuildCustomReportGrid
            // rebuilds the grid.
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                await new EMTelerikRepository(context).DeleteRememberedReportAsync(report.ID);
            await BuildCustomReportGrid();
        }

        private async void layoutGroupVoiceSettings_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // The sender must be a Telerik RadButtonElement, or the cast throws. The button is
            // identified by its AccessibleName.
            switch (((Telerik.WinControls.UI.RadButtonElement)sender).AccessibleName)
            {
                case "btnDefaultGreeting":
                    // A blank or whitespace-only greeting does nothing.
                    if (!string.IsNullOrWhiteSpace(txtDefaultGreeting.Text))
                    {
                        string txt = txtDefaultGreeting.Text.Trim();
                        try
                        {
                            // The trimmed greeting is spoken first, and only if that succeeds is
                            // it kept on em7User.CurrentUser and saved. A failure in any of these
                            // steps lands in the catch below and is reported as a voice-test
                            // problem.
                            subs.VoiceFeedback(txt);
                            em7User.CurrentUser.DefaultGreeting = txt;
                            await UpdateUsersTable("DefaultGreeting", txt);

                        }
                        catch (Exception ex)
                        {
                            subs.Msg("There was a problem testing your voice: \r\n" + ex.Message);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Any header button on the user-info group opens the change-password dialog modally for
        /// the logged-in user. Nothing is saved by this handler itself.
        /// </summary>
        private void layoutGroupUserInfo_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            ChangePasswordRequired CP = new ChangePasswordRequired(LoggedInUser.ID, "Never", 0, LoggedInUser);
            CP.ShowDialog();
        }

        private async void txtEmail_EditValueChanged(object sender, EventArgs e)
        {
            if (isRunning) return;
            // Any empty or invalid address is rejected before saving, so the stored address keeps
            // its last valid value while the box shows the rejected text. Because the handler runs
            // on every edit, the reason is shown as the box's error text, not a message box.
            if (string.IsNullOrEmpty(txtEmail.Text))
            {
                txtEmail.ErrorText = "Email Address is Required.";
                return;
            }
            else if (subs.ValidateEmailAddressBoolean(txtEmail.Text) == false)
            {
                txtEmail.ErrorText = "This does not appear to be a valid e-mail address. Please try again.";
                return;
            }

            // Clearing the error text removes the earlier rejection once a valid address is typed.
            // Only the users table is written; LoggedInUser.EmailAddress is not changed here.
            txtEmail.ErrorText = string.Empty;
            await UpdateUsersTable("EmailAddress", txtEmail.Text);
        }

        private async void txtPhone_EditValueChanged(object sender, EventArgs e)
        {
            if (isRunning) return;
            // There is no validation: each change is saved as typed, and an empty editor value is
            // passed as null.
            await UpdateUsersTable("CellularPhone", txtPhone.EditValue?.ToString());
        }

        /// <summary>
        /// The picture's context buttons are handled here. btnAddPic loads, resizes, shows and
        /// saves a new picture, and btnRemovePic deletes the picture after confirmation. Other
        /// items are ignored.
        /// </summary>
        private async void picProfilePic_ContextButtonClick(object sender, ContextItemClickEventArgs e)
        {
            switch (e.Item.Name)
            {
                case "btnAddPic":
                    using (XtraOpenFileDialog dialog = new XtraOpenFileDialog())
                    {
                        dialog.Title = "Select a profile picture";
                        dialog.Filter = "Images (*.png;*.jpg;*.jpeg)|*.png;*.jpg;*.jpeg|All files (*.*)|*.*";
                        dialog.Multiselect = false;

                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                // Only a .png extension keeps PNG output. Any other extension, or
                                // none, makes keepPngIfPng false.
                                string ext = Path.GetExtension(dialog.FileName)?.ToLowerInvariant();
                                string name = Path.GetFileName(dialog.FileName);
                                bool keepPngIfPng = ext == ".png"; // set false if you want everything as JPEG

                                // Read file fully into memory, then close source
                                byte[] allBytes = System.IO.File.ReadAllBytes(dialog.FileName);

                                // Image.FromStream needs its stream to stay open for the image's
                                // lifetime. The decoded image is therefore copied into a new
                                // Bitmap, which outlives both using blocks.
                                Image loaded;
                                using (var ms = new MemoryStream(allBytes))
                                using (var tmp = Image.FromStream(ms, useEmbeddedColorManagement: true, validateImageData: false))
                                {
                                    // Clone so the original Image isn’t tied to the MemoryStream
                                    loaded = new Bitmap(tmp);
                                }

                                // Create fixed-size variants
                                var (picBytes, thumbBytes) = subs.MakeProfileVariants(loaded, keepPngIfPng);

                                // show in UI right away
                                using (var ms = new MemoryStream(picBytes))
                                using (Image uiImg = Image.FromStream(ms))
                                {
                                    // The editor shows the processed picture bytes rather than the
                                    // raw file, so it matches what is stored. The previous image
                                    // is held in oldImg and disposed only after the new copy has
                                    // been assigned.
                                    var oldImg = picProfilePic.Image;
                                    picProfilePic.EditValue = new Bitmap(uiImg); // set the cloned copy
                                    oldImg?.Dispose();                             // dispose previous image
                                }

                                // Both variants go into one EMUserPicture. Length is the size of
                                // the full picture bytes, not the thumbnail, so a 48,000-byte
                                // picture stores a Length of 48000.
                                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, UserID))
                                {
                                    // Save both to DB
                                    var pic = new EMUserPicture
                                    {
                                        UserID = UserID,
                                        PictureBytes = picBytes,
                                        Length = picBytes.Length,
                                        ThumbBytes = thumbBytes,
                                        Name = name,
                                        UpdatedAt = DateTime.Now
                                    };
                                    EMUserRepository userRepo = new EMUserRepository(context);
                                    await userRepo.AddUpdateUserProfilePicturesAsync(pic);
                                    // LoggedInUser is updated only after the save call returns, so
                                    // it keeps the old picture if the save throws, even though the
                                    // editor already shows the new one.
                                    LoggedInUser.ProfilePicture = pic;
                                }

                                // loaded is disposed only after both variants are built and the
                                // save has returned.
                                loaded.Dispose();
                            }
                            catch (OutOfMemoryException)
                            {
                                // An OutOfMemoryException is reported as a file that can't be read
                                // as an image. Any other exception shows its own message.
                                XtraMessageBox.Show(
                                    "That file could not be read as an image. Please choose a PNG or JPEG.",
                                    "Image Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(
                                    $"There was a problem loading that image.\n\n{ex.Message}",
                                    "Image Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            }
                        }
                    }
                    break;
                case "btnRemovePic":
                    // Any answer other than Yes leaves the picture untouched.
                    if (XtraMessageBox.Show("Are you sure you'd like to remove your current picture?", "Remove Picture", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                    using (EMDataContext context = new EMDataContext(Globals.ConnectionString, UserID))
                    {
                        EMUserRepository userRepo = new EMUserRepository(context);
                        await userRepo.DeleteUserProfilePictureAsync(UserID);
                    }
                    // The editor and LoggedInUser are cleared only after the delete call has
                    // returned.
                    picProfilePic.EditValue = null;
                    LoggedInUser.ProfilePicture = null;
                    break;
            }
        }

        /// <summary>
        /// Saves the folder of the chosen file, not the file itself: picking Docs\Spec\app.exe
        /// stores Docs\Spec both in PMPath and under ProjectMatrixPath.
        /// </summary>
        private async void cboSpecPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (isRunning) return;
            using (XtraOpenFileDialog dialog = new XtraOpenFileDialog())
            {
                dialog.Title = "Select a file";
                dialog.Filter = "All files (*.*)|*.*";
                dialog.Multiselect = false;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string fullPath = dialog.FileName;
                    string directory = Path.GetDirectoryName(fullPath);

                    em7User.CurrentUser.PMPath = directory;
                    await UpdateUsersTable("ProjectMatrixPath", directory);
                }
            }
        }

        /// <summary>
        /// Unlike the spec path, this keeps the full file path, and keeps it only on
        /// em7User.CurrentUser. No UpdateUsersTable call is made, and isRunning is not checked.
        /// </summary>
        private void cboCynclylPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (XtraOpenFileDialog dialog = new XtraOpenFileDialog())
            {
                dialog.Title = "Select a file";
                dialog.Filter = "All files (*.*)|*.*";
                dialog.Multiselect = false;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string fullPath = dialog.FileName;
                    em7User.CurrentUser.CynclyPath = fullPath;
                }
            }
        }

        /// <summary>
        /// isRunning is set for the whole handler, so guarded handlers return early while it runs.
        /// For version "5" the path comes from GetProjectSpec5Directory and is shown in the
        /// disabled box and kept in PMPath; only the version goes to UpdateUsersTable. Any other
        /// version enables the box again.
        /// </summary>
        private async void cboSpecVersion_EditValueChanged(object sender, EventArgs e)
        {
            if (isRunning) return;
            isRunning = true;
            EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            EMUserRepository userRepo = new EMUserRepository(context);

            // A cleared editor gives null, which is both saved and stored as PMVersion.
            string vers = cboSpecVersion.EditValue?.ToString();
            await UpdateUsersTable("ProjectMatrixVersion", vers);
            em7User.CurrentUser.PMVersion = vers;
            if (vers == "5")
            {
                cboSpecPath.Enabled = false;
                //If version 5, we need to separately grab the app_path
                string app_path = EMSpecToolIntegration.GetProjectSpec5Directory();
                cboSpecPath.Text = app_path;
                em7User.CurrentUser.PMPath = app_path;
            }
            else
            {
                cboSpecPath.Enabled = true;
            }
            isRunning = false;
        }

        private async void cboDefaultSIFImport_EditValueChanged(object sender, EventArgs e)
        {
            if (isRunning) return;
            // GetSelectedDataRow gives the template object or null. Null saves a null ID and sets
            // sImport to 0, matching Load's rule that zero means no default. A template with ID 12
            // saves "12" and sets sImport to 12.
            EMProductImportTemplates temp = cboDefaultSIFImport.GetSelectedDataRow() as EMProductImportTemplates;
            await UpdateUsersTable("SifImportType", temp?.ID.ToString());
            em7User.CurrentUser.sImport = temp == null ? 0 : temp.ID;
        }

        private void layoutGroupSIFSettings_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Buttons are identified by their Tag. Clearing saves an empty Specifier string and
            // disables the button, matching the state Load gives it when nothing is stored. If no
            // specifier is stored, nothing happens.
            switch (e.Button.Properties.Tag?.ToString())
            {
                case "btnClearDefaultSpecifier":
                    var spec = subs.GetRegistryString("mirevik", "StartUp", "Specifier", "");
                    if (!string.IsNullOrEmpty(spec))
                    {
                        subs.SaveRegistryString("mirevik", "StartUp", "Specifier", string.Empty);
                        XtraMessageBox.Show($"Your default Specifer of: {spec}\n\nHas been cleared. You can select your new default when opening the new BOM.", "Cleared Succesfully");
                        e.Button.Properties.Enabled = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// The checkbox handlers save their flag as "1" or "0". This one, chkReturnReceipts and
        /// chkShowQuickSearch write only the users table; em7User.CurrentUser is not changed here.
        /// </summary>
        private async void chkVoiceFeedback_CheckedChanged(object sender, EventArgs e)
        {
            if (isRunning) return;
            await UpdateUsersTable("UseVoiceFeedback", chkVoiceFeedback.Checked ? "1" : "0");
        }

        private async void chkReturnReceipts_CheckedChanged(object sender, EventArgs e)
        {
            if (isRunning) return;
            await UpdateUsersTable("AlwaysRequestReturnReceipt", chkReturnReceipts.Checked ? "1" : "0");
        }

        private async void chkManagedLeads_CheckedChanged(object sender, EventArgs e)
        {
            if (isRunning) return;
            // LoggedInUser is updated after the save here, whereas the BOM-picture, quote and
            // discount handlers below update it before saving.
            await UpdateUsersTable("ShowManagedLeads", chkManagedLeads.Checked ? "1" : "0");
            LoggedInUser.ShowManagedLeads = chkManagedLeads.Checked;
        }

        private async void chkShowQuickSearch_CheckedChanged(object sender, EventArgs e)
        {
            if (isRunning) return;
            await UpdateUsersTable("AlwaysShowQuickSearch", chkShowQuickSearch.Checked ? "1" : "0");
        }

        private void chkAssignHelpDeskToMe_CheckedChanged(object sender, EventArgs e)
        {
            if (isRunning) return;
            // Stored as a registry string, not in the users table. LoadUserSettings reads the same
            // value back, with a default of "0".
            subs.SaveRegistryString("mirevik", "Startup", "AssignHD", chkAssignHelpDeskToMe.Checked ? "1" : "0");
        }

        private async void cboStartingLocation_EditValueChanged(object sender, EventArgs e)
        {
            // No selection saves null and sets MapStartingLocation to 0, which Load reads as no
            // starting location. A company with ID 7 saves "7".
            if (isRunning) return;
            EMCompany comp = cboStartingLocation.GetSelectedDataRow() as EMCompany;
            await UpdateUsersTable("MapStartingLocation", comp == null ? null : comp.ID.ToString());
            em7User.CurrentUser.MapStartingLocation = comp == null ? 0 : comp.ID;
        }

        private async void chkShowPicturesInBOM_CheckedChanged(object sender, EventArgs e)
        {
            if (isRunning) return;
            // The in-memory flag changes before the save call, so it changes even if that call
            // throws.
            LoggedInUser.ShowBOMPictures = chkShowPicturesInBOM.Checked;
            await UpdateUsersTable("ShowBOMPictures", chkShowPicturesInBOM.Checked ? "1" : "0");
        }

        private async void chkExpandQuotes_CheckedChanged(object sender, EventArgs e)
        {
            if (isRunning) return;
            // The flag is inverted: checking the box sets DoNotExpandQuotes false and saves "0" to
            // DoNotExpand, while unchecking it saves "1".
            LoggedInUser.DoNotExpandQuotes = chkExpandQuotes.Checked == false;
            await UpdateUsersTable("DoNotExpand", chkExpandQuotes.Checked ? "0" : "1");
        }

        private async void chkMFGDiscount_CheckedChanged(object sender, EventArgs e)
        {
            if (isRunning) return;
            // As with the BOM pictures, LoggedInUser changes before the save is attempted.
            LoggedInUser.AdjustMFGDiscount = chkMFGDiscount.Checked;
            await UpdateUsersTable("AdjustMFGDisc", chkMFGDiscount.Checked ? "1" : "0");
        }

    }
}
