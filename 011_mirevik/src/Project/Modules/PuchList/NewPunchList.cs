/*
 * Collects a new punch list item for one project, with its pictures, and saves it through the
 * punch list repository. The constructor stores the project, the close callback and the hot-job
 * flag. The Load handler then fills the lookups and the project's orders, which ResetOrder and
 * SavePunchList both read. Both save buttons go through SavePunchList, which resizes each listed
 * picture to JPEG, adds the item and its documents, updates the hot-job status and, when the
 * checkbox is checked, sends an action item. The attach button only collects file paths, and the
 * files are read from disk at save time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using mirevik;
using mirevik.CustomizableLayoutControl;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.Project.Modules.PuchList
{
    public partial class NewPunchList : XtraForm
    {
        /// <summary>
        /// Set once in the constructor; used for the order lookup, the saved item, the hot-job
        /// update and the action item.
        /// </summary>
        private int projectId;

        /// <summary>
        /// Invoked by the Save button after the form closes; Save and New never calls it.
        /// </summary>
        private Action onCloseHandler = null;

        private List<EMDocument> PicturesFromProject = new List<EMDocument>();

        /// <summary>
        /// Empty until the Load handler fills it; ResetOrder and the action item's order lookup
        /// both read it.
        /// </summary>
        private List<EMOrder> projectOrders = new List<EMOrder>();

        /// <summary>
        /// Passed unchanged to UpdateHotJobStatus on every save that reaches that step.
        /// </summary>
        private bool IsHotJob;

        public NewPunchList(int projectID, Action OnCloseEvent, bool hotJob)
        {
            InitializeComponent();
            projectId = projectID;
            layoutControlPunchList.EnableEmanageCustomization();
            // If a saved layout customization hid the order item, it is put back directly below
            // the action item checkbox so the order choice stays reachable.
            if (layoutItemOrder.IsHidden)
            {
                layoutItemOrder.RestoreFromCustomization(layoutItemSubmitAI, DevExpress.XtraLayout.Utils.InsertType.Bottom);
            }
            // The order item follows the checkbox from the start, and _chkSendAI_CheckedChanged
            // keeps it in step afterwards.
            layoutItemOrder.Enabled = _chkSendAI.Checked;
            onCloseHandler = OnCloseEvent;
            IsHotJob = hotJob;
            // Three filter choices: all supported images, PNG only, or JPEG only.
            openFileDialog1.Filter = "Image Files (*.png;*.jpg;*.jpeg)|*.png;*.jpg;*.jpeg|" +
                "PNG Files (*.png)|*.png|JPEG Files (*.jpg;*.jpeg)|*.jpg;*.jpeg";
            base.Load += PunchList_Load;
        }


        /// <summary>
        /// This handler is async void, so the form can show before the lookups are filled. Reasons
        /// and root causes come from stored values by category name, while status and type use
        /// fixed lists.
        /// </summary>
        public async void PunchList_Load(object sender, EventArgs e)
        {
            EMDropDownValues dropDownValueRepo = new EMDropDownValues(new EMDataContext(Functions.ADONet, mirevik.em7User.CurrentUser.UserID));
            RepositoryItemLookUpEdit reasonLookup = _cboReason.Properties;
            List<string> _cboReasonValues = await dropDownValueRepo.GetDropDownValues("Punch List Reasons");
            reasonLookup.DataSource = _cboReasonValues;

            RepositoryItemLookUpEdit rootCauseLookup = _cboRootCause.Properties;
            List<string> _cboRootCauseValues = await dropDownValueRepo.GetDropDownValues("Punch List Root Causes");
            rootCauseLookup.DataSource = _cboRootCauseValues;

            _cboStatus.Properties.DataSource = new List<string>
            {
                "Open",
                "Closed"
            };

            _cboType.Properties.DataSource = new List<string>
            {
                "Order",
                "Jobsite"
            };

            // New items default to Open.
            _cboStatus.EditValue = "Open";
            using EMDataContext db = new EMDataContext();
            projectOrders = await new EMOrderRepository(db).GetForProjectDropDown(projectId);
            // The order lookup shows only the Name column and is loaded with "ID" and "Name" as
            // its field names.
            mirevik.subs.LoadDevExpressDropDown(_cboOrder, projectOrders, new LookUpColumnInfo[] { new LookUpColumnInfo("Name") }, "ID", "Name");
            ResetOrder();
        }

        private void ResetOrder()
        {
            // An order is preselected only when the project has exactly one. With one order it is
            // chosen; with zero, or with two or more, the box is left empty.
            _cboOrder.EditValue = (projectOrders.Count == 1) ? projectOrders[0] : null;
        }

        private void _chkSendAI_CheckedChanged(object sender, EventArgs e)
        {
            layoutItemOrder.Enabled = _chkSendAI.Checked;
        }

        private void _btnSave_Click(object sender, EventArgs e)
        {
            bool data = SavePunchList();
            if (data)
            {
                // The form is closed first, so the callback runs after the form has closed.
                Close();
                if (onCloseHandler != null)
                {
                    onCloseHandler();
                }
            }
        }

        private void _btnSaveAndNew_Click(object sender, EventArgs e)
        {
            // On a failed save every field is kept, so the user can retry.
            if (SavePunchList())
            {
                // Status is not reset and the picture list is not cleared, so both carry over to
                // the next item.
                _cboType.EditValue = null;
                _cboReason.EditValue = null;
                _cboRootCause.EditValue = null;
                _txtLocation.EditValue = null;
                _txtDescription.EditValue = null;
                ResetOrder();
            }
        }

        private bool SavePunchList()
        {
            try
            {
                using EMDataContext db = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                EMPunchListRepository repo = new EMPunchListRepository(db);
                EMPunchList punch = new EMPunchList();
                punch.ProjectId = projectId;
                punch.Status = _cboStatus.Text;
                punch.Type = _cboType.Text;
                punch.Reason = _cboReason.Text;
                punch.RootCause = _cboRootCause.Text;
                punch.Location = _txtLocation.Text;
                // The description box can be cleared to null by Save and New, so a null EditValue
                // is saved as a null description.
                punch.Description = _txtDescription.EditValue?.ToString();
                // The pictures are read before the punch item is added, and each picture is given
                // punch.ID once the item is saved. If a later step fails, the item stays saved.
                List<EMPunchListDocument> list = new List<EMPunchListDocument>();
                foreach (string _pic in _listBoxPics.Items)
                {
                    // Each path is read from disk here. A missing or non-image file throws, and
                    // the save reports failure before anything is added.
                    byte[] resizeditems = GetResizedImageBytes(Image.FromFile(_pic), 1920, 1080);
                    EMPunchListDocument item = new EMPunchListDocument();
                    item.Document = resizeditems;
                    // The current time is appended so that repeated uploads of one file get
                    // different names.
                    item.DocumentName = $"{Path.GetFileName(_pic)} {DateTime.Now}";
                    item.FileExtension = Path.GetExtension(_pic);
                    item.OriginalFileName = Path.GetFileName(_pic);
                    item.CustomerViewable = true;
                    item.CreateById = mirevik.em7User.CurrentUser.UserID;
                    item.ProjectPunchListItemId = punch.ID;
                    // The size is stored in kilobytes, rounded to even on ties: 2560 bytes gives
                    // 2.5, which rounds to 2, and 3584 bytes gives 3.5, which rounds to 4.
                    item.Size = (int)Math.Round((double)resizeditems.Length / 1024.0);
                    list.Add(item);
                }

                punch = repo.Add(punch);
                // Now that Add has returned the saved item, each document is linked to its ID.
                list.ForEach(doc => doc.ProjectPunchListItemId = punch.ID);
                repo.AddDocuments(list);
                // Runs on every save, with the hot-job flag from the constructor.
                repo.UpdateHotJobStatus(projectId, mirevik.em7User.CurrentUser.FullName, IsHotJob);

                // Only the exact Checked state sends the action item.
                if (_chkSendAI.CheckState == CheckState.Checked)
                {
                    // EditValue may hold an EMOrder, as set by ResetOrder, or a value picked from
                    // the lookup, which is matched against the orders' IDs. The resulting ID, or
                    // null, is passed with all project order IDs to ActionItemOrderId.
                    int? orderId = EMPunchList.ActionItemOrderId(
                        (_cboOrder.EditValue as EMOrder ?? projectOrders.FirstOrDefault(order => Equals(order.ID, _cboOrder.EditValue)))?.ID,
                        projectOrders.Select(order => order.ID).ToList()
                    );
                    // Apostrophes in the user name and description are doubled. The action item is
                    // Active and due seven days from now.
                    subs.SendBasicActionItem("Punch List", projectId, Globals.LoggedInUser.ID, em7User.CurrentUser.FullName.Replace("'", "''"), DateTime.Now, DateTime.Now.AddDays(7.0), "Active", 0, _txtDescription.Text.Replace("'", "''"), 0, orderId);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("There was an error saving the punch list. Please try again.");
                // The user sees the message, and then false is returned to the caller.
                return false;
            }
            return true;
        }

        private void _btnAttachPic_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the list unchanged.
            DialogResult dialogResult = openFileDialog1.ShowDialog();
            if (dialogResult != DialogResult.OK)
            {
                return;
            }

            string[] fileNames = openFileDialog1.FileNames;
            foreach (string item in fileNames)
            {
                // Only paths are stored here; the files are opened when the item is saved.
                _listBoxPics.Items.Add(item);
            }
        }

        /// <summary>
        /// Scales the image to fit within maxWidth by maxHeight, keeping its aspect ratio, and
        /// encodes the result as JPEG at quality 85.
        /// </summary>
        private byte[] GetResizedImageBytes(Image original, int maxWidth, int maxHeight)
        {
            double widthRatio = (double)maxWidth / (double)original.Width;
            double heightRatio = (double)maxHeight / (double)original.Height;
            // The smaller ratio wins so that both sides fit. A 4000x3000 image into 1920x1080
            // gives ratios 0.48 and 0.36, so the scale is 0.36 and the result is 1440x1080.
            // Smaller images are enlarged the same way: an 800x600 image gives a scale of 1.8,
            // also 1440x1080.
            double scale = Math.Min(widthRatio, heightRatio);
            // The casts truncate, so fractional pixels are dropped.
            int width = (int)((double)original.Width * scale);
            int height = (int)((double)original.Height * scale);
            using Bitmap bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                graphics.DrawImage(original, 0, 0, width, height);
            }

            using MemoryStream memoryStream = new MemoryStream();
            // First throws if GDI+ reports no JPEG encoder.
            System.Drawing.Imaging.ImageCodecInfo imgCodecInfo = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders().First((System.Drawing.Imaging.ImageCodecInfo c) => c.FormatID == System.Drawing.Imaging.ImageFormat.Jpeg.Guid);
            System.Drawing.Imaging.EncoderParameters encoderParams = new System.Drawing.Imaging.EncoderParameters(1)
            {
                Param = { [0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 85L) }
            };
            bitmap.Save(memoryStream, imgCodecInfo, encoderParams);
            // The bytes are JPEG whatever the source format; SavePunchList still takes
            // FileExtension from the source path.
            return memoryStream.ToArray();
        }
    }
}
