// Stand-in for DevExpress's AdornerUIManager (DevExpress is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.VisualEffects
{
    public class AdornerUIManager : Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public DevExpress.Utils.VisualEffects.AdornerElementCollection Elements { get; } = new DevExpress.Utils.VisualEffects.AdornerElementCollection();
        public bool AllowArrowKeysNavigation { get; set; }
        public bool AllowTabNavigation { get; set; }
        public object Owner { get; set; }
        public event DevExpress.Utils.VisualEffects.QueryGuideFlyoutControlEventHandler QueryGuideFlyoutControl;
        /// <summary>
        /// SelectElement does nothing and no event is raised here, unlike DevExpress's
        /// AdornerUIManager.
        /// </summary>
        public void SelectElement(object p0) { }
        public event DevExpress.Utils.VisualEffects.AdornerUIEventHandler SelectedElementChanged;
        public DevExpress.Utils.DefaultBoolean ShowGuides { get; set; }
        public AdornerUIManager() { }
        public AdornerUIManager(IContainer container) { container?.Add(this); }
    }
}
