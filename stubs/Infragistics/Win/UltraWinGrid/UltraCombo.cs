// Stand-in for Infragistics's UltraCombo (Infragistics is not served): a ComboBox; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public Infragistics.Win.DropDownResizeHandleStyle DropDownResizeHandleStyle { get; set; }
        public Infragistics.Win.AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public event Infragistics.Win.UltraWinEditors.EditorButtonEventHandler EditorButtonClick;
        public bool IsDroppedDown { get; set; }
        public bool ReadOnly { get; set; }
        public event Infragistics.Win.UltraWinGrid.RowSelectedEventHandler RowSelected;
        /// <summary>
        /// Does nothing in this stub, unlike Infragistics, where it opens or closes the drop-down
        /// list.
        /// </summary>
        public void ToggleDropdown() { }
        public object Value { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public Infragistics.Win.UltraWinEditors.EditorButtonsCollection ButtonsRight { get; set; } = new Infragistics.Win.UltraWinEditors.EditorButtonsCollection();
        public Infragistics.Win.UltraWinGrid.UltraGridLayout DisplayLayout { get; set; } = new Infragistics.Win.UltraWinGrid.UltraGridLayout(null);
        public Infragistics.Win.UltraWinGrid.UltraGridRow SelectedRow { get; set; }
        public RowsCollection Rows => new RowsCollection(null, null, (DataSource as IListSource)?.GetList() ?? DataSource as IList ?? Array.Empty<object>());
        public System.Windows.Forms.TextBox Textbox { get; set; }
        public Infragistics.Win.UltraWinGrid.EditAreaDisplayStyle EditAreaDisplayStyle { get; set; }
        public bool LimitToList { get; set; }
    }
}
