/*
 * Asks whether to save or discard unsaved calculation assignment edits, and returns true only when
 * the caller may go on. Also releases designer components when the control is disposed.
 */
using DevExpress.XtraEditors;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.MasterParts.AutoParts
{
    public partial class ctlConfigureAutoParts : XtraUserControl
    {
        // Prompts to save or discard unsaved assignment changes.
        private async Task<bool> ResolvePendingAssignmentChangesAsync()
        {
            if (!HasUnsavedAssignmentChanges()) return true;
            switch (XtraMessageBox.Show("Save the calculation assignment changes for \"" + AssignmentValueCaption(_assignmentValue) + "\"?\n\nYes saves them, No discards them.", "Unsaved Changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                // The caller goes on only if the save reports success.
                case DialogResult.Yes: return await SaveAssignmentsAsync();
                // Discarding copies the saved set back into the included set, then refreshes the
                // parts view to match.
                case DialogResult.No: _assignmentIncluded.Clear(); _assignmentIncluded.UnionWith(_assignmentSaved); RefreshAssignmentParts(); return true;
                // Cancel, or closing the dialog, returns false so the caller stays put.
                default: return false;
            }
        }
        // Cleans up designer-owned resources when the control is disposed.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
