/*
 * Declares the fields and disposal logic of GridTemplate, a partial DevExpress user control that
 * hosts Infragistics grid, toolbar, Excel export, print preview, tooltip and calc-manager
 * components alongside DevExpress accordion and split-container controls. Dispose releases the
 * shared components container before handing off to the base control. The remaining fields hold
 * zoom limits and baselines, layout and caption editors, editor buttons, the current grid
 * selection and boolean mode flags. Each field starts at the default value of its type unless it
 * is initialized here.
 */
using Infragistics.Win;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using Infragistics.Win.UltraWinToolTip;
using System.Diagnostics;
using Newtonsoft.Json;
using Infragistics.Win.Printing;
using Infragistics.Win.Misc;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class GridTemplate : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Container that owns designer-created components; it is the only resource Dispose
        /// releases directly, and it may be null, which Dispose tolerates.
        /// </summary>
        private System.ComponentModel.IContainer components;

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Managed components are released only on explicit disposal, when disposing is
                // true, and the is object test skips the call when no container was ever created.
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Placed in finally so the base control is still disposed even if releasing the
                // container throws.
                base.Dispose(disposing);
            }
        }

        internal Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter UltraGridExcelExporter1;

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;

        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboLayouts;

        internal System.Windows.Forms.Panel Panel3;

        internal System.Windows.Forms.Panel Panel1;

        internal Infragistics.Win.Misc.UltraButton UltraButton1;

        internal Infragistics.Win.Misc.UltraButton UltraButton3;

        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCriteria;

        internal UltraGrid UltraGrid1;

        internal Infragistics.Win.UltraWinCalcManager.UltraCalcManager UltraCalcManager1;

        internal Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider UltraGridFilterUIProvider1;

        internal System.Windows.Forms.Panel pnlQueryText;

        internal Infragistics.Win.UltraWinEditors.UltraTextEditor qryText;

        internal System.Windows.Forms.Panel pnlColumnCaption;

        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCaptionText;

        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCaptionList;

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GridTemplate_Toolbars_Dock_Area_Left;

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GridTemplate_Toolbars_Dock_Area_Right;

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GridTemplate_Toolbars_Dock_Area_Bottom;

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GridTemplate_Toolbars_Dock_Area_Top;

        internal System.Windows.Forms.SaveFileDialog SaveFileDialog1;

        private UltraGridPrintDocument _UltraGridPrintDocument1;
        private UltraPrintPreviewDialog _UltraPrintPreviewDialog1;

        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;

        internal Infragistics.Win.Misc.UltraButton UltraButton5;

        internal Infragistics.Win.Misc.UltraButton UltraButton2;

        internal Infragistics.Win.UltraWinToolTip.UltraToolTipManager UltraToolTipManager1;

        internal System.Windows.Forms.Timer hoverTimer;

        internal AccordionControl AccordionControl1;

        internal AccordionControlElement AccordionControlElement1;

        internal SplitContainerControl SplitContainerControl1;

        public UltraGrid grid;

        public UltraToolbarsManager TBar;

        private ComboBoxTool pCol;

        private DragRecordType _GridType;

        private ctlGridExportRights ExportRights;
        internal UltraComboEditor layoutManager;
        public bool AG = false;
        /// <summary>
        /// The zoom bounds and step are percentages: starting from 100, ten steps of 10 reach the
        /// 200 ceiling and seven steps reach the 30 floor.
        /// </summary>
        private const int MinZoomPercent = 30;
        private const int MaxZoomPercent = 200;
        private const int ZoomStepPercent = 10;
        /// <summary>
        /// Font sizes are kept as float because WinForms font sizes are fractional point values,
        /// while row heights are whole pixel counts held as int.
        /// </summary>
        private float baseCellFontSize;
        private int baseRowHeight;
        private int originalDefaultRowHeight;
        private float originalCellFontSize;
        private float originalHeaderFontSize;
        private bool zoomTracked;
        private bool zoomBaselineCaptured;
        private bool gridRightsApplied;
        public bool ExpandRows = false;

        private string gName;
        private DataSet ds;
        private string sQ;

        /// <summary>
        /// These two are StateEditorButton fields, a button kind that carries a checked state,
        /// unlike the four plain EditorButton fields below.
        /// </summary>
        private StateEditorButton pBox;

        private StateEditorButton dBox;


        private Infragistics.Win.UltraWinEditors.EditorButton sButton;

        private Infragistics.Win.UltraWinEditors.EditorButton lButton;

        private Infragistics.Win.UltraWinEditors.EditorButton dButton;

        private Infragistics.Win.UltraWinEditors.EditorButton cButton;
        private object LastElement;
        private bool NoElementCheck;
        private bool ExpActivate;
        public bool cMode;
        public bool handlerAdded;
        public DataTable dtCustomFields;
        private ValueList FullColList;
        private UltraGridColumn gCol;

        private ComboBoxTool sTip;
        private object cObject;
        /// <summary>
        /// Both start null, so any reader must handle the case where no column or row has been
        /// recorded yet.
        /// </summary>
        public UltraGridColumn currentColumn;
        public UltraGridRow currentRow;
        private ComboBoxTool cboGBT;
        public PopupMenuTool ptBar;
        public mirevikBOM newEst;

        /// <summary>
        /// The explicit false initializers only restate the default of a bool field, so every flag
        /// here starts cleared, and DocumentType, a string, starts null.
        /// </summary>
        private bool _Analysis = false;
        public string DocumentType;
        public bool isAgingWindow = false;
        public bool InitialLayoutLoaded = false;
        private bool EditSwitch = false;
    }
}
