using System;
using System.IO;
using System.Windows.Forms;

using Infragistics.Win;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

public partial class MailAttachmentHandler : UserControl
{
    /// <summary>
    /// Initializes a new instance of <see cref="MailAttachmentHandler"/> using the provided attachment.
    /// </summary>
    /// <param name="attachment">The Outlook attachment to handle.</param>
    public MailAttachmentHandler(Microsoft.Office.Interop.Outlook.Attachment attachment)
    {
        InitializeComponent();

        this.attachment = attachment;

        // The last four characters are dropped before the icon lookup, so "report.pdf" passes
        // "report".
        pb.Image = ExtractIcon.GetIcon(Microsoft.VisualBasic.Strings.Mid(attachment.FileName, 1, Microsoft.VisualBasic.Strings.Len(attachment.FileName) - 4), true).ToBitmap();
        lblFileName.Text = attachment.FileName;
    }

    #region helpers
    private Microsoft.Office.Interop.Outlook.Attachment attachment;

    private bool dragging;
    /// <summary>
    /// Handles Drag and Drop Events
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <remarks></remarks>
    private void lblDrag_MouseDown(object sender, MouseEventArgs e)
    {
        dragging = true;
    }

    private void lblDrag_MouseMove(object sender, MouseEventArgs e)
    {
        if (dragging) {
            // DoDragDrop returns only when the drag ends, so the form closes after a drop or a
            // cancelled drag.
            DoDragDrop(attachment, DragDropEffects.Copy);
            ParentForm.Close();
        }
    }
    #endregion
    #region events
    /// <summary>
    /// Views or saves the attachment.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void btnOK_Click_1(object? sender, EventArgs e)
    {
        // The DataValue "View" opens the file; any other value, including no selection, saves
        // through a dialog.
        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "View", false))) {
            string folder = Path.GetFullPath(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\documents");
            string target = Path.GetFullPath(Path.Combine(folder, Path.GetFileName(attachment.FileName)));
            // Continue only when the resolved path lies directly in the documents folder; a name
            // like ".." resolves to its parent, so nothing happens.
            if (!string.Equals(Path.GetDirectoryName(target), folder, StringComparison.OrdinalIgnoreCase)) {
                return;
            }
            attachment.SaveAsFile(target);
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(target) { UseShellExecute = true });
        } else {
            var sd = new SaveFileDialog { RestoreDirectory = true, FileName = attachment.FileName };
            if (sd.ShowDialog() == DialogResult.OK) {
                attachment.SaveAsFile(sd.FileName);
                // The panel stays open when the dialog is cancelled.
                ParentForm.Close();
            }
        }
    }

    /// <summary>
    /// Closes the parent form.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void btnCancel_Click(object? sender, EventArgs e)
    {
        ParentForm.Close();
    }
    #endregion
}
