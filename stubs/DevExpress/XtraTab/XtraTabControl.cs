// Stand-in for DevExpress's XtraTabControl (DevExpress is not served): a TabControl; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        /// <summary>The page shown: the tab control's selected tab; a page chosen before it is added (as the designers do) is shown once added.</summary>
        public DevExpress.XtraTab.XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = chosenPage = value; }
        private XtraTabPage chosenPage;
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control == chosenPage) SelectedTab = chosenPage; }
        public new XtraTabPageCollection TabPages => new XtraTabPageCollection(this);
        public DevExpress.XtraTab.TabHeaderLocation HeaderLocation { get; set; }
        public DevExpress.XtraTab.TabOrientation HeaderOrientation { get; set; }
        public event DevExpress.XtraTab.TabPageChangedEventHandler SelectedPageChanged;
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs { Page = SelectedTabPage }); }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; set; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public DevExpress.Utils.DefaultBoolean HeaderAutoFill { get; set; }
        public DevExpress.Utils.DefaultBoolean MultiLine { get => Multiline ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False; set => Multiline = value == DevExpress.Utils.DefaultBoolean.True; }
        /// <summary>
        /// ShowTabHeader, like HeaderLocation and HeaderOrientation, is only stored here, while in
        /// DevExpress False hides the tab headers.
        /// </summary>
        public DevExpress.Utils.DefaultBoolean ShowTabHeader { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
