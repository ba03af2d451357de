#pragma warning disable IDE1006
namespace lorleVo
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using global::System;
    using global::System.Collections;
    using global::System.Drawing;
    using global::System.Linq.Expressions;
    using global::System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.SupportDialogs.FilterUIProvider;
    using Infragistics.Win.UltraWinCalcManager;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using Infragistics.Win.UltraWinToolbars;

    [DesignerGenerated()]
    public partial class GridTemplate : System.Windows.Forms.UserControl
    {
        //UserControl overrides dispose to clean up the component list.

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        public UltraGrid grid;
        internal UltraGridExcelExporter UltraGridExcelExporter1;
        public UltraToolbarsManager TBar;
        internal UltraToolbarsManager UltraToolbarsManager1;
        internal UltraComboEditor cboLayouts;
        internal Panel Panel3;
        internal Panel Panel1;
        internal UltraButton UltraButton1;
        ComboBoxTool pCol;
        internal UltraButton UltraButton3;
        internal UltraTextEditor txtCriteria;
        internal UltraGrid UltraGrid1;
        internal UltraCalcManager UltraCalcManager1;
        internal UltraGridFilterUIProvider UltraGridFilterUIProvider1;
        ctlGridExportRights ExportRights;
        internal Panel pnlQueryText;
        internal UltraTextEditor qryText;
        internal Panel pnlColumnCaption;
        internal UltraTextEditor txtCaptionText;
        internal UltraComboEditor cboCaptionList;
        internal UltraToolbarsDockArea _GridTemplate_Toolbars_Dock_Area_Left;
        internal UltraToolbarsDockArea _GridTemplate_Toolbars_Dock_Area_Right;
        internal UltraToolbarsDockArea _GridTemplate_Toolbars_Dock_Area_Bottom;
        internal UltraToolbarsDockArea _GridTemplate_Toolbars_Dock_Area_Top;
        internal SaveFileDialog SaveFileDialog1;
        internal UltraGridPrintDocument UltraGridPrintDocument1;
        internal Infragistics.Win.Printing.UltraPrintPreviewDialog UltraPrintPreviewDialog1;
        internal OpenFileDialog OpenFileDialog1;
        internal UltraButton UltraButton2;
        public bool AG;
        bool ToolbarState;
        ColumnFilter currentColumnFilter = null;
        public bool ExpandRows = false;
        string gName;
        string qText;
        string MainDTName;
        string c1;
        string c1Relation;
        string c1DTName;
        string c2;
        string c2Relation;
        string c2DTName;
        global::System.Data.DataSet ds;
        StateEditorButton pBox;
        StateEditorButton dBox;
        EditorButton sButton;
        EditorButton lButton;
        EditorButton dButton;
        EditorButton cButton;
        EditorButton mButton;
        bool NoElementCheck = false;
        bool ExpActivate = false;
        public bool cMode = false;
        public bool handlerAdded = false;
        public System.Data.DataTable dtCustomFields;
        string[] strColumns;
        ValueList FullColList;
        UltraGridColumn gCol;
        ComboBoxTool sTip;
        object cObject;
        public UltraGridColumn currentColumn;
        public UltraGridRow currentRow;
        UltraGridCell CurrentCell;
        ComboBoxTool cboGBT;
        public PopupMenuTool ptBar;
        bool _Analysis;
        public string DocumentType;
        public bool InitialLayoutLoaded;
        bool EditSwitch = false;
        bool ExitingEditMode = false;
        Image ToolbarOn = null;
        Image ToolbarOff = null;
}
} 

#pragma warning restore IDE1006
