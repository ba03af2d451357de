// Stand-in for DevExpress's ToolTipController (DevExpress is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ToolTipController : System.ComponentModel.Component
    {
        public event DevExpress.Utils.HyperlinkClickEventHandler HyperlinkClick;
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public int AutoPopDelay { get; set; }
        public DevExpress.Utils.DefaultBoolean CloseOnClick { get; set; }
        /// <summary>
        /// SetSuperTip does nothing here, so no super tip shows, while DevExpress's
        /// ToolTipController shows it when the mouse is over the control.
        /// </summary>
        public void SetSuperTip(System.Windows.Forms.Control arg0, DevExpress.Utils.SuperToolTip arg1) { }
        public DevExpress.Utils.ToolTipType ToolTipType { get; set; }
        private readonly ToolTip hint = new ToolTip();
        public void ShowHint(string text, Point screenPoint) { var form = Form.ActiveForm; if (form != null) hint.Show(text, form, form.PointToClient(screenPoint)); }
        public void HideHint() { var form = Form.ActiveForm; if (form != null) hint.Hide(form); }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        readonly System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip();
        internal void Attach(System.Windows.Forms.Control control) => control.MouseMove += OnMouseMove;
        internal void Detach(System.Windows.Forms.Control control) => control.MouseMove -= OnMouseMove;
        /// <summary>Asks GetActiveObjectInfo what lies under the mouse and shows its text as the control's tool tip.</summary>
        void OnMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var control = (System.Windows.Forms.Control)sender;
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, e.Location);
            GetActiveObjectInfo?.Invoke(this, args);
            string text = args.Info?.Text;
            if (text != tip.GetToolTip(control)) tip.SetToolTip(control, text);
        }
    }
}
