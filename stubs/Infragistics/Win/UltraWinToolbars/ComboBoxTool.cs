// Stand-in for Infragistics's ComboBoxTool (Infragistics is not served): a drop-down of value-list items; its value is the selected item's data value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class ComboBoxTool : ToolBase
    {
        int selectedIndex = -1;
        string text;
        public ComboBoxTool(string key) : base(key) { }
        public Infragistics.Win.ValueList ValueList { get; set; } = new Infragistics.Win.ValueList();
        public bool AutoComplete { get; set; }
        public Infragistics.Win.DropDownStyle DropDownStyle { get; set; }
        public int SelectedIndex
        {
            get => selectedIndex < ValueList.ValueListItems.Count ? selectedIndex : -1;
            set { if (selectedIndex == value) return; selectedIndex = value; text = null; Manager?.RaiseToolValueChanged(this); }
        }
        public object SelectedItem { get => SelectedIndex >= 0 ? ValueList.ValueListItems[SelectedIndex] : null; set => SelectedIndex = value is Infragistics.Win.ValueListItem i ? ValueList.ValueListItems.IndexOf(i) : -1; }
        public object Value
        {
            get => SelectedItem is Infragistics.Win.ValueListItem i ? i.DataValue : text;
            set { var i = ValueList.FindByDataValue(value); if (i != null) SelectedIndex = ValueList.ValueListItems.IndexOf(i); else { SelectedIndex = -1; text = Convert.ToString(value); } }
        }
        public string Text { get => SelectedItem is Infragistics.Win.ValueListItem i ? i.DisplayText : text; set { text = value; } }
        internal override Control CreateControl(UltraToolbarsManager manager)
        {
            // The control is always a fixed drop-down list, whatever DropDownStyle and
            // AutoComplete say, unlike Infragistics, where the DropDown style takes typed text.
            var c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = InstanceProps.Width > 0 ? InstanceProps.Width : 150 };
            c.Items.AddRange(ValueList.ValueListItems.Cast<object>().ToArray());
            if (SelectedIndex >= 0) c.SelectedIndex = SelectedIndex;
            c.SelectedIndexChanged += (s, e) => SelectedIndex = c.SelectedIndex;
            return c;
        }
        public ComboBoxTool() { }
        public Infragistics.Win.Appearance EditAppearance { get; set; } = new Infragistics.Win.Appearance();
        public event Infragistics.Win.UltraWinToolbars.ToolEventHandler ToolValueChanged;
    }
}
