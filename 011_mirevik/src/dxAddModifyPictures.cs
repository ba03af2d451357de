/*
 * Shows, replaces, clears or pastes the picture of one BOM or BOM item record, stored in the
 * Picture column of ProjectBOM or ProjectBOMItems. The constructor turns the quote level into a
 * table and key column, then fills the editor from the database or from the part or bom object
 * passed in. The three editor buttons are told apart by caption. Clear writes NULL at once; Browse
 * only changes the editor; Apply calls ApplyImage, which saves the editor's image and then copies
 * the same bytes to the grid row, part or bom the caller supplied. The paste button fills the
 * editor from the clipboard and saves it the same way.
 */
using DevExpress.XtraEditors;
using System;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using jalvoTec.BusinessObjects;
using System.Windows.Forms;
using System.Drawing;

namespace mirevik
{
    public partial class dxAddModifyPictures
    {

        /// <summary>
        /// "BOM" selects ProjectBOM/ProjectBOMID and "BOM Item" selects ProjectBOMItems/BOMItemID;
        /// any other value leaves both names null in every method that switches on it.
        /// </summary>
        private string QuoteLevel;
        private int ID;
        /// <summary>
        /// After a save, the new bytes go to the first of infRow, Part or BOM that applies, in that
        /// order.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGridRow infRow;
        private EMPart Part;
        private EMBillOfMaterials BOM;

        public dxAddModifyPictures(string qLevel, int rec, Infragistics.Win.UltraWinGrid.UltraGridRow iRow, EMPart part = null, EMBillOfMaterials bom = null)
        {
            InitializeComponent();
            QuoteLevel = qLevel;
            ID = rec;

            string procName = null;
            string idField = null;
            switch (QuoteLevel ?? "")
            {
                case "BOM":
                    {
                        procName = "ProjectBOM";
                        idField = "ProjectBOMID";
                        break;
                    }

                case "BOM Item":
                    {
                        procName = "ProjectBOMItems";
                        idField = "BOMItemID";
                        break;
                    }
            }



            // A null row is not stored, so ApplyImage's null check on infRow skips the grid
            // update.
            if (iRow is object)
            {
                infRow = iRow;
            }

            // If part passed in is not nothing
            if (part is object)
                Part = part;
            if (bom is object)
                BOM = bom;

            // If neither part nor bom is passed
            if (part == null && bom == null)
            {

                // Get picture from BOM or BOM Item
                var cn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand();
                cmd.Connection = cn;
                cn.Open();

                // Get record ID and set command text
                cmd.CommandTimeout = 900000;
                cmd.CommandText = "Select Picture from " + procName + " where " + idField + " = @ID";
                cmd.Parameters.AddWithValue("@ID", ID);
                // SingleRow reads only the first match; no row or a DBNull value leaves the editor
                // empty.
                SqlDataReader rst = cmd.ExecuteReader(CommandBehavior.SingleRow);
                if ((rst.Read()))
                {
                    if (!(rst["Picture"] is DBNull))
                    {
                        // The stored bytes are decoded back into an Image through a memory stream.
                        ImageEdit1.Image = Image.FromStream(new MemoryStream((byte[])rst["Picture"]));
                    }
                }

                rst.Close();
                cn.Close();
            }
            else if (part != null && part.Picture != null)
                ImageEdit1.Image = Image.FromStream(new MemoryStream(part.Picture));
            else if (bom != null && bom.Picture != null)
                ImageEdit1.Image = Image.FromStream(new MemoryStream(bom.Picture));
        }

        #region "Private Method(s)"

        private void txtSavePic_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Cases must match the button captions set in the designer (Clear, Browse, Apply); any
            // other caption does nothing.
            switch (e.Button.Caption ?? "")
            {
                case "Clear":
                    {
                        // Unlike Browse, Clear changes the database as soon as the user answers
                        // Yes, without waiting for Apply.
                        if (XtraMessageBox.Show("Are you sure you want to permanently clear this picture?", "Picture Removal Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            var cn = new SqlConnection(Functions.ADONet);
                            var cmd = new SqlCommand("", cn);
                            cn.Open();
                            string procName = null;
                            string idField = null;
                            switch (QuoteLevel ?? "")
                            {
                                case "BOM":
                                    {
                                        procName = "ProjectBOM";
                                        idField = "ProjectBOMID";
                                        break;
                                    }

                                case "BOM Item":
                                    {
                                        procName = "ProjectBOMItems";
                                        idField = "BOMItemID";
                                        break;
                                    }
                            }

                            // Execute the update and close the data connection
                            cmd.CommandText = "Update " + procName + " set Picture = Null where " + idField + " = @ID";
                            cmd.Parameters.AddWithValue("@ID", ID);
                            cmd.ExecuteNonQuery();
                            // Resetting the dialog's file name, the editor and the path text keeps
                            // the form in step with the now-empty column.
                            LoadPic.FileName = "";
                            ImageEdit1.Image = null;
                            txtSavePic.Text = "";
                            cn.Close();
                        }

                        break;
                    }

                case "Browse":
                    {
                        LoadPic.ShowDialog();
                        // Loads the chosen file into the editor and shows its path; nothing is
                        // saved until Apply.
                        if (!string.IsNullOrEmpty(LoadPic.FileName))
                        {
                            Bitmap thePic = (Bitmap)Image.FromFile(LoadPic.FileName);
                            ImageEdit1.Image = Image.FromFile(LoadPic.FileName);
                            txtSavePic.Text = LoadPic.FileName;
                        }

                        break;
                    }

                case "Apply":
                    {
                        try
                        {
                            // ApplyImage closes the form itself, so the Close here runs on a form
                            // that is already closing.
                            ApplyImage();
                            this.Close();
                        }

                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("There was an error applying the image. Please see the error for additional information.");
                            throw ex;
                        }

                        break;
                    }
            }
        }
        /// <summary>
        /// Writes the editor's image to the Picture column of the selected table, or NULL when the
        /// editor is empty, then updates the caller's copy.
        /// </summary>
        public void ApplyImage()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            SqlParameter param;

            cmd.CommandTimeout = 900000;
            cn.Open();
            string procName = null;
            string idField = null;
            int width = 0;
            int height = 0;
            string ext = ".jpg";
            // Only "BOM Item" sets a size, 100 by 94, so item pictures are resized while BOM
            // pictures keep their original size.
            switch (QuoteLevel ?? "")
            {
                case "BOM":
                    {
                        procName = "ProjectBOM";
                        idField = "ProjectBOMID";
                        break;
                    }

                case "BOM Item":
                    {
                        procName = "ProjectBOMItems";
                        idField = "BOMItemID";
                        width = 100;
                        height = 94;
                        break;
                    }
            }

            // Stays null when the editor is empty, so grid row, part or bom receive null after the
            // NULL update.
            byte[] picBoytes = null;

            if (ImageEdit1.Image != null)
            {
                cmd.CommandText = "Update " + procName + " set Picture = @Picture where " + idField + " = @ID";

                // height > 0 holds only for "BOM Item", so it picks the resize path.
                if (height > 0)
                {
                    // ext ".jpg" with its dot removed passes "jpg" as the format to the resize
                    // helper.
                    var img = subs.ResizeImagesCustom(ImageEdit1.Image, width, height, ext.Replace(".", ""));
                    var converter = new System.Drawing.ImageConverter();
                    // ImageConverter turns the image into an encoded byte array suitable for a
                    // binary column.
                    picBoytes = (byte[])converter.ConvertTo(img, typeof(byte[]));
                }
                else
                {
                    var converter = new System.Drawing.ImageConverter();
                    picBoytes = (byte[])converter.ConvertTo(ImageEdit1.Image, typeof(byte[]));
                }

                // The parameter size is set to the exact byte count, so the whole array is sent.
                param = new SqlParameter("@Picture", SqlDbType.Binary, picBoytes.Length);
                param.Value = picBoytes;
                cmd.Parameters.Add(param);
            }
            else
            {
                cmd.CommandText = "Update " + procName + " set Picture = Null where " + idField + " = @ID";
            } // Execute the update and close the data connection
            cmd.Parameters.AddWithValue("@ID", ID);
            cmd.ExecuteNonQuery();

            cn.Close();


            // The grid row wins only if its band has a Picture column; Update pushes the changed
            // cell into the row.
            if (infRow != null && infRow.Band.Columns.Exists("Picture"))
            {
                infRow.Cells["Picture"].Value = picBoytes;
                infRow.Update();
            }
            else if (this.Part != null)
            {
                this.Part.Picture = picBoytes;
            }
            else if (this.BOM != null)
            {
                this.BOM.Picture = picBoytes;
            }
            cn.Close();
            this.Close();
        }

        /// <summary>
        /// Fills the editor from the clipboard through a helper that takes it by reference and may
        /// replace it, stores the result back in ImageEdit1, then saves and closes at once through
        /// ApplyImage.
        /// </summary>
        private void btnPasteClipboardImage_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.PictureEdit TempPic = ImageEdit1;
            subs.AddCopiedImageToPictureBox(ref TempPic, "bItm", Functions.RecordID);
            ImageEdit1 = TempPic;
            ApplyImage();
        }

        #endregion
    }
}
