// Stand-in for DevExpress's FlyoutPanel (DevExpress is not served): a XtraUserControl; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// ShowPopup and HidePopup do nothing here, and IsPopupOpen is only what was set, whereas
    /// DevExpress's FlyoutPanel shows, hides and reports its flyout.
    /// </summary>
    public class FlyoutPanel : DevExpress.XtraEditors.XtraUserControl, System.ComponentModel.ISupportInitialize
    {
        public DevExpress.Utils.FlyoutPanelOptions Options { get; set; } = new DevExpress.Utils.FlyoutPanelOptions();
        public DevExpress.Utils.FlyoutPanelButtonOptions OptionsButtonPanel { get; set; } = new DevExpress.Utils.FlyoutPanelButtonOptions();
        public int AnimationRate { get; set; }
        public object HidePopup() => null;
        public object ShowBeakForm() => null;
        public void ShowPopup() { }
        public Control OwnerControl { get; set; }
        public bool IsPopupOpen { get; set; }
        public DevExpress.Utils.FlyoutPanelBeakOptions OptionsBeakPanel { get; set; } = new DevExpress.Utils.FlyoutPanelBeakOptions();
        public new Form ParentForm { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        private Form _parentForm;
    }
}
