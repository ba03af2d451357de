// Stand-in for DevExpress's SimpleLabelItem (DevExpress is not served): a BaseLayoutItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class SimpleLabelItem : BaseLayoutItem
    {
        public DevExpress.Utils.AppearanceObject AppearanceItemCaption { get; set; } = new DevExpress.Utils.AppearanceObject();
        public void Update() { }
        public DevExpress.XtraLayout.TextAlignModeItem TextAlignMode { get; set; }
        public string CustomizationFormText { get; set; }
        /// <summary>
        /// This stub never raises CustomDraw. DevExpress raises it while painting the item.
        /// </summary>
        public event EventHandler<DevExpress.XtraLayout.ItemCustomDrawEventArgs> CustomDraw;
    }
}
