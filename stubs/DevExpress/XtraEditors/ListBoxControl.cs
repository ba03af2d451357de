// Stand-in for DevExpress's ListBoxControl (DevExpress is not served): a BaseListBoxControl; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ListBoxControl : BaseListBoxControl, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public DevExpress.XtraLayout.LayoutControl StyleController { get; set; }
        public object GetItemValue(int index) => index >= 0 && index < Items.Count ? Items[index] : null;
        public void UnSelectAll() => ClearSelected();
        public List<DevExpress.XtraEditors.TableLayout.ItemTemplateBase> Templates { get; } = new List<DevExpress.XtraEditors.TableLayout.ItemTemplateBase>();
        /// <summary>
        /// ContextButtonClick, CustomizeContextItem and CustomizeItem are never raised, and
        /// Templates, ContextButtons and HotTrackItems are never read in this stub, unlike
        /// DevExpress, which uses them to draw and handle items.
        /// </summary>
        public event DevExpress.Utils.ContextItemClickEventHandler ContextButtonClick;
        public DevExpress.Utils.ContextItemOptions ContextButtonOptions { get; } = new DevExpress.Utils.ContextItemOptions();
        public DevExpress.Utils.ContextItemCollection ContextButtons { get; } = new DevExpress.Utils.ContextItemCollection();
        public event EventHandler<DevExpress.XtraEditors.ViewInfo.ListBoxControlContextButtonCustomizeEventArgs> CustomizeContextItem;
        public event EventHandler<CustomizeTemplatedItemEventArgs> CustomizeItem;
        public HotTrackSelectMode HotTrackSelectMode { get; set; }
        public int ItemCount => Items.Count;
        public Padding ItemPadding { get; set; }
        public Size CalcBestSize() { int width = 0; foreach (var item in Items) width = Math.Max(width, TextRenderer.MeasureText(GetItemText(item), Font).Width); return new Size(width + SystemInformation.VerticalScrollBarWidth + 8, ItemHeight * Math.Max(1, Items.Count) + 4); }
        public bool HotTrackItems { get; set; }
        DevExpress.XtraEditors.Controls.BorderStyles borderStyle;
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; base.BorderStyle = value == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
    }
}
