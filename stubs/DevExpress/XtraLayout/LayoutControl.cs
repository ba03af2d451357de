// Stand-in for DevExpress's LayoutControl (DevExpress is not served): a Panel holding its controls where the designer placed them; no automatic layout.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        public LayoutControlGroup Root { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public DevExpress.XtraLayout.HiddenItemsCollection HiddenItems { get; } = new DevExpress.XtraLayout.HiddenItemsCollection();
        public DevExpress.XtraLayout.ReadOnlyItemCollection Items { get; } = new DevExpress.XtraLayout.ReadOnlyItemCollection();
        public DevExpress.XtraLayout.OptionsCustomizationForm OptionsCustomizationForm { get; set; } = new DevExpress.XtraLayout.OptionsCustomizationForm();
        public DevExpress.XtraLayout.OptionsFocus OptionsFocus { get; set; } = new DevExpress.XtraLayout.OptionsFocus();
        public DevExpress.XtraLayout.OptionsItemText OptionsItemText { get; set; } = new DevExpress.XtraLayout.OptionsItemText();
        public DevExpress.XtraLayout.LayoutOptionsView OptionsView { get; set; } = new DevExpress.XtraLayout.LayoutOptionsView();
        public void BeginUpdate() { }
        public object EndUpdate() => null;
        public LayoutControlItem GetItemByControl(Control control) => null;
    }
}
