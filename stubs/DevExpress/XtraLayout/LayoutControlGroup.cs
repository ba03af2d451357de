// Stand-in for DevExpress's LayoutControlGroup (DevExpress is not served): a group of layout items.
using System.Collections.Generic;
using DevExpress.Utils;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Keeps a layout group's items in a plain list along with its look, caption and header button
    /// settings; adding an item or a group only appends it to that list.
    /// </summary>
    public class LayoutControlGroup : LayoutGroup
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public DevExpress.Utils.ImageOptions CaptionImageOptions { get; set; } = new DevExpress.Utils.ImageOptions();
        public DevExpress.XtraEditors.ButtonsPanelControl.BaseButtonCollection CustomHeaderButtons { get; } = new DevExpress.XtraEditors.ButtonsPanelControl.BaseButtonCollection();
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;
        public string CustomizationFormText { get; set; }
        public DevExpress.XtraLayout.Utils.LayoutType DefaultLayoutType { get; set; }
        public bool Enabled { get; set; }
        public DevExpress.Utils.GroupElementLocation HeaderButtonsLocation { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        public object Tag { get; set; }
        public DevExpress.Utils.AppearanceObject AppearanceGroup { get; set; } = new DevExpress.Utils.AppearanceObject();
        /// <summary>
        /// Walks nested groups depth-first: a group holding a control item and a subgroup with two
        /// control items gives three, the outer one first; other kinds of items are left out.
        /// </summary>
        public IEnumerable<LayoutControlItem> AllItems() => Items.SelectMany(i => i is LayoutControlGroup g ? g.AllItems() : i is LayoutControlItem c ? new[] { c } : Enumerable.Empty<LayoutControlItem>());
        public bool IsHidden { get; set; }
        public OptionsItemTextGroup OptionsItemText { get; } = new OptionsItemTextGroup();
        public DevExpress.Utils.AppearanceObject AppearanceItemCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonChecked;
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonUnchecked;
        public event EventHandler<DevExpress.XtraEditors.GroupCaptionCustomDrawEventArgs> CustomDrawCaption;
        public event DevExpress.XtraEditors.GroupBoxButtonCustomDrawEventHandler CustomDrawHeaderButton;
        public bool ExpandButtonVisible { get; set; }
        public DevExpress.Utils.GroupStyle GroupStyle { get; set; }
        public DevExpress.XtraLayout.OptionsPrintBase OptionsPrint { get; } = new DevExpress.XtraLayout.OptionsPrintBase();
        public bool Visible => Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        /// <summary>
        /// Empty here; DevExpress repaints the group.
        /// </summary>
        public void Invalidate() { }
        public void Add(LayoutControlGroup group) => Items.Add(group);
        /// <summary>Adds an item holding the editor, captioned with the text.</summary>
        public LayoutControlItem AddItem(string text, Control control) { var item = new LayoutControlItem { Text = text, Control = control, TextVisible = !string.IsNullOrEmpty(text) }; Items.Add(item); return item; }
        public bool AllowDrawBackground { get; set; } = true;
        public bool AllowTextTruncate { get; set; }
        public int Height { get => Size.Height; set => Size = new Size(Size.Width, value); }
        public DevExpress.XtraLayout.BaseLayoutItemOptionsToolTip OptionsToolTip { get; } = new DevExpress.XtraLayout.BaseLayoutItemOptionsToolTip();
    }
}
