// Stand-in for Infragistics's UltraOptionSet (Infragistics is not served): one radio button an item; the value is the checked item's data value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraOptionSet : FlowLayoutPanel, ISupportInitialize
    {
        int checkedIndex = -1;
        ValueList valueList;
        public UltraOptionSet() { Items.Changed += (s, e) => Build(); }
        public ValueListItemsCollection Items { get; } = new ValueListItemsCollection();
        public ValueList ValueList { get => valueList; set { valueList = value; Build(); } }
        IList<ValueListItem> All => valueList != null ? valueList.ValueListItems : (IList<ValueListItem>)Items;
        void Build()
        {
            Controls.Clear();
            for (var i = 0; i < All.Count; i++)
            {
                var index = i;
                var rb = new RadioButton { Text = All[i].DisplayText, AutoSize = true, Checked = i == checkedIndex };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) CheckedIndex = index; };
                Controls.Add(rb);
            }
        }
        public int CheckedIndex
        {
            get => checkedIndex;
            set
            {
                if (checkedIndex == value) return;
                checkedIndex = value;
                if (value >= 0 && value < Controls.Count) ((RadioButton)Controls[value]).Checked = true;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public ValueListItem CheckedItem => checkedIndex >= 0 && checkedIndex < All.Count ? All[checkedIndex] : null;
        public object Value
        {
            get => CheckedItem?.DataValue;
            set { var i = All.ToList().FindIndex(x => Equals(x.DataValue, value) || Convert.ToString(x.DataValue) == Convert.ToString(value)); CheckedIndex = i; }
        }
        public event EventHandler ValueChanged;
        public Color BackColorInternal { get => BackColor; set => BackColor = value; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        /// <summary>
        /// The item spacing, origin and indentation are only stored; the FlowLayoutPanel places the
        /// buttons, unlike Infragistics, which lays items out by these settings.
        /// </summary>
        public int ItemSpacingHorizontal { get; set; }
        public int ItemSpacingVertical { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public System.Drawing.Point ItemOrigin { get; set; }
        public int TextIndentation { get; set; }
        public Infragistics.Win.TextRenderingMode TextRenderingMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public System.Drawing.Color ImageTransparentColor { get; set; }
        public bool UseMnemonics { get; set; }
    }
}
