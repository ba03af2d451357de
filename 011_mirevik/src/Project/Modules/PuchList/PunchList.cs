/*
 * Shows one project's punch list items in a grid and lets the user edit the focused item in a side
 * panel of lookup editors, with a picture gallery below them. On load, the grid rows and two
 * division dropdown lists are fetched concurrently. Focusing a row rebinds every editor to that
 * row object, reloads its documents from the repository and rebuilds the gallery's single group.
 * Picture actions (attach, delete, rename, download) find the checked gallery item and map its Tag
 * back to the focused item's documents list, so the gallery group and that list must be changed
 * together. New pictures live only in memory until Save hands the documents list to the
 * repository, while the grid's status editor saves at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon.Gallery;
using jalvoTec;
using jalvoTec.BusinessObjects;
using DevExpress.XtraEditors;
using System.Threading.Tasks;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Images;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using System.Diagnostics;
using mirevik.CustomizableLayoutControl;
using System.Drawing.Imaging;
namespace mirevik.Project.Modules.PuchList
{
    public partial class PunchList : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Handle of the last focused row, recorded by the focus handler. refreshPunchList replays
        /// the focus change with it to rebind the editors and reload the pictures.
        /// </summary>
        int PreviousRowHandle = 0;
        /// <summary>
        /// Project passed to the constructor. Its HotJob flag is sent with every UpdateHotJobStatus
        /// call.
        /// </summary>
        EMProject parentProject;
        int projectId;
        int corpDivId;
        
        
        /// <summary>
        /// The project must not be null and must have a CorporateDivision, because both IDs are
        /// read right after the designer setup.
        /// </summary>
        public PunchList(EMProject project)
        {
            InitializeComponent();

            parentProject = project;
            projectId = parentProject.ID;
            corpDivId = parentProject.CorporateDivision.ID;
            // Data loading waits for the Load event, so the constructor does no repository work.
            Load += PunchList_Load;
            // Hide the detail panel initially
            layoutItemDetailsPanel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Show the details panel anytime a row is selected
            viewPunchLists.FocusedRowChanged += (sender, e) => { layoutItemDetailsPanel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; };
            layoutControlPunchListInfo.EnableEmanageCustomization();

            // The first filter entry combines PNG and JPEG and is the one shown by default,
            // because FilterIndex is left at its default of 1.
            openFileDialog1.Filter = "Image Files (*.png;*.jpg;*.jpeg)|*.png;*.jpg;*.jpeg" +
                                   "|PNG Files (*.png)|*.png" +
                                   "|JPEG Files (*.jpg;*.jpeg)|*.jpg;*.jpeg";
        }

        /// <summary>
        /// async void because it is an event handler. The three tasks are all started before the
        /// single await, so they run concurrently. The fixed Status and Type lists are assigned
        /// only after every fetch has finished.
        /// </summary>
        public async void PunchList_Load(object sender, EventArgs e)
        {
            // Initiate all the async data fetches concurrently
            await Task.WhenAll(
                LoadPunchListGrid(),
                getDropDownList(_cboReason, "Punch List Reasons", corpDivId),
                getDropDownList(_cboRootCause, "Punch List Root Causes", corpDivId));
            _cboStatus.Properties.DataSource = new List<string>() { "Open", "Closed" };
            _cboType.Properties.DataSource = new List<string>() { "Order", "Jobsite" };
            repositoryItemLookUpEdit1.DataSource = new List<string>() { "Open", "Closed" };
        }

        /// <summary>
        /// Wraps the fetched items in a BindingList so that grid changes such as DeleteRow act on
        /// the bound list. It then clears the row focus after rebinding.
        /// </summary>
        public async Task LoadPunchListGrid()
        {
            using (var dbContext = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            { 
                EMPunchListRepository punchListRepo = new EMPunchListRepository(dbContext);
                // The await completes inside the using block, so the context is disposed only
                // after the items have been read.
                gridPunchLists.DataSource = new BindingList<EMPunchList>(await punchListRepo.GetByProjectIDAsync(projectId));
            }
            viewPunchLists.FocusedRowHandle = -1;
        }
        /// <summary>
        /// Fills one lookup editor from the named list for a division and then applies rules in
        /// order. A one-item list selects that item only if the editor is empty. A non-empty
        /// default then overrides it: with list ["A"] and default "B", EditValue ends as "B".
        /// Finally, free-form lists get typeable text.
        /// </summary>
        private async Task getDropDownList(LookUpEdit cbo, string listName, int CDivID)
        {
            EMDataContext context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            EMDropDownValues dropdowns = new EMDropDownValues(context);
            var resultList = await dropdowns.GetActiveDropDownValues(listName, CDivID);
            cbo.Properties.DataSource = resultList;
            // Auto-selects only when the list has exactly one entry and nothing is chosen yet, so
            // an existing value is kept.
            if (resultList.Count() == 1 & cbo.EditValue == null)
                cbo.ItemIndex = 0;
            // check for default value and set it
            string defaultValue = Convert.ToString(await dropdowns.GetDropDownDefaults(listName, CDivID));
            // A null default comes out of Convert.ToString as "", which is skipped here and leaves
            // the current value as it is.
            if (!string.IsNullOrEmpty(defaultValue))
            {
                cbo.EditValue = defaultValue.ToString();
            }
            //check to see if its free form list and if so remove droppdown button and allow new 
            bool isFreeForm = await dropdowns.IsFreeForm(listName);
            if (isFreeForm == true)
            {

                // Standard style lets the user type into the lookup instead of only picking from
                // the list.
                cbo.Properties.TextEditStyle = TextEditStyles.Standard;
                cbo.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.Default;


            }
        }
        /// <summary>
        /// Strikes out and greys every cell of a row whose Status is exactly "Closed"
        /// (case-sensitive). Any other value resets the font to Regular.
        /// </summary>
        private void viewPunchLists_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if ((string)viewPunchLists.GetRowCellValue(e.RowHandle, "Status") == "Closed")
            {
                e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
                e.Appearance.ForeColor = System.Drawing.Color.Gray;
            }
            else
            {
                e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Regular;
            }
        }
        /// <summary>
        /// Runs on every focus change and from refreshPunchList. It rebinds the detail editors to
        /// the focused object, replaces that object's documents with the repository copy, and
        /// rebuilds the gallery from the image documents.
        /// </summary>
        private void viewPunchLists_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // MultiSelect is on, so the row that lost focus is unselected explicitly.
            viewPunchLists.UnselectRow(e.PrevFocusedRowHandle);
            PreviousRowHandle = e.FocusedRowHandle;
            // Group rows and invalid handles have no row object. In that case the editors keep
            // their previous bindings and the gallery is left as it is.
            if (viewPunchLists.GetRow(e.FocusedRowHandle) == null) return;
            // Each editor's bindings are cleared before adding a new one, because Windows Forms
            // rejects a second binding to the same property.
            _cboStatus.DataBindings.Clear();
            _cboStatus.DataBindings.Add("EditValue", viewPunchLists.GetRow(e.FocusedRowHandle), "Status");
            _cboType.DataBindings.Clear();
            _cboType.DataBindings.Add("EditValue", viewPunchLists.GetRow(e.FocusedRowHandle), "Type");
            _cboReason.DataBindings.Clear();
            _cboReason.DataBindings.Add("EditValue", viewPunchLists.GetRow(e.FocusedRowHandle), "Reason");
            _cboRootCause.DataBindings.Clear();
            _cboRootCause.DataBindings.Add("EditValue", viewPunchLists.GetRow(e.FocusedRowHandle), "RootCause");
            _txtDescription.DataBindings.Clear();
            _txtDescription.DataBindings.Add("EditValue", viewPunchLists.GetRow(e.FocusedRowHandle), "Description");
            _txtLocation.DataBindings.Clear();
            _txtLocation.DataBindings.Add("EditValue", viewPunchLists.GetRow(e.FocusedRowHandle), "Location");
            var dbContext = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            EMPunchListRepository punchListRepo = new EMPunchListRepository(dbContext);
            // Loaded synchronously on every focus change. Overwriting documents drops any pictures
            // that were attached but not saved, whenever this row is refocused or refreshed.
            List<EMPunchListDocument> pics = punchListRepo.LoadDocuments(viewPunchLists.GetFocusedRow() as EMPunchList);
            (viewPunchLists.GetFocusedRow() as EMPunchList).documents = pics;

            // The gallery always gets exactly one group, which is why the other methods use
            // Groups.First().
            DevExpress.XtraBars.Ribbon.GalleryItemGroup groupPunchlistPictures = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            groupPunchlistPictures.Caption = "Punch list Document";
            galleryPunchlistPictures.Gallery.Groups.Clear();
            galleryPunchlistPictures.Gallery.Groups.Add(groupPunchlistPictures);
            // The hot-job update runs on every row focus whenever the project ID is positive.
            if (projectId > 0)
            {
                punchListRepo.UpdateHotJobStatus(projectId, em7User.CurrentUser.FullName, parentProject.HotJob);
            }
            // ImageIndex is the position in pics, not among the shown items, because non-image
            // documents are skipped. With pics = [pdf, jpg], the jpg is the group's first item but
            // has ImageIndex 1.
            for (int i = 0; i < pics.Count; i++)
            {
                try
                {
                    // Matched by substring, ignoring case. Any exception in this body, such as a
                    // null extension or bytes that cannot be decoded, is replaced by a new
                    // Exception with no message.
                    if (pics[i].FileExtension.ToLower().Contains("jpg") || pics[i].FileExtension.ToLower().Contains("png") || pics[i].FileExtension.ToLower().Contains("jpeg"))
                    {
                        // The stream is left open, because an image created with Image.FromStream
                        // needs its stream for the image's lifetime.
                        MemoryStream ms = new MemoryStream(pics[i].Document);
                        GalleryItem gi = new GalleryItem(Image.FromStream(ms), pics[i].DocumentName, "");
                        gi.ImageOptions.ImageIndex = i;
                        gi.Tag = pics[i];
                        groupPunchlistPictures.Items.Add(gi);
                    }
                }
                catch
                {
                    throw new Exception();
                }
                
            }
        }

        /// <summary>
        /// Opens a non-modal viewer with the whole gallery and the double-clicked item's
        /// ImageIndex.
        /// </summary>
        private void galleryPunchlistPictures_Gallery_ItemDoubleClick(object sender, GalleryItemClickEventArgs e)
        {
            PunchListImages displayImage = new PunchListImages(galleryPunchlistPictures, e.Item.ImageOptions.ImageIndex);
            displayImage.StartPosition = FormStartPosition.CenterScreen;
            displayImage.Show();
        }

        /// <summary>
        /// The ImageIndex stored in the popup's Tag is not what the menu actions use. They locate
        /// the picture through the checked item in GetCurrentImageIndex.
        /// </summary>
        private void galleryPunchlistPictures_Gallery_ItemRightClick(object sender, GalleryItemClickEventArgs e)
        {
            popupMenu1.Tag = e.Item.ImageOptions.ImageIndex;
            popupMenu1.ShowPopup(Cursor.Position, galleryPunchlistPictures);
        }

        private void mnuRenamePicture_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RenameDocument();

        }

        /// <summary>
        /// Rebinds the editors and reloads the pictures for the remembered row by calling the focus
        /// handler directly, with the same handle as both previous and current.
        /// </summary>
        public void refreshPunchList()
        {
            viewPunchLists_FocusedRowChanged(null, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(PreviousRowHandle, PreviousRowHandle));
        }
        private void mnuDeletePictures_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteSelectedPictures();
        }

        /// <summary>
        /// Handles changing the status to strikeout on close.
        /// </summary>
        private void repositoryItemImageComboBox1_EditValueChanged(object sender, EventArgs e)
        {
            (viewPunchLists.GetFocusedRow() as EMPunchList).Status = ((sender) as ComboBoxEdit).EditValue.ToString();
            // Closing stamps CompletedDate with the local time, and any other value clears it.
            // Unlike the detail editors, this saves to the repository immediately.
            if (((sender) as ComboBoxEdit).EditValue.ToString() == "Closed")
            {
                (viewPunchLists.GetFocusedRow() as EMPunchList).CompletedDate = DateTime.Now;
                
            }
            else
            {
                (viewPunchLists.GetFocusedRow() as EMPunchList).CompletedDate = null;
            }

            var dbContext = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            EMPunchListRepository punchListRepo = new EMPunchListRepository(dbContext);
            punchListRepo.Save(viewPunchLists.GetFocusedRow() as EMPunchList);
            // UpdateCurrentRow runs after the save and before refreshPunchList, which then reloads
            // the row's documents and rebuilds the gallery.
            viewPunchLists.UpdateCurrentRow();
            refreshPunchList();

        }

        private void btnDownload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DownloadSelectedPictures();
            
        }

        /// <summary>
        /// Scales the image to fit inside maxWidth × maxHeight while keeping its aspect ratio, and
        /// always returns JPEG bytes at quality 85. 4000×3000 into 1920×1080 gives ratios 0.48 and
        /// 0.36, so the result is 1440×1080. 800×600 gives ratio 1.8, so small images are scaled
        /// up, also to 1440×1080.
        /// </summary>
        private byte[] GetResizedImageBytes(Image original, int maxWidth, int maxHeight)
        {
            double widthRatio = (double)maxWidth / original.Width;
            double heightRatio = (double)maxHeight / original.Height;
            double ratio = Math.Min(widthRatio, heightRatio);

            // Casting to int truncates, so a dimension can come out one pixel smaller than the
            // exact scaled value.
            int newWidth = (int)(original.Width * ratio);
            int newHeight = (int)(original.Height * ratio);

            using (var resizedBitmap = new Bitmap(newWidth, newHeight))
            {
                using (Graphics g = Graphics.FromImage(resizedBitmap))
                {
                    g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                    g.DrawImage(original, 0, 0, newWidth, newHeight);
                }
                using (MemoryStream ms = new MemoryStream())
                {
                    var jpgEncoder = ImageCodecInfo.GetImageEncoders()
                                        .First(c => c.FormatID == ImageFormat.Jpeg.Guid);

                    var encoderParams = new EncoderParameters(1);
                    // The quality value must be a long (85L), which is the type the Quality
                    // encoder parameter expects.
                    encoderParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 85L); // 85% quality

                    resizedBitmap.Save(ms, jpgEncoder, encoderParams);
                    return ms.ToArray();
                }
            }
        }
        #region RibbonStuff
        /// <summary>
        /// Copies the detail editors' display text into the focused item, trimmed except for the
        /// description. It then saves the item, passes its whole in-memory documents list (loaded
        /// and newly attached) to AddDocuments, and updates the hot-job status. The loading panel
        /// is hidden in finally, even if a repository call throws.
        /// </summary>
        private void barSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EMPunchList punchlist = viewPunchLists.GetFocusedRow() as EMPunchList;
            if (punchlist == null)
            {
                XtraMessageBox.Show("Please ensure you have selected a punchlist to save", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            punchlist.Description = _txtDescription.Text;
            punchlist.Status = _cboStatus.Text?.Trim();
            punchlist.Location = _txtLocation.Text?.Trim();
            punchlist.RootCause = _cboRootCause.Text?.Trim();
            punchlist.Type = _cboType.Text?.Trim();
            punchlist.Reason = _cboReason.Text?.Trim();

            viewPunchLists.LoadingPanelVisible = true;
            try
            {
                using (var dbContext = new EMDataContext())
                {
                    EMPunchListRepository punchListRepo = new EMPunchListRepository(dbContext);
                    punchListRepo.Save(punchlist);
                    punchListRepo.AddDocuments(punchlist.documents);
                    punchListRepo.UpdateHotJobStatus(projectId, Globals.LoggedInUser.FullName, parentProject.HotJob);
                    viewPunchLists.UpdateCurrentRow();
                    // Reloads the row's documents from the repository and rebuilds the gallery, so
                    // it reflects what was stored.
                    refreshPunchList();
                }
            }
            finally
            {
             viewPunchLists.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// The repository delete runs before the grid row is removed. If Delete throws, the row
        /// stays in the grid and only the loading panel is reset.
        /// </summary>
        private void barDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // get current focused item from grid
            EMPunchList punchlist = viewPunchLists.GetFocusedRow() as EMPunchList;
            if (punchlist == null)
            {
                XtraMessageBox.Show("Please ensure you have selected a punchlist to delete", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            viewPunchLists.LoadingPanelVisible = true;
            try
            {
                using (var dbContext = new EMDataContext())
                {
                    EMPunchListRepository punchListRepo = new EMPunchListRepository(dbContext);
                    punchListRepo.Delete(punchlist);
                    // Removes the object from the bound BindingList and hides the details panel,
                    // which would otherwise still show the deleted item.
                    viewPunchLists.DeleteRow(viewPunchLists.FocusedRowHandle);
                    layoutItemDetailsPanel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    viewPunchLists.RefreshData();
                }
            }
            finally
            {
                viewPunchLists.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Refetches all rows and replaces the grid's data source.
        /// </summary>
        private async void barRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await LoadPunchListGrid();
        }

        private void barPrintPunchlistReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // get current focused item from grid
            EMPunchList punchlist = viewPunchLists.GetFocusedRow() as EMPunchList;
            if (punchlist == null)
            {
                XtraMessageBox.Show("Please ensure you have selected a punchlist to delete", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Passes the report name plus the user, item and project IDs as strings.
            subs.OpenReport("PunchListItem", Globals.LoggedInUser.ID.ToString(), punchlist.ID.ToString(), punchlist.ProjectId.ToString(), "", $"Punch List Item for Project: {punchlist.ProjectId}");
        }

        private void barAttachFromComputer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (viewPunchLists.GetFocusedRow() as EMPunchList == null)
            {
                XtraMessageBox.Show("Please select a punchlist to add pictures to.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult result = openFileDialog1.ShowDialog();
            if (result != DialogResult.OK) return;

            // New items continue numbering from the group's current item count.
            int currentCount = galleryPunchlistPictures.Gallery.Groups.First().Items.Count;
            foreach (string file in openFileDialog1.FileNames)
            {
                // Only the resized JPEG bytes are stored, but the gallery shows the full original
                // file loaded again at 1507. Document holds JPEG data while FileExtension and the
                // names come from the source path.
                var resizedBytes = GetResizedImageBytes(Image.FromFile(file), 1920, 1080);

                var newDocument = new EMPunchListDocument
                {
                    Document = resizedBytes,
                    DocumentName = Path.GetFileName(file),
                    FileExtension = Path.GetExtension(file),
                    OriginalFileName = Path.GetFileName(file),
                    CustomerViewable = true,
                    CreateById = em7User.CurrentUser.UserID,
                    ProjectPunchListItemId = (viewPunchLists.GetFocusedRow() as EMPunchList).ID,
                    Size = (int)Math.Round(resizedBytes.Length / 1024.0) // file size in KB
                };
                // Created on demand when the row has no documents list yet.
                if((viewPunchLists.GetFocusedRow() as EMPunchList).documents == null)
                {
                    (viewPunchLists.GetFocusedRow() as EMPunchList).documents = new List<EMPunchListDocument>();
                }

                (viewPunchLists.GetFocusedRow() as EMPunchList).documents.Add(newDocument);
                GalleryItem newItem = new GalleryItem(Image.FromFile(file), newDocument.DocumentName, "");
                newItem.Tag = newDocument;
                // Count-based ImageIndex can differ from the list position. With documents [pdf,
                // jpg] and one gallery item, a new picture gets ImageIndex 1 but list index 2.
                // Lookups stay correct because GetCurrentImageIndex uses the Tag, not ImageIndex.
                newItem.ImageOptions.ImageIndex = currentCount++;
                galleryPunchlistPictures.Gallery.Groups.First().Items.Add(newItem);
            }
        }

        private void barAttachFromProject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The shared PicturesFromProject list goes to the picker. When the tool window's
            // callback runs, AddPicturesToGallaryControlFromProject reads whatever the list holds
            // and then clears it.
            mirevik.Project.Modules.PunchList.ctlAddPicturesFromProject newPictures = new mirevik.Project.Modules.PunchList.ctlAddPicturesFromProject(projectId, PicturesFromProject);
            subs.AddDXToolWindow(newPictures, "Add Punchlist Pictures", (_, __) => AddPicturesToGallaryControlFromProject());
        }

        private void barDeletePicture_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteSelectedPictures();
        }

        private void barRenamePicture_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RenameDocument();
        }

        private void barDownloadPictures_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DownloadSelectedPictures();
        }
        /// <summary>
        /// Saves the checked picture's stored bytes to a user-chosen path, then tries to open the
        /// file with its default application. Only a failure to open is caught and reported; a
        /// write failure is not.
        /// </summary>
        private void DownloadSelectedPictures()
        {
            int index = GetCurrentImageIndex();
            // -1 covers no checked item, no focused row, or a document not found in the list.
            if (index < 0) return;

            EMPunchListDocument selecteditem = (viewPunchLists.GetFocusedRow() as EMPunchList).documents[index];
            if (selecteditem == null) return;

            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "Image Files (*.jpg;*.jpeg;*.png)|*.jpg;*.jpeg;*.png|All Files (*.*)|*.*";
                sfd.Title = "Save Punchlist Image";
                sfd.FileName = selecteditem.DocumentName;
                sfd.DefaultExt = ".png";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    System.IO.File.WriteAllBytes(sfd.FileName, selecteditem.Document);
                    XtraMessageBox.Show("Punchlist Document Saved Succesfully!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    try
                    {
                        Process.Start(sfd.FileName);
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show("Could not open the file: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        /// <summary>
        /// Removes the checked picture from both the gallery group and the focused item's documents
        /// list. It deletes from the repository only when the document has a positive ID, meaning
        /// it was stored. An unsaved attachment is only dropped from memory.
        /// </summary>
        private void DeleteSelectedPictures()
        {
            int index = GetCurrentImageIndex();
            if (index < 0) return;
            EMPunchList selectedPunchlist = viewPunchLists.GetFocusedRow() as EMPunchList;
            // The null-conditional cannot skip past a null row here, because GetCurrentImageIndex
            // already returned -1 in that case.
            EMPunchListDocument selecteditem = selectedPunchlist?.documents[index];

            if (selecteditem == null)
            {
                XtraMessageBox.Show("Please select a Picture to delete.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var group = galleryPunchlistPictures.Gallery.Groups.First();
            if (selecteditem.ID > 0)
            {
                using (var dbContext = new EMDataContext())
                {
                    EMPunchListRepository punchListRepo = new EMPunchListRepository(dbContext);
                    punchListRepo.DeleteDocument(selecteditem);
                }
            }
            // The gallery item to remove is found again through the checked item, the same one
            // GetCurrentImageIndex used.
            var checked_item = galleryPunchlistPictures.Gallery.GetCheckedItems().FirstOrDefault();
            group.Items.Remove(checked_item);
            selectedPunchlist.documents.Remove(selecteditem);
            galleryPunchlistPictures.Refresh();
            galleryPunchlistPictures.Gallery.RefreshGallery();
        }
        /// <summary>
        /// Opens a non-modal rename dialog with the document object itself and this control in Tag.
        /// RenameSelectedImage updates the gallery caption afterwards.
        /// </summary>
        private void RenameDocument()
        {
            int index = GetCurrentImageIndex();
            if (index < 0) return;

            EMPunchListDocument selecteditem = (viewPunchLists.GetFocusedRow() as EMPunchList)?.documents[index];
            if (selecteditem == null)
            {
                XtraMessageBox.Show("Please select a Picture to delete.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            RenamePunchListDoc rename = new RenamePunchListDoc(selecteditem);
            rename.Tag = this;
            rename.Show();
        }
        /// <summary>
        /// Converts each picked project document into an unsaved punch-list document on the focused
        /// item and adds a gallery item for it. It skips null or empty documents and finally clears
        /// the shared list so the next pick starts empty.
        /// </summary>
        private void AddPicturesToGallaryControlFromProject()
        {
            var selectedItem = viewPunchLists.GetFocusedRow() as EMPunchList;

            if (selectedItem == null)
            {
                XtraMessageBox.Show("Please select a punchlist to add pictures to.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Nothing picked, so there is nothing to add.
            if (PicturesFromProject == null || PicturesFromProject.Count == 0)
                return;

            int currentCount = galleryPunchlistPictures.Gallery.Groups.First().Items.Count();

            foreach (EMDocument projectDoc in PicturesFromProject)
            {
                if (projectDoc?.Document == null || projectDoc.Document.Length == 0)
                    continue;

                Image resizedImage;
                // The decoded image is copied into a new Bitmap so the stream can be disposed
                // while the copy stays usable.
                using (var ms = new MemoryStream(projectDoc.Document))
                using (var src = Image.FromStream(ms))
                {
                    resizedImage = new Bitmap(src);
                }

                var resizedBytes = GetResizedImageBytes(resizedImage, 1920, 1080);

                var newDocument = new EMPunchListDocument
                {
                    Document = resizedBytes,
                    DocumentName = projectDoc.Name,
                    FileExtension = projectDoc.FileExtension,
                    OriginalFileName = projectDoc.Name,
                    CustomerViewable = true,
                    CreateById = Globals.LoggedInUser.ID,
                    ProjectPunchListItemId = selectedItem.ID,
                    Size = (int)Math.Round(resizedBytes.Length / 1024.0) // file size in KB
                };
                if (selectedItem.documents == null)
                {
                    selectedItem.documents = new List<EMPunchListDocument>();
                }

                selectedItem.documents.Add(newDocument);
                // The gallery shows the full-size copy, while the stored bytes are the resized
                // JPEG.
                GalleryItem newItem = new GalleryItem(resizedImage, projectDoc.Name.Trim(), "");
                newItem.Tag = newDocument;
                newItem.ImageOptions.ImageIndex = currentCount++;
                galleryPunchlistPictures.Gallery.Groups.First().Items.Add(newItem);
            }

            // Clearing keeps the same list object, which the picker received by reference.
            PicturesFromProject.Clear();
        }

        /// <summary>
        /// The gallery is in SingleCheck mode, so at most one item is checked and FirstOrDefault
        /// finds it.
        /// </summary>
        private int GetCurrentImageIndex()
        {
            var group = galleryPunchlistPictures.Gallery.Groups.First();

            var selectedItem = galleryPunchlistPictures.Gallery.GetCheckedItems().FirstOrDefault();

            if (selectedItem != null)
            {
                // This returns the position, in the punch list's documents list, of the document
                // stored in the checked item's Tag. The callers use it to index that list.
                return (viewPunchLists.GetFocusedRow() as EMPunchList)?.documents?.IndexOf(selectedItem.Tag as EMPunchListDocument) ?? -1;
            }
            return -1;
        }
        /// <summary>
        /// Use this to rename selected image in gallery control with incoming name
        /// </summary>
        /// <param name="name"></param>
        public void RenameSelectedImage(string name)
        {
            // Changes only the checked item's caption and assumes one is checked. The document's
            // name is handled by the rename dialog, which holds the document object.
            var selectedItem = galleryPunchlistPictures.Gallery.GetCheckedItems().FirstOrDefault();
            selectedItem.Caption = name;
            galleryPunchlistPictures.Refresh();
            galleryPunchlistPictures.Gallery.RefreshGallery();
        }
        #endregion
    }
}
