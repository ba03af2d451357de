/*
 * A fixed tool window with two buttons that act on the layout control that owns it. Each button
 * runs one database action and then closes the window. Saving turns the owner's current
 * arrangement into bytes and writes them. Resetting deletes the stored row and then asks the owner
 * to fall back to its designer layout.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Customization;

namespace mirevik.CustomizableLayoutControl
{
    /// <summary>
    /// The customization form EnableEmanageCustomization registers for users with the "Save Form Layouts"
    /// right: it saves the layout as arranged to FormLayouts under the control's full name (the row
    /// EnableEmanageCustomization restores), or removes the saved row and puts the designer layout back.
    /// </summary>
    public class LayoutCustomizationForm : CustomizationForm
    {
        public LayoutCustomizationForm()
        {
            Text = "Customize Layout";
            ClientSize = new Size(260, 56);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            var save = new SimpleButton { Text = "Save Layout", Location = new Point(12, 16), Width = 110 };
            var reset = new SimpleButton { Text = "Reset Layout", Location = new Point(136, 16), Width = 110 };
            // Close runs only after SaveLayout or ResetLayout returns, so an exception from the
            // database leaves the window open.
            save.Click += (s, e) => { SaveLayout(); Close(); };
            reset.Click += (s, e) => { ResetLayout(); Close(); };
            Controls.AddRange(new Control[] { save, reset });
        }

        private void SaveLayout()
        {
            // The layout is copied out of the stream into an array before the stream is disposed,
            // because the array is what gets bound as the @Layout parameter.
            byte[] layout;
            using (var ms = new MemoryStream())
            {
                OwnerControl.SaveLayoutToStream(ms);
                layout = ms.ToArray();
            }
            // The UPDATE runs first, and the INSERT runs only when @@ROWCOUNT shows that no row
            // matched, so each control name keeps one stored layout.
            using (var conn = new SqlConnection(jalvoTec.BusinessObjects.Globals.ConnectionString))
            using (var cmd = new SqlCommand(
                "UPDATE FormLayouts SET Layout = @Layout WHERE FullControlName = @FullControlName; " +
                "IF @@ROWCOUNT = 0 INSERT FormLayouts (FullControlName, Layout) VALUES (@FullControlName, @Layout)", conn))
            {
                cmd.Parameters.AddWithValue("@FullControlName", OwnerControl.GetFullName() ?? string.Empty);
                cmd.Parameters.AddWithValue("@Layout", layout);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        private void ResetLayout()
        {
            using (var conn = new SqlConnection(jalvoTec.BusinessObjects.Globals.ConnectionString))
            using (var cmd = new SqlCommand("DELETE FROM FormLayouts WHERE FullControlName = @FullControlName", conn))
            {
                cmd.Parameters.AddWithValue("@FullControlName", OwnerControl.GetFullName() ?? string.Empty);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            // The stored row is deleted before the on-screen layout is reset, so a failed delete
            // leaves the current arrangement showing.
            OwnerControl.RestoreDefaultLayout();
        }
    }
}
