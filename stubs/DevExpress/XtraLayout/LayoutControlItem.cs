// Stand-in for DevExpress's LayoutControlItem (DevExpress is not served): the layout cell of one control.
using System.Windows.Forms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public DevExpress.Utils.ImageOptions ImageOptions { get; set; } = new DevExpress.Utils.ImageOptions();
        public DevExpress.Utils.AppearanceObject AppearanceItemCaption { get; set; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.HorzAlignment ContentHorzAlignment { get; set; }
        public DevExpress.Utils.VertAlignment ContentVertAlignment { get; set; }
        public string CustomizationFormText { get; set; }
        public bool Enabled { get; set; }
        public int Width { get; set; }
        public bool FillControlToClientArea { get; set; }
        public object Tag { get; set; }
        public DevExpress.XtraLayout.TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceItemCaptionDisabled { get; set; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.XtraLayout.BaseLayoutItemOptionsToolTip OptionsToolTip { get; set; } = new DevExpress.XtraLayout.BaseLayoutItemOptionsToolTip();
        Control control;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layout, Control control) { Control = control; }
        void ApplyVisibility() { if (control != null) control.Visible = base.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never; }
        public System.Drawing.ContentAlignment ControlAlignment { get; set; }
        /// <summary>
        /// OptionsPrint and OptionsTableLayoutItem start as null in this stub, while DevExpress
        /// always gives an options object.
        /// </summary>
        public LayoutControlItemOptionsPrint OptionsPrint { get; set; }
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; set; }
        public int BestFitWeight { get; set; }
        public bool ContentVisible { get => Control?.Visible ?? true; set { if (Control != null) Control.Visible = value; } }
        public event EventHandler Click;
        public int Height { get => Size.Height; set => Size = new Size(Size.Width, value); }
        public bool IsHidden { get; set; }
        public LayoutControlGroup Parent { get; set; }
        public void RestoreFromCustomization() => IsHidden = false;
        /// <summary>
        /// This stub only clears IsHidden and copies the parent of baseItem, and it ignores
        /// insertType. DevExpress puts the item back into the layout beside baseItem, as insertType
        /// says.
        /// </summary>
        public void RestoreFromCustomization(BaseLayoutItem baseItem, DevExpress.XtraLayout.Utils.InsertType insertType) { IsHidden = false; Parent = (baseItem as LayoutControlItem)?.Parent ?? Parent; }
        public bool Visible => !IsHidden && Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
    }
}
