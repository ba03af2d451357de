/*
 * Edits the text and picture of one record chosen by level: "Option" reads from and writes to the
 * option and the ProjectOptions table, and any other value uses the phase and ProjectPhases. The
 * constructor fills the memo and picture box from that object. Only the Save button runs Save,
 * which writes the record by id and then copies the same values onto the object.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using jalvoTec.BusinessObjects;

namespace mirevik
{
    /// <summary>
    /// Edits the description and picture of a BOM option or phase (the BOM parts screen's Modify
    /// Description command opens it). Saving writes both to the record and to the object shown.
    /// </summary>
    public class EditDescriptionAndPicture : XtraForm
    {
        /// <summary>
        /// The primary key of the row updated in whichever table level selects.
        /// </summary>
        readonly int id;
        readonly string level;
        readonly EMOption option;
        readonly EMPhase phase;
        readonly MemoEdit txtDescription = new MemoEdit { Dock = DockStyle.Fill };
        readonly PictureEdit picPicture = new PictureEdit { Dock = DockStyle.Right, Width = 200, SizeMode = PictureBoxSizeMode.Zoom };

        /// <param name="level">"Option" or "Phase".</param>
        public EditDescriptionAndPicture(int id, string level, Infragistics.Win.UltraWinGrid.UltraGridRow row, EMOption option, EMPhase phase)
        {
            this.id = id; this.level = level; this.option = option; this.phase = phase;
            Text = "Modify " + level + " Description and Picture";
            ClientSize = new Size(640, 320);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var btnCancel = new SimpleButton { Text = "Cancel" };
            var btnSave = new SimpleButton { Text = "Save" };
            var btnBrowse = new SimpleButton { Text = "Picture..." };
            var btnClear = new SimpleButton { Text = "Clear Picture" };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnSave, btnClear, btnBrowse });
            Controls.Add(txtDescription); Controls.Add(picPicture); Controls.Add(buttons);
            btnCancel.Click += (s, e) => Close();
            // Save runs before Close, so Cancel or closing the window discards every edit.
            btnSave.Click += (s, e) => { Save(); Close(); };
            btnClear.Click += (s, e) => picPicture.Image = null;
            btnBrowse.Click += (s, e) =>
            {
                // Reading all the bytes first builds the image from memory, so the picked file is
                // not kept open by the image.
                using (var dialog = new OpenFileDialog { Filter = "Pictures|*.jpg;*.jpeg;*.png;*.bmp;*.gif" })
                    if (dialog.ShowDialog(this) == DialogResult.OK) picPicture.Image = Image.FromStream(new MemoryStream(System.IO.File.ReadAllBytes(dialog.FileName)));
            };
            // A null option or phase gives an empty description and no picture.
            string description = level == "Option" ? option?.OptionDescription : phase?.Description;
            byte[] picture = level == "Option" ? option?.Picture : phase?.Picture;
            txtDescription.Text = description ?? "";
            // An empty byte array counts as no picture, the same as null.
            if (picture != null && picture.Length > 0) picPicture.Image = Image.FromStream(new MemoryStream(picture));
        }

        /// <summary>Writes the description and picture to the option's or phase's record and to the object.</summary>
        void Save()
        {
            // ImageConverter turns the shown image into bytes; a cleared picture box gives null.
            byte[] picture = picPicture.Image == null ? null : (byte[])new ImageConverter().ConvertTo(picPicture.Image, typeof(byte[]));
            string description = txtDescription.Text;
            // A cleared picture is written as NULL in the statement itself, since a NULL parameter would go as text.
            string pictureSql = picture == null ? "NULL" : "@Picture";
            if (level == "Option")
            {
                // The statement only names @Picture when a picture exists; otherwise it contains
                // the literal NULL.
                subs.Execute("Update ProjectOptions set OptionDescription = @Description, Picture = " + pictureSql + " where ProjectOptionID = @ID",
                    "@Description", description, "@ID", id, "@Picture", picture);
                // A null option leaves only the database row changed; the object is updated after
                // the statement has run.
                if (option != null) { option.OptionDescription = description; option.Picture = picture; }
            }
            else
            {
                subs.Execute("Update ProjectPhases set Description = @Description, Picture = " + pictureSql + " where ProjectPhaseID = @ID",
                    "@Description", description, "@ID", id, "@Picture", picture);
                if (phase != null) { phase.Description = description; phase.Picture = picture; }
            }
        }
    }
}
