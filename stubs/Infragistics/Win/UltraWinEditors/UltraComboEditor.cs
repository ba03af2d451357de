// Stand-in for Infragistics's UltraComboEditor (Infragistics is not served): a ComboBox showing its value list; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraComboEditor : ComboBox
    {
        private Infragistics.Win.ValueList _valueList = new Infragistics.Win.ValueList();

        public UltraComboEditor()
        {
            _valueList.ValueListItems.Changed += (s, e) => SyncItems();
        }

        /// <summary>The items the list offers; the combo shows their display texts.</summary>
        public Infragistics.Win.ValueList ValueList
        {
            get => _valueList;
            set { _valueList = value ?? new Infragistics.Win.ValueList(); _valueList.ValueListItems.Changed += (s, e) => SyncItems(); SyncItems(); }
        }

        public new Infragistics.Win.ValueListItemsCollection Items => _valueList.ValueListItems;

        public new Infragistics.Win.ValueListItem SelectedItem
        {
            get => SelectedIndex >= 0 && SelectedIndex < Items.Count ? Items[SelectedIndex] : null;
            set => SelectedIndex = value == null ? -1 : Items.IndexOf(value);
        }

        /// <summary>The selected item's data value; setting it selects the item holding that value (or shows the text when none does).</summary>
        public object Value
        {
            get => SelectedItem != null ? SelectedItem.DataValue : (string.IsNullOrEmpty(Text) ? null : Text);
            set
            {
                int index = Items.FindIndex(i => Equals(i.DataValue, value) || (i.DataValue != null && value != null && i.DataValue.ToString() == value.ToString()));
                SelectedIndex = index;
                if (index < 0) Text = value?.ToString() ?? "";
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ValueChanged;
        public event EventHandler SelectionChanged;

        public new Infragistics.Win.DropDownStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? Infragistics.Win.DropDownStyle.DropDownList : Infragistics.Win.DropDownStyle.DropDown;
            set => base.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }

        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectionChanged?.Invoke(this, e);
            ValueChanged?.Invoke(this, e);
        }

        private void SyncItems()
        {
            base.Items.Clear();
            foreach (var item in _valueList.ValueListItems) base.Items.Add(item.DisplayText ?? "");
        }

        public Infragistics.Win.UltraWinEditors.EditorButtonsCollection ButtonsRight { get; } = new Infragistics.Win.UltraWinEditors.EditorButtonsCollection();
        public object Appearance { get; set; }
        public Infragistics.Win.AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public object ButtonAppearance { get; set; }
        public Infragistics.Win.EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public int DropDownListWidth { get; set; }
        public Infragistics.Win.DropDownResizeHandleStyle DropDownResizeHandleStyle { get; set; }
        public event Infragistics.Win.UltraWinEditors.EditorButtonEventHandler EditorButtonClick;
        public bool HideSelection { get; set; }
        public bool LimitToList { get; set; }
        public string NullText { get; set; }
        public bool ShowOverflowIndicator { get; set; }
        public Infragistics.Win.TextRenderingMode TextRenderingMode { get; set; }
        public Infragistics.Win.DefaultableBoolean UseFlatMode { get; set; }
        public Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
    }
}
