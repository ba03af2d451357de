// Stand-in for DevExpress's BarManager (DevExpress is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, System.ComponentModel.ISupportInitialize
    {
        public DevExpress.XtraBars.BarDockControls DockControls { get; } = new DevExpress.XtraBars.BarDockControls();
        public DevExpress.XtraBars.BarItems Items { get; } = new DevExpress.XtraBars.BarItems();
        public object Form { get; set; }
        public int MaxItemId { get; set; }
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public List<DevExpress.XtraBars.Bar> Bars { get; } = new List<DevExpress.XtraBars.Bar>();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public DevExpress.XtraBars.BarAndDockingController Controller { get; set; }
        public DevExpress.XtraBars.Bar StatusBar { get; set; }
        /// <summary>The editor of a bar edit item that has the focus, if any.</summary>
        public DevExpress.XtraEditors.BaseEdit ActiveEditor => System.Windows.Forms.Form.ActiveForm?.ActiveControl as DevExpress.XtraEditors.BaseEdit;
        public void BeginInit() { }
        public void EndInit() { }
    }
}
