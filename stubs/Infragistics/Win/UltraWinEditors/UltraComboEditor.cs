// Stand-in for Infragistics's UltraComboEditor (Infragistics is not served): a combo box of value-list items; its value is the selected item's data value.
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
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        ValueList valueList;
        // Like the editor it stands in for, it starts with an empty value list of its own.
        public UltraComboEditor() { Items = new ValueListItemsCollection(); Items.Changed += (s, e) => SyncItems(); ValueList = new ValueList(); }
        public new ValueListItemsCollection Items { get; }
        public ValueList ValueList
        {
            get => valueList;
            set { valueList = value; if (value != null) value.ValueListItems.Changed += (s, e) => { if (valueList == value) SyncItems(); }; SyncItems(); }
        }
        bool syncing;
        // Like the editor it stands in for, it keeps its value while its list changes: the item of
        // that value is chosen again (else the value stays as text), and no selection change is raised.
        void SyncItems()
        {
            object kept = Value;
            syncing = true;
            try
            {
                base.Items.Clear();
                foreach (var i in Items) base.Items.Add(i);
                if (valueList != null) foreach (var i in valueList.ValueListItems) base.Items.Add(i);
                if (kept != null) Value = kept;
            }
            finally { syncing = false; }
        }
        public new ValueListItem SelectedItem { get => base.SelectedItem as ValueListItem; set => base.SelectedItem = value; }
        public ValueListItem ActiveItem { get => SelectedItem; set => SelectedItem = value; }
        public object Value
        {
            get => SelectedItem != null ? SelectedItem.DataValue : (string.IsNullOrEmpty(Text) ? null : Text);
            set
            {
                var item = base.Items.Cast<ValueListItem>().FirstOrDefault(i => Equals(i.DataValue, value) || Convert.ToString(i.DataValue) == Convert.ToString(value));
                if (item != null) base.SelectedItem = item; else { SelectedIndex = -1; Text = Convert.ToString(value); }
            }
        }
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); if (syncing) return; SelectionChanged?.Invoke(this, e); ValueChanged?.Invoke(this, e); }
        public event EventHandler SelectionChanged;
        public event EventHandler ValueChanged;
        /// <summary>
        /// EditorButtonClick, BeforeDropDown and BeforeEnterEditMode are never raised in this stub,
        /// unlike Infragistics, which raises them on a button click, before the list drops down and
        /// before editing starts.
        /// </summary>
        public event EditorButtonEventHandler EditorButtonClick;
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance ButtonAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance ItemAppearance { get; set; } = new Infragistics.Win.Appearance();
        public bool AutoCompleteIgnoreDiacritics { get; set; }
        public AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public new AutoCompleteMode AutoCompleteMode { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public EditorButtonsCollection ButtonsRight { get; } = new EditorButtonsCollection();
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public DropDownResizeHandleStyle DropDownResizeHandleStyle { get; set; }
        public new Infragistics.Win.DropDownStyle DropDownStyle { get; set; }
        public bool HideSelection { get; set; }
        public bool LimitToList { get; set; }
        public string NullText { get; set; }
        /// <summary>
        /// ReadOnly disables the control in this stub, unlike Infragistics, where a read-only
        /// editor stays enabled and only blocks edits.
        /// </summary>
        public bool ReadOnly { get => !Enabled; set => Enabled = !value; }
        public bool ShowOverflowIndicator { get; set; }
        public ValueListSortStyle SortStyle { get; set; }
        public bool SyncWithCurrencyManager { get; set; }
        public int TextLength => Text.Length;
        public TextRenderingMode TextRenderingMode { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public void DataBind() { }
        public void BeginInit() { }
        public void EndInit() { }
        private Infragistics.Win.ValueList _valueList = new Infragistics.Win.ValueList();
        public int DropDownListWidth { get; set; }
        public event Infragistics.Win.UltraWinEditors.EditorButtonEventHandler AfterEditorButtonCheckStateChanged;
        public bool AlwaysInEditMode { get; set; }
        /// <summary>
        /// CloseUp does nothing in this stub, unlike Infragistics, which closes the open list.
        /// </summary>
        public void CloseUp() { }
        public Infragistics.Win.ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public Infragistics.Win.Appearance NullTextAppearance { get; set; } = new Infragistics.Win.Appearance();
        public System.Collections.Generic.List<Infragistics.Win.ValueListItem> CheckedItems { get; set; } = new System.Collections.Generic.List<Infragistics.Win.ValueListItem>();
        public Infragistics.Win.CheckedListSettings CheckedListSettings { get; set; } = new Infragistics.Win.CheckedListSettings();
        public event System.ComponentModel.CancelEventHandler BeforeDropDown;
        public event CancelEventHandler BeforeEnterEditMode;
        public event Infragistics.Win.UIElementEventHandler MouseEnterElement;
        public bool UseAppStyling { get; set; }
        public new void DropDown() { if (IsHandleCreated) DroppedDown = true; }
    }
}
