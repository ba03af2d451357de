using System.Diagnostics;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic.CompilerServices;

namespace evneNix;

[DesignerGenerated]
public partial class GridTemplate : UserControl
{
    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components != null)
                components.Dispose();
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    private global::System.ComponentModel.IContainer components;

    internal global::Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;

    internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboLayouts;

    internal global::Infragistics.Win.UltraWinCalcManager.UltraCalcManager UltraCalcManager1;

    internal global::Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter UltraGridExcelExporter1;

    internal global::Infragistics.Win.Printing.UltraPrintPreviewDialog UltraPrintPreviewDialog1;

    internal global::System.Windows.Forms.SaveFileDialog SaveFileDialog1;

    internal global::Infragistics.Win.UltraWinGrid.UltraGridPrintDocument UltraGridPrintDocument1;

    internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtCriteria;

    internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboColumn;

    internal global::Infragistics.Win.Misc.UltraButton UltraButton3;

    internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor UltraComboEditor2;

    internal global::System.Windows.Forms.Panel Panel1;

    internal global::Infragistics.Win.Misc.UltraButton UltraButton1;

    internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor UltraComboEditor1;

    internal global::System.Windows.Forms.Panel pnlQueryText;

    internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor qryText;

    internal global::System.Windows.Forms.Panel pnlColumnCaption;

    internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtCaptionText;

    internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboCaptionList;

    public global::Infragistics.Win.UltraWinGrid.UltraGrid grid;

    internal global::Infragistics.Win.UltraWinGrid.UltraGrid UltraGrid1;

    internal global::System.Windows.Forms.Panel Panel3;

    public global::Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TBar;

    internal global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GridTemplate_Toolbars_Dock_Area_Left;

    internal global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GridTemplate_Toolbars_Dock_Area_Right;

    internal global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GridTemplate_Toolbars_Dock_Area_Top;

    internal global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GridTemplate_Toolbars_Dock_Area_Bottom;

    internal global::Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider UltraGridFilterUIProvider1;

    internal global::System.Windows.Forms.OpenFileDialog OpenFileDialog1;

    private global::Infragistics.Win.UltraWinToolbars.ComboBoxTool pCol;

    public bool AG;

    private global::Infragistics.Win.UltraWinGrid.ColumnFilter currentColumnFilter;

    private string gName;

    private string qText;

    private string MainDTName;

    private string c1;

    private string c1Relation;

    private string c1DTName;

    private string c2;

    private string c2Relation;

    private string c2DTName;

    private global::System.Data.DataSet ds;

    private global::Infragistics.Win.UltraWinEditors.StateEditorButton pBox;

    private global::Infragistics.Win.UltraWinEditors.StateEditorButton dBox;

    private global::Infragistics.Win.UltraWinEditors.EditorButton sButton;

    private global::Infragistics.Win.UltraWinEditors.EditorButton lButton;

    private global::Infragistics.Win.UltraWinEditors.EditorButton dButton;

    private global::Infragistics.Win.UltraWinEditors.EditorButton cButton;

    private global::Infragistics.Win.UltraWinEditors.EditorButton mButton;

    private bool NoElementCheck;

    private bool ExpActivate;

    public bool cMode;

    private string[] strColumns;

    private ValueList FullColList;

    private global::Infragistics.Win.UltraWinGrid.UltraGridColumn gCol;

    private global::Infragistics.Win.UltraWinToolbars.ComboBoxTool sTip;

    private object cObject;

    public global::Infragistics.Win.UltraWinGrid.UltraGridColumn currentColumn;

    public global::Infragistics.Win.UltraWinGrid.UltraGridRow currentRow;

    private global::Infragistics.Win.UltraWinGrid.UltraGridCell CurrentCell;

    private global::Infragistics.Win.UltraWinToolbars.ComboBoxTool cboGBT;

    public global::Infragistics.Win.UltraWinToolbars.PopupMenuTool ptBar;

    private bool _Analysis;

    private DragRecordType LocalDragType;

    private DragRecordType LocalDropTo;

    public string DocumentType;

    public bool InitialLayoutLoaded;

    private bool ExitingEditMode;
}

/// <summary>Which kind of record a drag from a grid template carries; None when dragging is off.</summary>
public enum DragRecordType
{
    None
}
