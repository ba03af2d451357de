// Stand-in for Infragistics's UltraGrid (Infragistics is not served): an UltraGridBase (a DataGridView); only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : UltraGridBase
    {
        public Infragistics.Win.UltraWinGrid.UltraGridCell ActiveCell { get; set; }
        public Infragistics.Win.UltraWinGrid.UltraGridRow ActiveRow { get; set; }
        public Infragistics.Win.UltraWinGrid.UltraGridLayout DisplayLayout { get; set; } = new Infragistics.Win.UltraWinGrid.UltraGridLayout();
        public Infragistics.Win.UltraWinGrid.LayoutsCollection Layouts { get; } = new Infragistics.Win.UltraWinGrid.LayoutsCollection();
        public Infragistics.Win.UltraWinGrid.Selected Selected { get; set; } = new Infragistics.Win.UltraWinGrid.Selected();
        public event Infragistics.Win.UltraWinGrid.CellEventHandler AfterCellUpdate;
        public event EventHandler AfterEnterEditMode;
        public event System.EventHandler AfterExitEditMode;
        public event Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler AfterRowFilterChanged;
        public event Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler AfterSelectChange;
        public event Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event System.ComponentModel.CancelEventHandler BeforeEnterEditMode;
        public event Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public object CalcManager { get; set; }
        public void DeleteSelectedRows() { }
        public void DeleteSelectedRows(bool p0) { }
        public event Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler DoubleClickRow;
        public event Infragistics.Win.UltraWinGrid.ErrorEventHandler Error;
        public event Infragistics.Win.UIElementEventHandler MouseEnterElement;
        public event Infragistics.Win.UIElementEventHandler MouseLeaveElement;
        public void PerformAction(object p0) { }
        public void PerformAction(object p0, bool p1, bool p2) { }
        public void ShowColumnChooser(string p0, bool p1) { }
        public event Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler SummaryValueChanged;
        public Infragistics.Win.TextRenderingMode TextRenderingMode { get; set; }
        public Infragistics.Win.UltraWinGrid.UpdateMode UpdateMode { get; set; }
        public Infragistics.Win.DefaultableBoolean UseFlatMode { get; set; }
        public event Infragistics.Win.UltraWinGrid.CancelableCellEventHandler BeforeCellActivate;
    }
}
