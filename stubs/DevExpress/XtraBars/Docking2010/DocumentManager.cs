// Stand-in for DevExpress's DocumentManager (DevExpress is not served): hosts the view's documents as tabs filling the container control; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component, ISupportInitialize
    {
        DevExpress.XtraBars.Docking2010.Views.BaseView view;
        TabControl tabs;
        public DocumentManager() { }
        public DocumentManager(IContainer container) { container?.Add(this); }
        public object MenuManager { get; set; }
        public ContainerControl ContainerControl { get; set; }
        public DevExpress.XtraBars.Docking2010.Views.BaseViewCollection ViewCollection { get; } = new DevExpress.XtraBars.Docking2010.Views.BaseViewCollection();
        public DevExpress.XtraBars.Docking2010.Views.BaseView View
        {
            get => view;
            set { view = value; if (value != null) value.Manager = this; }
        }
        public void BeginInit() { }
        public void EndInit() { }
        TabControl Tabs
        {
            get
            {
                // Documents show as pages of a plain TabControl docked into ContainerControl on
                // first use, and with no ContainerControl nothing shows.
                if (tabs == null && ContainerControl != null)
                {
                    tabs = new TabControl { Dock = DockStyle.Fill };
                    ContainerControl.Controls.Add(tabs);
                    tabs.BringToFront();
                }
                return tabs;
            }
        }
        internal void ShowDocument(DevExpress.XtraBars.Docking2010.Views.BaseDocument document)
        {
            if (Tabs == null) return;
            var page = new TabPage(document.Caption ?? "") { Tag = document };
            document.Control.Dock = DockStyle.Fill;
            if (document.Control is Form form) { form.TopLevel = false; form.FormBorderStyle = FormBorderStyle.None; }
            page.Controls.Add(document.Control);
            document.Control.Visible = true;
            tabs.TabPages.Add(page);
        }
        internal void ActivateDocument(DevExpress.XtraBars.Docking2010.Views.BaseDocument document)
        {
            var page = tabs?.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == document);
            if (page != null) tabs.SelectedTab = page;
            DocumentActivate?.Invoke(this, new DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs { Document = document });
        }
        internal void HideDocument(DevExpress.XtraBars.Docking2010.Views.BaseDocument document)
        {
            var page = tabs?.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == document);
            if (page == null) return;
            page.Controls.Remove(document.Control);
            tabs.TabPages.Remove(page);
        }
        public event DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler DocumentActivate;
        public DevExpress.XtraBars.BarAndDockingController BarAndDockingController { get; set; }
        /// <summary>
        /// MdiParent is only stored here, while DevExpress's DocumentManager hosts that form's MDI
        /// children as documents.
        /// </summary>
        public Form MdiParent { get; set; }
        public DevExpress.Utils.Controls.SnapMode SnapMode { get; set; }
    }
}
