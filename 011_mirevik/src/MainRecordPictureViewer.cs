/*
 * Shows and saves a main picture for one database record, with a small thumbnail beside it, or a
 * single logo when the control is built in logo mode. The constructor fixes the mode and the
 * record, and setting the record type picks the table and key column that every UPDATE below
 * targets. Callers pass stored bytes in through the two Display methods. The editor's buttons then
 * load a file, paste from the clipboard, clear, or apply. Browse only changes what is shown and
 * waits for Apply, while paste and clear write to the database at once.
 */
using DevExpress.Utils;
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.Behaviors.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Behaviors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Forms;

namespace mirevik
{
    public partial class MainRecordPictureViewer : UserControl
    {

        private HistoryType _RecordType;
        private int _RecordID;
        /// <summary>
        /// Table and key column used to build the UPDATE statements. Only the RecordType setter
        /// assigns them, so they stay null until it runs, which the constructor makes happen.
        /// </summary>
        string TableName;
        string IDFieldName;
        /// <summary>
        /// True in logo mode. Saves then touch only the CustomerLogo column, and the thumbnail
        /// editor is hidden.
        /// </summary>
        bool CompLogo;

        /// <summary>
        /// Decodes stored bytes into the main editor, and null bytes clear it. The MemoryStream is
        /// left open because Image.FromStream needs its stream for the life of the image.
        /// </summary>
        public void DisplayImage(byte[] Pic)
        {
            if (Pic != null && !((object)Pic == System.DBNull.Value))
            {
                MemoryStream ms = new MemoryStream(Pic);
                PictureEdit1.Image = Image.FromStream(ms);
            }
            else
                PictureEdit1.Image = null;
        }

        /// <summary>
        /// Works like DisplayImage for the thumbnail, but first scans for any non-zero byte. A
        /// buffer of only zeros, for example 2,048 zero bytes, counts as corrupt: the user is
        /// warned and the thumbnail keeps whatever it showed before.
        /// </summary>
        public void DisplaySmallImage(byte[] Pic)
        {
            if (Pic != null && !((object)Pic == System.DBNull.Value))
            {
                //Validate
                bool FoundData = false;
                foreach (var item in Pic)
                {
                    if (item != 0)
                    {
                        FoundData = true;
                        break;
                    }
                }

                if (FoundData == true)
                {
                    MemoryStream ms = new MemoryStream(Pic);
                    PictureEdit2.Image = Image.FromStream(ms);
                }
                else
                    System.Windows.MessageBox.Show("The Small Picture on this Project is corrupt. Please reupload or clear the image to prevent further errors.");

            }
            else
                PictureEdit2.Image = null;
        }

        /// <summary>
        /// The layout must be built before PictureEdit2 is touched. Assigning RecordType through
        /// the property rather than the field fills TableName and IDFieldName for later saves.
        /// </summary>
        public MainRecordPictureViewer(HistoryType rtype, int ID, bool IsLogo)
        {
            InitializeComponent();

            CompLogo = IsLogo;
            if (IsLogo == true)
            {
                PictureEdit2.Visible = false;
            }

            RecordType = rtype;
            RecordID = ID;
        }

        private int RecordID
        {
            get
            {
                return _RecordID;
            }
            set
            {
                _RecordID = value;
            }
        }
        /// <summary>
        /// Besides storing the type, this maps it to a table and key column; for example,
        /// HistoryType.Asset gives CompanyAssets keyed by CompanyAssetID. A value with no case
        /// leaves the previous table and column in place.
        /// </summary>
        public HistoryType RecordType
        {
            get { return _RecordType; }
            set
            {
                _RecordType = value;

                switch (value)
                {
                    case HistoryType.Company:
                        IDFieldName = "CompanyID";
                        TableName = "Companies";
                        break;
                    case HistoryType.Contact:
                        IDFieldName = "ContactID";
                        TableName = "Contacts";
                        break;
                    case HistoryType.Project:
                        IDFieldName = "ProjectID";
                        TableName = "Projects";
                        break;
                    case HistoryType.ServiceableItem:
                        IDFieldName = "EquipmentID";
                        TableName = "Equipment";
                        break;
                    case HistoryType.ServiceAgreement:
                        IDFieldName = "ServiceAgreementID";
                        TableName = "ServiceAgreements";
                        break;
                    case HistoryType.ServiceTicket:
                        IDFieldName = "ServiceTicketID";
                        TableName = "ServiceTickets";
                        break;
                    case HistoryType.HelpDesk:
                        IDFieldName = "HelpDeskIncidentID";
                        TableName = "HelpDeskIncidents";
                        break;
                    case HistoryType.Asset:
                        IDFieldName = "CompanyAssetID";
                        TableName = "CompanyAssets";
                        break;
                }
            }
        }

        /// <summary>
        /// Writes what the editors hold to the record's row. In logo mode only CustomerLogo is set;
        /// otherwise the main picture and thumbnail columns are set together. The record ID goes
        /// into the statement text, while the image bytes go in as parameters.
        /// </summary>
        public void ApplyPicture()
        {
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", conn);
            conn.Open();

            if (!CompLogo)
                cmd.CommandText = "Update " + TableName + " set MainPicture = @Picture, SmallMainPicture = @SmallMainPicture where " + IDFieldName + " = " + _RecordID.ToString();
            else
                cmd.CommandText = "Update " + TableName + " set CustomerLogo = @Picture where " + IDFieldName + " = " + _RecordID.ToString();

            // ImageConverter turns each Image into an encoded byte array for the binary columns.
            ImageConverter converter = new ImageConverter();
            if (PictureEdit1.Image != null)
            {
                byte[] picBytes = (byte[])converter.ConvertTo(PictureEdit1.Image, typeof(byte[]));
                cmd.Parameters.Add(new SqlParameter("@Picture", picBytes));

                //Gotta have a smaller image for Part Details
                if (!CompLogo)
                {
                    // A record loaded without a thumbnail gets one made from the main image, so
                    // ConvertTo never sees a null image here. Browse and paste both fill the
                    // thumbnail before this runs.
                    if (PictureEdit2.Image == null)
                        PictureEdit2.Image = subs.ResizeImages(PictureEdit1.Image);
                    byte[] smallBytes = (byte[])converter.ConvertTo(PictureEdit2.Image, typeof(byte[]));
                    // The thumbnail parameter is typed Binary with its size taken from the byte
                    // count, so a 5,120-byte thumbnail yields Binary(5120).
                    SqlParameter smallParam = new SqlParameter("@SmallMainPicture", SqlDbType.Binary, smallBytes.Length);
                    smallParam.Value = smallBytes;
                    cmd.Parameters.Add(smallParam);
                }
            }
            else
            {
                // An empty main editor clears the columns. Both parameters are sent as DBNull, so
                // the same UPDATE text works with no picture.
                cmd.Parameters.Add(new SqlParameter("@Picture", DBNull.Value));
                if (!CompLogo)
                    cmd.Parameters.Add(new SqlParameter("@SmallMainPicture", DBNull.Value));
            }

            cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();
            conn.Close();
        }

        /// <summary>
        /// Dispatches on the pressed button's caption. The paste glyph has an empty caption, so it
        /// falls to the default branch. A null caption is mapped to an empty string first and goes
        /// the same way.
        /// </summary>
        private void txtSavePic_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Caption ?? "")
            {
                case "Clear":
                    {
                        // Clear runs only after a Yes. It nulls the columns with its own UPDATE
                        // rather than through ApplyPicture, then resets the dialog's file name,
                        // both images and the path text so the control matches the row.
                        if (Microsoft.VisualBasic.Interaction.MsgBox("Are you sure you want to permanently clear this picture?", Microsoft.VisualBasic.Constants.vbYesNo, "Picture Removal Confirmation") == Microsoft.VisualBasic.MsgBoxResult.Yes)
                        {
                            SqlConnection conn = new SqlConnection(Functions.ADONet);
                            SqlCommand cmd = new SqlCommand("", conn);
                            conn.Open();

                            if (!CompLogo)
                                cmd.CommandText = "Update " + TableName + " set MainPicture = Null, SmallMainPicture = Null where " + IDFieldName + " = " + _RecordID.ToString();
                            else
                                cmd.CommandText = "Update " + TableName + " set CustomerLogo = Null where " + IDFieldName + " = " + _RecordID.ToString();

                            cmd.ExecuteNonQuery();

                            LoadPicLarge.FileName = "";
                            PictureEdit1.Image = null;
                            PictureEdit2.Image = null;
                            txtSavePic.Text = "";

                            conn.Close();
                        }
                        break;
                    }

                case "Browse":
                    {
                        LoadPicLarge.ShowDialog();
                        // Proceeds only when the dialog holds a file name after it closes.
                        if (String.Compare(LoadPicLarge.FileName, "", false) > 0)
                        {
                            // Nothing is saved here: the loaded file is resized into the main
                            // editor, and a thumbnail is derived from that result; the row changes
                            // only when Apply is pressed. Logo mode instead calls
                            // ResizeImagesCustom with 256, 256 and ".png" and makes no thumbnail.
                            PictureEdit1.Image = Image.FromFile(LoadPicLarge.FileName);

                            if (!CompLogo)
                            {
                                PictureEdit1.Image = subs.ResizeImagesLarge(PictureEdit1.Image);
                            }
                            else
                                PictureEdit1.Image = subs.ResizeImagesCustom(PictureEdit1.Image, 256, 256, ".png");

                            txtSavePic.Text = LoadPicLarge.FileName;

                            //Gotta have a smaller image for Part Details
                            if (!CompLogo)
                            {
                                PictureEdit2.Image = subs.ResizeImages(PictureEdit1.Image);
                            }
                        }

                        break;
                    }

                case "Apply":
                    {
                        ApplyPicture();
                        break;
                    }

                default:
                    {
                        UsePastedImage();   //Default
                        break;
                    }
            }
        }

        /// <summary>
        /// The standalone paste button takes the same path as the editor's paste glyph.
        /// </summary>
        private void btnPasteClipboardImage_Click(object sender, EventArgs e)
        {
            UsePastedImage();
        }

        /// <summary>
        /// Lets the helper fill PictureEdit1 from the clipboard through a ref argument. If an image
        /// arrived, it is resized as in Browse and saved at once. A thumbnail is made in logo mode
        /// too, but ApplyPicture then leaves it out of the UPDATE.
        /// </summary>
        private void UsePastedImage()
        {
            subs.AddCopiedImageToPictureBox(ref PictureEdit1, "CompLogo", RecordID);

            if ((PictureEdit1.Image is null) == false)
            {
                if (!CompLogo)
                {
                    PictureEdit1.Image = subs.ResizeImagesLarge(PictureEdit1.Image);
                }
                else
                    PictureEdit1.Image = subs.ResizeImagesCustom(PictureEdit1.Image, 256, 256, ".png");

                //Gotta have a smaller image for Part Details
                PictureEdit2.Image = subs.ResizeImages(PictureEdit1.Image);

                ApplyPicture();
            }
        }
    }
}
