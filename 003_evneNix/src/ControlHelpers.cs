using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace evneNix
{
    /// <summary>Runs a screen's action and reports a failure to the user instead of letting it escape.</summary>
    internal static class ControlHelpers
    {
        /// <summary>True when the action completed; false after showing its error under the caption.</summary>
        public static async Task<bool> ExecuteActionAsync(Func<Task> action, string caption)
        {
            try
            {
                await action();
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
    }
}
