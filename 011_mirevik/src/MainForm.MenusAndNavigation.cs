/*
 * Sets up the main window, answers its menu and accordion clicks, and runs a timer-driven loop
 * over pending pricing submissions. The constructor hides the live-update items for
 * AppInstall.IsVelopack installs, stops both web-service timers and subscribes to pricing status
 * notices. Load then builds the search flyout, shows the user details, restyles empty menu groups,
 * picks the quote polling interval and registers toast handling. Most click handlers open a tool
 * window, a separate form or an MDI document, often after a single-instance check by type name or
 * caption. Two handlers do heavier work: one downloads and extracts a base-reports zip, and one
 * upserts default grid layouts by trimmed name. The quotes timer loads and checks out unprocessed
 * submissions into PricingRequestsToProcess, which the background worker then reads, dispatches by
 * manufacturer and clears.
 */
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace mirevik
{
    public partial class MainForm
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this holds whoever
        /// Globals.LoggedInUser is when the form is created; a later change there is not seen here.
        /// SetUserInfo allows it to be null.
        /// </summary>
        private EMUser curUser = jalvoTec.BusinessObjects.Globals.LoggedInUser;
        /// <summary>
        /// Blocks a second grid-layout import while one is running. It is set before the handler's
        /// first await, so a click that arrives during an await is turned away.
        /// </summary>
        private bool isDownloading = false;
        private bool showManagedInGrids = true;
        /// <summary>
        /// User ID used by the quotes timer both to fetch unprocessed submissions and to check them
        /// out. It is read once, when the form is created.
        /// </summary>
        private int UserID = Globals.LoggedInUser.ID;
        /// <summary>
        /// Shared by the quotes timer tick, which replaces it on the UI thread, and
        /// bwWebServiceQuotes_DoWork, which iterates and then clears it. The tick's IsBusy check
        /// keeps it from being replaced while the worker is running.
        /// </summary>
        private List<EMWebServiceSubmssion> PricingRequestsToProcess = [];
        readonly ConcurrentDictionary<string, ToastPayload> _toastPayloads = new ConcurrentDictionary<string, ToastPayload>();
        private List<EMVendorPurchaseOrder> WebServicePurchaseOrders = new List<EMVendorPurchaseOrder>();

        public MainForm()
        {
            InitializeComponent();
            // Installs reporting AppInstall.IsVelopack never show the two live-update items. Both
            // click handlers also return early on the same flag, so the install call cannot be
            // reached from the menu.
            if (Updates.AppInstall.IsVelopack)
            {
                barRestartLiveUpdate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barInstallLatestLiveUpdate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            // Both web-service timers are off after construction. tmrWebServiceQuotes ticks only
            // once it is enabled, and its interval is chosen in ApplyRights during Load.
            tmrWebServiceQuotes.Enabled = false; tmrWebServiceOrders.Enabled = false;
            // The orders worker's pricing notices are shown by this window.
            PricingNotificationHandler.PricingStatusSet += PricingNotificationHandler_PricingStatusSet;
        }

        /// <summary>
        /// Each step works on controls that InitializeComponent has already built. Toast
        /// registration comes last, so the start-menu shortcut and activator are set up after the
        /// visible parts of the window are ready.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // build the collapsible search menu
            CreateSearch();
            //set user info
            SetUserInfo();
            //lets make the group headers that have no records look like actual headers.
            MakeEmptyGroupsLookLikeHeaders(accMainMenu);
            //Apply settings by user rights.
            ApplyRights();
            // Toast notification: register Windows shortcut + activator
            SetupToastNotifications();
        }

        /// <summary>
        /// With no logged-in user nothing is changed. Without a profile picture the design-time
        /// icon stays, but name, email and phone are still filled in.
        /// </summary>
        private void SetUserInfo()
        {
            if (curUser == null) return;
            if (curUser.ProfilePicture != null)
            {
                // The stream and the decoded picture are disposed when these blocks end. Only the
                // image returned by ResizeImagesCustom, scaled to 20 by 20, is handed to the bar
                // item.
                using (MemoryStream pic = new MemoryStream(curUser.ProfilePicture.ThumbBytes))
                {
                    using (Image defaultPic = Image.FromStream(pic))
                    {
                        Image ProfilePic = subs.ResizeImagesCustom(defaultPic, 20, 20, ".png");
                        // The SVG image is cleared so the raster picture is the one shown. The
                        // large image is cleared too, so no leftover icon appears in large mode.
                        barUserProfile.ImageOptions.SvgImage = null;
                        barUserProfile.ImageOptions.Image = ProfilePic;
                        barUserProfile.ImageOptions.LargeImage = null;
                    }
                }
            }
            barUserName.Caption = curUser.FullName;
            barUserEmail.Caption = curUser.EmailAddress;
            barUserPhone.Caption = curUser.CellularPhone;
        }

        private void CreateSearch()
        {
            // The search control is created with "Project" and docked to fill the flyout panel
            // that accSearch_Click pops up.
            Search.Search search = new Search.Search("Project");
            search.Dock = DockStyle.Fill;
            flyoutPanelControlSearch.AddControl(search);
        }

        /// <summary>
        /// Turns top-level groups with no children into bold items so they read as headers.
        /// BeginUpdate/EndUpdate sit in try/finally, so the control repaints once and is not left
        /// in update mode if a step throws.
        /// </summary>
        private void MakeEmptyGroupsLookLikeHeaders(DevExpress.XtraBars.Navigation.AccordionControl acc)
        {
            if (acc == null) return;

            acc.BeginUpdate();
            try
            {
                // Only acc.Elements is scanned, so nested groups are never changed. For example, a
                // group with 3 children is left alone, while an empty group 20 pixels high becomes
                // a bold Item 26 high; an empty group 32 high keeps 32.
                foreach (DevExpress.XtraBars.Navigation.AccordionControlElement group in acc.Elements)
                {
                    // Only touch direct children (typically your group headers live here)
                    if (group.Style == DevExpress.XtraBars.Navigation.ElementStyle.Group &&
                        group.Elements.Count == 0)
                    {
                        // Make it look like a group header
                        group.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
                        // One new bold Font is built per converted group and shared by the normal,
                        // hovered and pressed states, so the text does not change weight on hover
                        // or click.
                        Font groupFont = new Font(acc.Font, FontStyle.Bold);
                        group.Appearance.Normal.Font = groupFont;
                        group.Appearance.Hovered.Font = groupFont;
                        group.Appearance.Pressed.Font = groupFont;
                        // Optional: make it full-row height like a group band
                        group.Height = Math.Max(group.Height, 26); // adjust to your taste
                    }
                }
            }
            finally
            {
                acc.EndUpdate();
            }
        }

        /// <summary>
        /// Sets the polling interval in milliseconds: 120000 is two minutes for Zalvovex users,
        /// 30000 is thirty seconds for everyone else.
        /// </summary>
        private void ApplyRights()
        {
            //Zalvovex users poll the quotes webservice at a longer interval
            if (em7User.CurrentUser.HasZalvovex)
                tmrWebServiceQuotes.Interval = 120000;
            else
                tmrWebServiceQuotes.Interval = 30000;
        }


        // ------------------------ Toast Notification Methods ------------------------
#region ToastNotifications

        /// <summary>
        /// Registers the Windows Start Menu shortcut required by ToastNotificationsManager,
        /// and wires up DevExpress end-of-life events for dismissed/timed-out toasts.
        /// </summary>
        private void SetupToastNotifications()
        {
            //Create a shortcut in the Start Menu for the application
            subs.AddMirevikShortcutToStartMenu(toastNotificationsManager1.ApplicationId, true);
            //Register COM activator so Windows can call back into this process
            toastNotificationsManager1.RegisterApplicationActivator(typeof(ToastNotificationActivatorCustom));
            //Dismissed toasts = user/system dismissed the toast without clicking an action.
            //TimedOut toasts = toast expired.
            //At all these points the user did NOT take a specific action, so treat it as "Ignore".
            toastNotificationsManager1.UserCancelled += Toast_EndOfLife;
            // Timed-out, hidden, dropped and failed toasts all go to the same Toast_EndOfLife
            // handler as cancelled ones, so every ending without a clicked action is handled
            // alike.
            toastNotificationsManager1.TimedOut += Toast_EndOfLife;
            toastNotificationsManager1.Hidden += Toast_EndOfLife;
            toastNotificationsManager1.Dropped += Toast_EndOfLife;
            toastNotificationsManager1.Failed += Toast_EndOfLife;
        }

        #endregion
        // -----------------------------------------------------------------------

        private void barUserSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each click builds a new settings control and hosts it in a DevExpress tool window
            // titled "User Settings".
            ctlUserSettings userSettings = new ctlUserSettings();
            subs.AddDXToolWindow(userSettings, "User Settings");
        }

        private void barUserLogoSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The logo form opens modeless as its own window, not as an MDI document of this form.
            frmDefaultReportLogo defaultLogo = new frmDefaultReportLogo();
            defaultLogo.Show();
        }

        private void barHelpGuide_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("https://support.vendor.example/wiki/x/OQDmD");
        }

        private void barYoutube_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.youtube.com/c/vendorchannel");
        }

        private void barReleaseNotes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReleaseNotesWindow.ShowManual(Functions.ShowExplorer);
        }

        private void barWebsite_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.vendor.example/");
        }

        private void barSendHelpRequest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("https://support.vendor.example/servicedesk/customer/portals");
        }

        private void barRestartLiveUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Runs the same InstallLiveUpdate call as the "install latest" item. Under IsVelopack
            // it does nothing even if the hidden item is somehow invoked.
            if ((mirevik.Updates.AppInstall.IsVelopack)) return;
            VersionSpecificCode.InstallLiveUpdate();
        }

        private void barInstallLatestLiveUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if ((mirevik.Updates.AppInstall.IsVelopack)) return;
            VersionSpecificCode.InstallLiveUpdate();
        }

        /// <summary>
        /// Downloads the base-reports zip, keeps a copy under AppData\mirevik\LiveUpdate, then
        /// extracts every entry twice: into Updates.ReportsFolder.Path and into a Reports folder
        /// beside the executable. On failure the temp file is removed and a wrapping exception is
        /// thrown.
        /// </summary>
        private void barDownloadBaseReports_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //URL for basereports.zip file
            Uri addressToDownload = new Uri("https://updates.vendor.example/releases/Reports/basereports.zip");
            string localBaseDir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "mirevik", "LiveUpdate");
            string zipFilePath = System.IO.Path.Combine(localBaseDir, @"basereports.zip");
            string primaryReportsDir = Updates.ReportsFolder.Path;
            // Both target folders are created up front; CreateDirectory does nothing when a folder
            // already exists.
            Directory.CreateDirectory(localBaseDir);
            Directory.CreateDirectory(primaryReportsDir);
            // GetTempFileName creates an empty file and returns its path; DownloadFile then
            // overwrites that file with the download.
            string tempDownloadPath = System.IO.Path.GetTempFileName();

            try
            {
                // 1) Download to a temp file first (keeps your existing zip on disk if failure)
                using (WebClient wc = new WebClient())
                {
                    wc.DownloadFile(addressToDownload, tempDownloadPath);
                }
                // 2) Replace previous zip
                if (System.IO.File.Exists(zipFilePath)) System.IO.File.Delete(zipFilePath);
                System.IO.File.Move(tempDownloadPath, zipFilePath);

                using (var zip = ZipFile.OpenRead(zipFilePath))
                {
                    // Direct extract into the primary reports folder
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        // Entries whose resolved path falls outside the reports folder get null
                        // and are skipped rather than extracted.
                        string? destPath = GetExtractionPath(primaryReportsDir, entry.FullName);
                        if (destPath == null) continue;
                        // Creates any subfolders an entry sits in before the file is written
                        // there.
                        string destDir = System.IO.Path.GetDirectoryName(destPath)!;
                        if (!string.IsNullOrEmpty(destDir)) Directory.CreateDirectory(destDir);

                        // Existing report files with the same relative path are replaced.
                        entry.ExtractToFile(destPath, overwrite: true);
                    }

                    // Also extract to <AppBase>\Reports
                    string appReportsDir = System.IO.Path.Combine(Application.StartupPath, "Reports");
                    // The same archive is read a second time, with the same path check, against
                    // the executable's Reports folder.
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        string? destPath = GetExtractionPath(appReportsDir, entry.FullName);
                        if (destPath == null) continue;
                        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(destPath)!);
                        entry.ExtractToFile(destPath, overwrite: true);
                    }
                }

                // Shown only after both extraction passes finish; any exception earlier skips it.
                XtraMessageBox.Show("Base Reports succesfully downloaded.");
            }
            catch (Exception ex)
            {
                // Clean up the temp if something failed
                try { if (System.IO.File.Exists(tempDownloadPath)) System.IO.File.Delete(tempDownloadPath); } catch { }
                // Once the Move has run, the temp path no longer exists, so the cleanup above
                // deletes nothing. The wrapped exception carries the original as InnerException
                // and leaves the click handler.
                throw new Exception("Download Base Reports failed.", ex);
            }
        }

        /// <summary>
        /// Resolves an entry name against a base folder and returns null if the result is not
        /// inside it.
        /// </summary>
        private static string? GetExtractionPath(string baseDir, string entryName)
        {
            string fullBase = System.IO.Path.GetFullPath(baseDir);
            // The trailing separator stops a sibling folder from passing the prefix test; for
            // example, C:\Reports2\x.rpt does not start with C:\Reports\.
            if (!fullBase.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                fullBase += System.IO.Path.DirectorySeparatorChar;
            // GetFullPath collapses ".." segments, and Path.Combine returns a rooted entry name
            // as-is. With base C:\R, "a\b.rpt" gives C:\R\a\b.rpt, which is kept, while "..\x.rpt"
            // gives C:\x.rpt, which returns null.
            string destPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(fullBase, entryName));
            return destPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase) ? destPath : null;
        }

        /// <summary>
        /// Copies default grid layouts from the live-update source into the local database. It
        /// matches rows by trimmed grid name, updates matches, inserts the rest and saves once.
        /// Because the handler is async void, exceptions from it go to the UI thread.
        /// </summary>
        private async void barImportDefaultGridLayouts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // already running?
            if (isDownloading)
            {
                XtraMessageBox.Show(
                    "Grid Layouts are already being downloaded in the background.\nYou will receive a notification once complete.",
                    "Download In Progress"
                );
                return;
            }

            // guard for systemcenter
            if (Globals.ConnectionString.ToLower().Contains("mirevik-systemcenter"))
            {
                XtraMessageBox.Show(
                    "Grid Defaults are created from Systemcenter. Importing to Systemcenter is not allow.",
                    "Import Aborted"
                );
                return;
            }

            // lock UI and start
            isDownloading = true;

            // Local data context and live-update source context both live until the handler
            // finishes, across every await below.
            using (var context = new EMDataContext(Globals.ConnectionString, curUser.ID))
            using (var LUContext = new EMLiveUpdateContext(Functions.ADOHelp, curUser.ID))
            {
                // 1) Fetch marketplace/software-specific default layouts
                var mpsLayouts = await LUContext.MarketplaceDefaultGridLayouts2
                    .AsNoTracking()
                    .Where(a => !string.IsNullOrEmpty(a.GridName))
                    .ToListAsync();

                // The flag is reset by hand here because this return happens before the try whose
                // finally would otherwise clear it.
                if (mpsLayouts.Count == 0)
                {
                    // nothing to do
                    isDownloading = false;
                    return;
                }

                // Set per-item progress
                Functions.NewMainForm.taskbarAssistant1.ProgressMaximumValue = mpsLayouts.Count;

                // 2) Batch existing rows in ONE query (match by trimmed GridName)
                // Normalize + distinct the names we need
                var mpsNames = mpsLayouts
                    .Select(a => a.GridName?.Trim())
                    .Where(n => !string.IsNullOrWhiteSpace(n))
                    .Distinct(StringComparer.OrdinalIgnoreCase)
                    .ToList();

                // Server-side filter: GridName is in our set
                var existingLayouts = await context.MarketplaceDefaultGridLayouts2
                    .Where(a => mpsNames.Contains(a.GridName.Trim()))
                    .ToListAsync();

                // Build a case-insensitive lookup dictionary for O(1) joins
                var existingDict = new Dictionary<string, MarketplaceDefaultGridLayouts2>(StringComparer.OrdinalIgnoreCase);
                // If two local rows trim to the same name ignoring case, the later one overwrites
                // the earlier in the dictionary, and only that one is updated.
                foreach (var exist in existingLayouts)
                {
                    if (!string.IsNullOrWhiteSpace(exist.GridName))
                        existingDict[exist.GridName.Trim()] = exist;
                }

                // 3) Turn off DetectChanges during bulk work for performance
                bool oldDetectCore = context.ChangeTracker.AutoDetectChangesEnabled;
                // With automatic detection off, edits to tracked rows are not picked up until
                // DetectChanges is called explicitly, which happens once before saving. Add still
                // marks new rows as Added immediately.
                context.ChangeTracker.AutoDetectChangesEnabled = false;

                try
                {
                    foreach (var mpsLayout in mpsLayouts)
                    {
                        // Skips names that are whitespace only, which the source query's
                        // empty-string filter lets through.
                        if (string.IsNullOrWhiteSpace(mpsLayout.GridName))
                            continue;

                        // O(1) lookup
                        if (existingDict.TryGetValue(mpsLayout.GridName.Trim(), out var existLayout))
                        {
                            // Update only if values changed
                            if (!Equals(mpsLayout.BINLayout, existLayout.BINLayout))
                                existLayout.BINLayout = mpsLayout.BINLayout;

                            // Existing rows keep their CreateDate and only get BINLayout and IsXML
                            // from the source. Inserted rows are not added to existingDict, so two
                            // source rows sharing a new trimmed name each produce an insert.
                            if (!Equals(mpsLayout.IsXML, existLayout.IsXML))
                                existLayout.IsXML = mpsLayout.IsXML;
                        }
                        else
                        {
                            // Insert a clone
                            context.MarketplaceDefaultGridLayouts2.Add(new MarketplaceDefaultGridLayouts2
                            {
                                GridName = mpsLayout.GridName.Trim(),
                                BINLayout = mpsLayout.BINLayout,
                                IsXML = mpsLayout.IsXML,
                                CreateDate = DateTime.Now,
                            });
                        }

                        // per-item progress tick
                        Functions.NewMainForm.taskbarAssistant1.ProgressCurrentValue++;
                    }

                    // 4) Detect & persist once
                    context.ChangeTracker.DetectChanges();
                    // The explicit DetectChanges before this line is what makes the property edits
                    // above part of the save, since SaveChangesAsync does not detect changes while
                    // detection is off. All updates and inserts go out in this one call.
                    await context.SaveChangesAsync();

                    XtraMessageBox.Show(
                        "Marketplace Software default grid layouts imported succesfully.",
                        "Import Complete"
                    );
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // Restores detection, resets the taskbar progress to zero with no progress
                    // mode, and clears the flag so the next click can import again. This runs
                    // whether the save succeeded or threw.
                    context.ChangeTracker.AutoDetectChangesEnabled = oldDetectCore;
                    Functions.NewMainForm.taskbarAssistant1.ProgressCurrentValue = 0;
                    Functions.NewMainForm.taskbarAssistant1.ProgressMode = DevExpress.Utils.Taskbar.Core.TaskbarButtonProgressMode.NoProgress;
                    isDownloading = false;
                }
            }
        }

        /// <summary>
        /// Acts as a toggle: a visible assistant form is hidden with an animation. Otherwise a new
        /// one is built if none exists or the old one was disposed, owned by this window, and shown
        /// over this window's bounds.
        /// </summary>
        private void barAskEM_ButtonClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (askEMOForm != null && !askEMOForm.IsDisposed && askEMOForm.Visible)
            {
                askEMOForm.StartHideAnimation();
                return;
            }
            if (askEMOForm == null || askEMOForm.IsDisposed)
            {
                askEMOForm = new Forms.AskEMO.AskEMOForm(useNewTheme: true) { Owner = this };
            }
            askEMOForm.ShowAt(this.Bounds);
        }

        private void accSearch_Click(object sender, EventArgs e)
        {
            // A second click closes the open flyout.
            if (flyoutPanelSearch.IsPopupOpen)
            {
                flyoutPanelSearch.HidePopup();
            }
            else
            {
                var accScreenRect = accMainMenu.RectangleToScreen(accMainMenu.ClientRectangle);
                // The flyout is placed just right of the accordion, 4 pixels past its on-screen
                // width and 30 pixels down. For example, a 220-pixel-wide accordion gives an
                // indent of 224.
                flyoutPanelSearch.Options.HorzIndent = accScreenRect.Width + 4;
                flyoutPanelSearch.Options.VertIndent = 30;
                flyoutPanelSearch.ShowPopup();
            }
        }

        private void accNewEmail_Click(object sender, EventArgs e) => Email.ComposeEmail.ComposeEmailView.Open();

        private void accNewLead_Click(object sender, EventArgs e)
        {
            // The new-lead control is given the user's default division ID and two zero IDs, and
            // is docked to fill after it is placed in its tool window.
            ctlNewLead ctlnewlead= new ctlNewLead(curUser.DefaultDivision.ID, 0, 0);
            subs.AddDXToolWindow(ctlnewlead, "Add / Edit Lead Record", null);
            ctlnewlead.Dock = DockStyle.Fill;
        }
        private void accNewProject_Click(object sender, EventArgs e)
        {
            // A CustomizationType of 2 opens the project base window created by
            // OpenNewBaseWindow("prj", 0) and captions it "New Project". Any other value shows the
            // AddNewProject form on its own.
            if (em7User.CurrentUser.CustomizationType != 2)
            {
                AddNewProject addNewProject = new AddNewProject();
                addNewProject.Show();
            }
            else
            {
                ProjectMainForm ctlnew = (ProjectMainForm)subs.OpenNewBaseWindow("prj", 0);
                ctlnew.Text = "New Project";
            }
        }
        private void accNewCompany_Click(object sender, EventArgs e)
        {
            subs.OpenCompanySubWindowDevExpress(0, "");
        }
        private void accNewQuickQuote_Click(object sender, EventArgs e)
        {
            Project.QuickQuote.dxQuickQuote dxquickquote = new Project.QuickQuote.dxQuickQuote(0,0);
            dxquickquote.AccessibleDescription = "New Quick Quote";
            subs.AddNewMDIWindowDevExpress(dxquickquote);
        }
        private void accNewServiceAgreement_Click(object sender, EventArgs e)
        {
            subs.ServiceAgreement(0,0);
        }
        private void accNewCompanyContactLead_Click(object sender, EventArgs e)
        {
            CompaniesAndContacts.NewCompanyAndContact newCompanyAndContact = new CompaniesAndContacts.NewCompanyAndContact();
            newCompanyAndContact.Show();
        }
        private void accCustomers_Click(object sender, EventArgs e)
        {
            MainForms.ctlCustomers customers=new MainForms.ctlCustomers();
            subs.AddNewMDIWindowDevExpress(customers);
        }
        private void accOpportunities_Click(object sender, EventArgs e)
        {
            MainForms.ctlOpportunities opps=new MainForms.ctlOpportunities();
            subs.AddNewMDIWindowDevExpress(opps);
        }
        private void accOrders_Click(object sender, EventArgs e)
        {
            MainForms.ctlOrders orders = new MainForms.ctlOrders();
            subs.AddNewMDIWindowDevExpress(orders);
        }
        private void accFinance_Click(object sender, EventArgs e)
        {
            MainForms.ctlFinance ctlfinance =new MainForms.ctlFinance();
            subs.AddNewMDIWindowDevExpress(ctlfinance);
        }
        private void accActionsToPerform_Click(object sender, EventArgs e)
        {
            // The grid is built before the check because its Text is the caption that the check
            // looks for. If a window with that caption is already open, this instance is simply
            // dropped.
            var openActionWindow = new Action_Items.ActionsToPerformGrid();

            if (subs.DoesWindowExistFromCaptionDevExpress(openActionWindow.Text) == true) return;
            subs.AddNewMDIWindowDevExpress(openActionWindow);
        }
        private void accOpenActions_Click(object sender, EventArgs e) 
        {
            ActionItemsOpenView openActionWindow = new ActionItemsOpenView();
            openActionWindow.Text = "Open Action Items";
            // The caption is set before the check, so the check matches by "Open Action Items".
            if (subs.DoesWindowExistFromCaptionDevExpress(openActionWindow.Text) == true) return;
            // A wait cursor is shown while action items load, before the window is added as an MDI
            // document.
            this.Cursor = Cursors.WaitCursor;
            // Salespeople who see their primary items load the SalesPeople view;
            // everyone else loads the General view.
            openActionWindow.LoadActionItems((ActionItemsOpenView.ActionItemFacilitator)Convert.ToInt32(em7User.CurrentUser.ShowPrimarySalespersonOpenActionItems 
                ? ActionItemsOpenView.ActionItemFacilitator.SalesPeople 
                : ActionItemsOpenView.ActionItemFacilitator.General));
            this.Cursor = Cursors.Default;
            subs.AddNewMDIWindowDevExpress(openActionWindow);
        }
        private void barEventCalendar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => ContactMenu.EventSchedule(0, 0, 0);
        private void barInstallCalendar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => NewMenuStuff.OpenInstallationCalendar();
        private void barMarketingCampaigns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CampaignManager campaigns = new CampaignManager();
            subs.AddDXToolWindow(campaigns, "Marketing Campaign Manager");
        }
        private void barJobHistoryMap_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ctlJobHistoryMap map = new ctlJobHistoryMap { AccessibleDescription = "Job History Map" };
            subs.AddNewMDIWindowDevExpress(map);
        }
        private void barSupportCenter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => OpenWindowOnce(() => new SupportCenter());
        private void barMessageCenter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only one CallCenter document is allowed; the check matches by the type's full name.
            if (subs.CheckIfSingletonWindow(typeof(CallCenter).ToString())) return;
            CallCenter messages = new CallCenter { AccessibleDescription = "Message Center" };
            subs.AddNewMDIWindowDevExpress(messages);
        }
        private void barOutlookInbox_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => ContactMenu.OpenOutlook();
        private void barRoutePlanner_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => OpenWindowOnce(() => new RoutePlanner());
        private void barBMasterPartListing_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (subs.CheckIfSingletonWindow(typeof(PartListing).ToString())) return;
            PartListing parts = new PartListing { AccessibleDescription = "Master Parts Listing" };
            subs.AddNewMDIWindowDevExpress(parts);
        }
        private void barDayplannerViewer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opened as the login opens it (Main.LoadDayPlanner): only for a user with planner items.
            if (!subs.CheckIfSingletonWindow(typeof(ctlDayPlanner).ToString())) Functions.ShowExplorer.LoadDayPlanner();
        }
        private void barDashboardViewer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) => OpenWindowOnce(() => new frmDashboardViewer());
        private void accHumanResources_Click(object sender, EventArgs e)
        {
            // As on the launch pad: without the right, the user is told so and nothing opens.
            if (!Globals.LoggedInUser.CheckRight("Manage Employees Using HR Package")) { Microsoft.VisualBasic.Interaction.MsgBox("You do not have the right to manage employees. Please see your administrator if you feel you should have this right."); return; }
            // The single-instance check runs only after the right check, so a user without the
            // right always sees the message.
            if (subs.CheckIfSingletonWindow(typeof(EmployeeManager).ToString())) return;
            EmployeeManager employees = new EmployeeManager { AccessibleDescription = "Human Resources" };
            subs.AddNewMDIWindowDevExpress(employees);
        }
        private void accWebServices_Click(object sender, EventArgs e)
        {
            // The web services shown are those the user is set up for, as on the explorer's menu.
            if (em7User.CurrentUser.HasZalvovex)
                subs.AddNewMDIWindowDevExpress(new ctlZalvovexServices { AccessibleDescription = "Zalvovex Web Services" });
            if (em7User.CurrentUser.HasTeknion)
                subs.AddNewMDIWindowDevExpress(new TeknionServices { AccessibleDescription = "Teknion Order Services" });
            if (em7User.CurrentUser.HasZALVEBEX)
                subs.AddNewMDIWindowDevExpress(new ctlHermanMillerOM45 { AccessibleDescription = "Herman Miller Order Manager 4.5" });
            // The null-conditional allows a missing user. The EDI window opens only when
            // IxrelinPass is non-empty.
            if (!string.IsNullOrEmpty(curUser?.IxrelinPass))
                subs.AddNewMDIWindowDevExpress(new Integrations.OFDA.Ixrelin.IxrelinEDI { AccessibleDescription = "Ixrelin EDI" });
        }
        private void accAlerts_Click(object sender, EventArgs e)
        {
            AlertSearch alerts = new AlertSearch { AccessibleDescription = "Alerts" };
            subs.AddNewMDIWindowDevExpress(alerts);
        }
        private void accFollowUps_Click(object sender, EventArgs e)
        {
            FollowUps.ctlActiveFollowUpsGrid followUps = new FollowUps.ctlActiveFollowUpsGrid { AccessibleDescription = "Follow-Ups" };
            subs.AddNewMDIWindowDevExpress(followUps);
        }
        private void accInventoryWarehouses_Click(object sender, EventArgs e)
        {
            InvWarehouse warehouses = new InvWarehouse { AccessibleDescription = "Warehouses" };
            subs.AddNewMDIWindowDevExpress(warehouses);
        }
        private void accInventoryItems_Click(object sender, EventArgs e)
        {
            InventoryModule inventory = new InventoryModule { AccessibleDescription = "Inventory Items" };
            subs.AddNewMDIWindowDevExpress(inventory);
        }
        private void accAssetManagement_Click(object sender, EventArgs e)
        {
            MainAssetManager assets = new MainAssetManager { AccessibleDescription = "Asset Management" };
            subs.AddNewMDIWindowDevExpress(assets);
        }

        /// <summary>Opens a window (a form of its own) as a document of this window, unless one of its type is open.</summary>
        private void OpenWindowOnce<T>(Func<T> create) where T : Form
        {
            // Matches open windows by the type's full name. MdiParent is set before Show, so the
            // form opens inside this window.
            if (subs.CheckIfSingletonWindow(typeof(T).ToString())) return;
            T window = create();
            window.MdiParent = this;
            window.Show();
            // The form is maximized after it is shown.
            window.WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// A floating document gets a sizable border and control box so it can be moved and closed
        /// like a normal window; TabbedView1_EndDocking removes them again when it is docked back.
        /// </summary>
        private void TabbedView1_Floating(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e) {
            Form? spawnWin = e.Document?.Form;
            if (spawnWin != null) {
                spawnWin.FormBorderStyle = FormBorderStyle.Sizable;
                spawnWin.ControlBox = true;
            }
        }
        private void TabbedView1_EndDocking(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e) {
            // Docked documents go back to having no border and no control box, since the tab
            // supplies the frame.
            Form? snapWin = e.Document?.Form;
            if (snapWin != null) {
                snapWin.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                snapWin.ControlBox = false;
            }
        }

        // The below code is for the Replacements portion of the order submissions webservice.
        #region Webservice

        private async void tmrWebServiceQuotes_Tick(object sender, EventArgs e)
        {
            // Skipping while the worker is busy keeps PricingRequestsToProcess from being replaced
            // while it is being iterated.
            if (bwWebServiceQuotes.IsBusy) return;

            using (var context = new EMDataContext())
            {
                var webRepo = new EMWebServiceSubmssionRepository(context);
                // When nothing is pending, the return still disposes the context through the
                // using, and the worker is not started.
                PricingRequestsToProcess = await webRepo.GetUnprocessedSubmissions(UserID);
                if (PricingRequestsToProcess.Count == 0) return;
                var requestIds = PricingRequestsToProcess.Select(r => r.ID).ToHashSet();
                // The fetched IDs are checked out to this user in the database, and the loop below
                // marks the in-memory copies to match.
                await webRepo.CheckOutPricingRequestsForCurrentUserAsync(requestIds, UserID);
                foreach (var req in PricingRequestsToProcess)
                {
                    // This part is to ensure the current user has the checkout flag, moving on to the next.
                    req.CheckedOutByUserID = UserID;
                }
            }
            // The worker starts after the context is disposed and reads the list just loaded.
            bwWebServiceQuotes.RunWorkerAsync();
        }

        //Background Work for Webservice
        private void bwWebServiceQuotes_DoWork(object sender, DoWorkEventArgs e)
        {
            if (PricingRequestsToProcess == null || PricingRequestsToProcess.Count == 0)
                return;
            // The ID set covers the whole batch and is built once, before any request is
            // processed.
            var requestIds = PricingRequestsToProcess.Select(r => r.ID).ToHashSet();

            foreach (var request in PricingRequestsToProcess)
            {
                // The manufacturer is trimmed and lowercased before matching. A null or unlisted
                // manufacturer matches no case, so that request is not priced but still reaches
                // the check-out call below.
                switch (request.Manufacturer?.Trim().ToLower())
                {
                    case "zalvovex":
                        // The async call is blocked on from the worker thread. An exception is
                        // written to debug output, either as the inner exception or as the
                        // message, and the loop moves on to the next request.
                        try { UpdateZalvovexQuoteStatusByLynxID(request).GetAwaiter().GetResult(); }
                        catch (Exception ex) { Debug.WriteLine(ex.InnerException?.ToString() ?? ex.Message); }
                        break;
                    case "herman miller":
                    case "nemschoff":
                    case "geiger":
                        // The three grouped labels share one pricing handler, with the same
                        // log-and-continue handling of exceptions.
                        try { ProcessMillerKnollPricingRequest(request).GetAwaiter().GetResult(); }
                        catch (Exception ex) { Debug.WriteLine(ex.InnerException?.ToString() ?? ex.Message); }
                        break;
                }
                using (var context = new EMDataContext())
                {
                    var webRepo = new EMWebServiceSubmssionRepository(context);
                    // Called after every request with the whole batch's ID set and null in place
                    // of the user ID, so it runs once per request, each time with the same set.
                    webRepo.CheckOutPricingRequestsForCurrentUserAsync(requestIds, null).GetAwaiter().GetResult();
                }
            }
            //Clear the list after processing all requests.
            PricingRequestsToProcess.Clear();
        }
        #endregion
    }
}
