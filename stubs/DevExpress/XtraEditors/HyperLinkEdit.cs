// Stand-in for DevExpress's HyperLinkEdit (DevExpress is not served): a TextEdit holding a link; a double-click opens it.
using System;

namespace DevExpress.XtraEditors
{
    public class HyperLinkEdit : TextEdit
    {
        public event EventHandler OpenLink;
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            OpenLink?.Invoke(this, EventArgs.Empty);
            if (!string.IsNullOrWhiteSpace(Text)) System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(Text.Trim()) { UseShellExecute = true });
        }
    }
}
