// Stand-in for Infragistics's UltraGridCell (Infragistics is not served): a cell: reads and writes its column's value on the row's data item.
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
    public class UltraGridCell
    {
        public UltraGridCell(UltraGridRow row, string key) { Row = row; Key = key; }
        public UltraGridRow Row { get; }
        public string Key { get; }
        public UltraGridColumn Column => Row.Band?.Columns[Key];
        public UltraGridBand Band => Row.Band;
        /// <summary>
        /// Always false in this stub, unlike Infragistics, where it is true while the cell is being
        /// edited.
        /// </summary>
        public bool IsInEditMode => false;
        public bool CanEnterEditMode => Column?.CellActivation == Activation.AllowEdit;
        public Activation Activation { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public string Text => Convert.ToString(Value);
        public object Value
        {
            get
            {
                var item = Row.ListObject;
                if (item is DataRowView drv) return drv.Row.Table.Columns.Contains(Key) ? drv[Key] : null;
                return item == null ? null : TypeDescriptor.GetProperties(item)[Key]?.GetValue(item);
            }
            set => SetValue(value, true);
        }
        /// <summary>
        /// The undo flag is ignored in this stub; Infragistics can record the change on its undo
        /// stack.
        /// </summary>
        public void SetValue(object value, bool storeInUndoStatck)
        {
            if (!Row.Grid.RaiseBeforeCellUpdate(this, value)) return;
            var item = Row.ListObject;
            if (item is DataRowView drv) { drv.BeginEdit(); drv[Key] = value ?? DBNull.Value; drv.EndEdit(); }
            else if (item != null)
            {
                var p = TypeDescriptor.GetProperties(item)[Key];
                if (p == null) return;
                var target = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                p.SetValue(item, value == null || value == DBNull.Value || target.IsInstanceOfType(value) ? value : Convert.ChangeType(value, target));
            }
            Row.Grid.RaiseAfterCellUpdate(this);
        }
        public object OriginalValue { get; set; }
        public Infragistics.Win.ValueList ValueList { get; set; }
        public void ResolveAppearance(ref Infragistics.Win.AppearanceData appData, Infragistics.Win.AppearancePropFlags flags) { var font = Row.Grid?.Font ?? SystemFonts.DefaultFont; appData.FontData = new Infragistics.Win.FontData { Name = Appearance.FontData.Name ?? font.Name, SizeInPoints = Appearance.FontData.SizeInPoints > 0 ? Appearance.FontData.SizeInPoints : font.SizeInPoints }; }
    }
}
