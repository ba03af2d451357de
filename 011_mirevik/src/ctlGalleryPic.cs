/*
 * User control for adding a gallery picture to one project. Browse loads a chosen JPEG, resizes it
 * for preview and records its path. Apply needs both a picture and a non-blank name. It resizes
 * the picture to 640x480, converts it to bytes and runs a parameterised INSERT into
 * ProjectDocuments. It then clears the picture, name and path so another image can be added.
 */
using Microsoft.VisualBasic;
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.Drawing;
using System.Data.SqlClient;
using System.Data;

namespace mirevik
{
    public partial class ctlGalleryPic : System.Windows.Forms.UserControl
    {

        private int ProjectID;
        public ctlGalleryPic(int ProjID)
        {
            InitializeComponent();
            this.ProjectID = ProjID;
        }
        private void txtLarge_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // A null key becomes an empty string, which matches neither case and does nothing.
            var buttonKey = e.Button.Key ?? "";
            switch (buttonKey)
            {
                case "Browse":
                    {
                        this.LoadPicLarge.ShowDialog();
                        // FileName is empty when no file has been chosen, because Apply resets it
                        // after each save, so an empty name skips loading.
                        if (this.LoadPicLarge.FileName != "")
                        {
                            this.LargePic.Image = Image.FromFile(this.LoadPicLarge.FileName);
                            // Resize image
                            this.LargePic.Image = subs.ResizeImagesLarge((Image)this.LargePic.Image);
                            // Records filename that we are using
                            this.txtLarge.Text = this.LoadPicLarge.FileName;
                        }
                        break;
                    }

                case "Apply":
                    {
                        // RTrim makes a name of only spaces count as blank.
                        if (this.LargePic.Image != null && Strings.RTrim(this.DocumentNameTextBox.Text) != "")
                        {
                            // Convert Image to Binary
                            // We pull out the 640w x 480h version from the local image
                            Image tmpImage = subs.ResizeImagesCustom((Image)this.LargePic.Image, 640, 480, "jpg");
                            var myArrayImage = new ImageConverter();
                            // ImageConverter returns the image as a byte array in its encoded
                            // form, ready for the binary column.
                            Byte[] imageData = (byte[])myArrayImage.ConvertTo(tmpImage, typeof(byte[]));
                            // DocumentType, SecurityLevel and IsGalleryImage are fixed literals,
                            // and every other value is passed as a parameter.
                            string sql = "INSERT INTO ProjectDocuments " + "(ProjectID, DocumentName, OriginalFileName, DocumentType, " + "CurrentDocument, CreatedBy, UserID, Pub, CustomerViewable, " + "Document, SecurityLevel, IsGalleryImage, Size) " + "VALUES (" + "@ReferenceID, " + "@DocumentName, " + "@OriginalFileName, " + "'Gallery Image', " + "@CurrentDocument, " + "@CreatedBy, " + "@UserID, " + "@Pub, " + "@CustomerViewable, " + "@Document, " + "'Low', 1, @Size)";
                            SqlConnection myConnection = new SqlConnection(Functions.ADONet);
                            SqlCommand myCommand = new SqlCommand(sql, myConnection);
                            // STANDARD SWAPPING VARIABLES
                            myCommand.Parameters.Add(new SqlParameter("@ReferenceID", this.ProjectID));
                            // DOCUMENT SPECIFIC VARIABLES
                            myCommand.Parameters.Add(new SqlParameter("@DocumentName", this.DocumentNameTextBox.Text));
                            // Example: "Front/Side?.jpg" loses ".jpg", has "/" turned into "-" and
                            // loses "?", giving "Front-Side", and then ".jpg" is added back to
                            // make "Front-Side.jpg".
                            myCommand.Parameters.Add(new SqlParameter("@OriginalFileName", this.DocumentNameTextBox.Text.Replace(".jpg", "").Replace("\\", "").Replace("/", "-").Replace("?", "").Replace("!", "") + ".jpg"));
                            myCommand.Parameters.Add(new SqlParameter("@CurrentDocument", "1"));
                            myCommand.Parameters.Add(new SqlParameter("@CreatedBy", Strings.RTrim(em7User.CurrentUser.FullName)));
                            // Size is stored in kilobytes. Math.Round rounds halves to even, so
                            // 2,560 bytes gives 2.5 and then 2, while 3,584 bytes gives 3.5 and
                            // then 4.
                            myCommand.Parameters.Add(new SqlParameter("@Size", (int)System.Math.Round(imageData.Length / (double)1024)));
                            // Hardcoded
                            myCommand.Parameters.Add(new SqlParameter("@UserID", em7User.CurrentUser.UserID));
                            myCommand.Parameters.Add(new SqlParameter("@Pub", "1"));
                            myCommand.Parameters.Add(new SqlParameter("@CustomerViewable", "0"));
                            // The binary parameter is sized to the exact byte length of the image.
                            SqlParameter parameter = new SqlParameter("@Document", SqlDbType.Binary, imageData.Length);
                            parameter.Value = imageData;
                            myCommand.Parameters.Add(parameter);
                            myConnection.Open();
                            myCommand.ExecuteNonQuery();
                            // for add statements
                            myCommand.Parameters.Clear();
                            myConnection.Close();
                            // Reset all of these so we can add another one for this project
                            this.DocumentNameTextBox.Text = "";
                            // Clearing the picture and FileName puts the next Apply back into the
                            // missing-image case until a new file is browsed.
                            this.LargePic.Image = null;
                            this.LoadPicLarge.FileName = "";
                            this.txtLarge.Text = "";
                        }
                        else
                        {
                            // Shown when either the picture or the name is missing, and nothing is
                            // written.
                            Interaction.MsgBox("You must supply a name for the image and have already browsed to an image in order to save. Please try again");
                        }

                        break;
                    }
            }
        }
    }

}
