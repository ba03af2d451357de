// Stand-in for DevExpress's TabbedView (DevExpress is not served): a view that shows documents as tabs; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : DevExpress.XtraBars.Docking2010.Views.BaseView, System.ComponentModel.ISupportInitialize
    {
        public TabbedView() { }
        public TabbedView(IContainer container) : base(container) { }
        /// <summary>
        /// None of these events is raised here, while DevExpress's TabbedView raises them as tabs
        /// are drawn, closed, floated and docked.
        /// </summary>
        public event DevExpress.XtraTab.TabHeaderCustomDrawEventHandler CustomDrawTabHeader;
        public event DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventHandler DocumentClosing;
        public DevExpress.XtraTab.PageAppearance AppearancePage { get; set; } = new DevExpress.XtraTab.PageAppearance();
        public event DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler Floating;
        public event DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler EndDocking;
        public DevExpress.XtraBars.Docking2010.Views.DocumentProperties DocumentProperties { get; } = new DevExpress.XtraBars.Docking2010.Views.DocumentProperties();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
