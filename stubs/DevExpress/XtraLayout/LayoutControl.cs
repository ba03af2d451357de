// Stand-in for DevExpress's LayoutControl (DevExpress is not served): a Panel holding its controls where the designer placed them; its items are found by control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Panel, ISupportInitialize, DevExpress.XtraEditors.IStyleController
    {
        public LayoutControlGroup Root { get; set; } = new LayoutControlGroup();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public LayoutControlItem GetItemByControl(Control control) => Root?.AllItems().FirstOrDefault(i => i.Control == control);
        public void BeginInit() { }
        public void EndInit() { }
    }
}
