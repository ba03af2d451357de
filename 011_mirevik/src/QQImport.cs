/*
 * Holds the designer-managed controls and the private working state of the QQImport user control,
 * together with its Dispose override. Dispose detaches the control's ImportCompleted event from
 * the handler on the nEst BOM object, disposes the designer component container only on the
 * disposing path, and always reaches base.Dispose through a finally block. The rest is field
 * declarations: internal Infragistics and WinForms controls, and a set of grid templates, tables,
 * hashtables and Excel document objects. Some of these start empty, such as ImpParts, APG, the
 * hashtables and PasteDT; others stay null until assigned.
 */
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;

namespace mirevik
{
	[DesignerGenerated()]
	public partial class QQImport : UserControl
	{
        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The try/finally makes base.Dispose run even when removing the handler or disposing
            // the components throws, so the underlying window handle and base resources are still
            // released.
            try
            {
                // The `is object` pattern is a null test; when nEst was never assigned there is no
                // subscription to remove. This check runs whether disposing is true or false.
                if (nEst is object)
                {
                    // A freshly built delegate can remove the earlier subscription because
                    // delegate equality compares target and method rather than instance. Removing
                    // it drops the control's reference to nEst and stops further ImportCompleted
                    // calls reaching nEst.qImp_ImportCompleted.
                    this.ImportCompleted -= new ImportCompletedHandler(nEst.qImp_ImportCompleted);
                }
                // Managed components are disposed only when disposing is true, meaning the call
                // came through Dispose() rather than a finalizer, where other managed objects may
                // already be finalized.
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Running last keeps the base class's teardown after this control's own cleanup.
                base.Dispose(disposing);
            }
        }

        #region Infragistics Component Designer

        /// <summary>
        /// Designer-managed controls; internal access lets other types in the same assembly read
        /// and set them directly.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntrybox8;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel26;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox1;
        internal Infragistics.Win.Misc.UltraButton Button1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOptionGroup;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCombineMCCG;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkContainsMFG;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCanadaCurr;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkContainsCust;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCombineMCGC;
        /// <summary>
        /// A standard WinForms file-open dialog, unlike the surrounding Infragistics editors.
        /// </summary>
        internal System.Windows.Forms.OpenFileDialog SSPrice;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboUOM;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPartPartsCategory;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboProductType;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPartVendor;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor MFGDisc;
        /// <summary>
        /// The toolbars manager works with the four dock areas declared below, one for each edge of
        /// the control.
        /// </summary>
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal System.Windows.Forms.Panel QQImport_Fill_Panel;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QQImport_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QQImport_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QQImport_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _QQImport_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.Misc.UltraButton ButtonEx4;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSet1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDiscountTemplate;
        internal Infragistics.Win.Misc.UltraPanel pnlSifSettings;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPricingType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboImportIntoOption;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboImportIntoPhase;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkImportAsOptions;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPricingGuide;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtExchangeRate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPercent;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal System.Windows.Forms.Panel pnlCopyPaste;
        internal Infragistics.Win.Misc.UltraButton btnPaste;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        internal System.Windows.Forms.Panel Panel2;
        internal Infragistics.Win.Misc.UltraPanel UltraPanel1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel20;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMFGPartNumCol;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMFGCodeCol;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboQTYCol;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel18;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboUOMCol;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel19;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCubesCol;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboVendorCol;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboInternalPartNumCol;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel15;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboListCol;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel16;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDescriptionCol;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel17;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMFGDiscountCol;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboManhoursCol;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel21;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboWeightCol;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel22;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPercenCol;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel23;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPhaseCol;
        internal Infragistics.Win.Misc.UltraPanel pnlWoksheet;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboWorksheet;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel24;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.Misc.UltraButton btnChoose;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHeaders;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel25;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboRanges;
        /// <summary>
        /// Unlike the UltraComboEditor fields, this is an UltraCombo, a grid-based drop-down from
        /// UltraWinGrid that can show several columns per row.
        /// </summary>
        internal Infragistics.Win.UltraWinGrid.UltraCombo cboMFGCode;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtPhase;
        /// <summary>
        /// These three are masked editors, so their input is constrained by an edit mask rather
        /// than taken as free text.
        /// </summary>
        internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtPerc;
        internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtCubes;
        internal Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtManhours;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNoProductPhase;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPreview;
        internal System.Windows.Forms.Panel pnlSifStuff;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel29;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPhaseTag3;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel28;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPhaseTag2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel27;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPhaseTag1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCombineTags;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel30;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPackageTag;
        /// <summary>
        /// An Infragistics drop-down button declared next to a popup control container and an
        /// UltraPanel.
        /// </summary>
        internal Infragistics.Win.Misc.UltraDropDownButton ddAutoParts;
        internal Infragistics.Win.Misc.UltraPopupControlContainer popctlAPart;
        internal Infragistics.Win.Misc.UltraPanel pnlAPrt;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboAPartCategory;
        internal System.Windows.Forms.Panel Panel3;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel32;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel31;
        internal Infragistics.Win.UltraWinGrid.UltraCombo cboContextMFGCode;
        internal Infragistics.Win.Misc.UltraButton btnSetMFG;
        internal Infragistics.Win.Misc.UltraButton UltraButton3;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel36;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel35;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel34;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel33;
        internal System.Windows.Forms.Panel Panel4;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter2;
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel37;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboProductCategory;
        internal Infragistics.Win.Misc.UltraPanel UltraPanel3;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel40;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboProdCategory;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel43;
        internal Infragistics.Win.Misc.UltraPanel UltraPanel2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel39;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel38;
        internal Infragistics.Win.Misc.UltraPanel UltraPanel4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel45;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel42;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSpecifier;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel41;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPhaseQty;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel44;
        /// <summary>
        /// A tooltip controller from the DevExpress library, the only field here not from WinForms
        /// or Infragistics.
        /// </summary>
        internal DevExpress.Utils.ToolTipController ToolTipController1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel46;

        // Required by the Infragistics Component Designer
        private System.ComponentModel.IContainer components;
        #endregion

        #region Declared Objects

        /// <summary>
        /// Declared without an instance, so it stays null until assigned, unlike ImpParts and APG
        /// below.
        /// </summary>
        GridTemplate ChooseAutoPartsCTL;
        UltraGrid _ChooseAutoPartsGrid;
        public System.Data.DataTable nParts;
        int CDivID;
        /// <summary>
        /// Built when the control is constructed, with a null DataSet, an empty string and
        /// DragRecordType.None, so it exists before any data is bound.
        /// </summary>
        GridTemplate ImpParts = new GridTemplate((DataSet)null, "", DragRecordType.None);
        /// <summary>
        /// A standalone UltraGrid created per instance; nothing here adds it to a parent control.
        /// </summary>
        UltraGrid _ImpPartsGrid = new UltraGrid();
        public decimal taxrate;
        int ImportQueueID;
        public UltraGrid grd2;
        public bool HasSpecialTaxLine;
        public bool HasSpecialTaxTotal;
        /// <summary>
        /// The BOM object whose qImp_ImportCompleted handler Dispose removes from ImportCompleted;
        /// it is null until assigned.
        /// </summary>
        mirevikBOM nEst;
        /// <summary>
        /// Like ImpParts, constructed up front with a null DataSet, an empty string and
        /// DragRecordType.None.
        /// </summary>
        GridTemplate APG = new GridTemplate((DataSet)null, "", DragRecordType.None);
        public short OverridePriority;
        /// <summary>
        /// Explicitly starts false, the same as the bool default.
        /// </summary>
        bool APartRight = false;
        string HoldNewTypeOf;
        string tmpTime;
        int TempQQID;
        int PrID;
        bool aPartUpdated;
        /// <summary>
        /// Public fields such as qqState and qqCorpDivID can be set directly by any code holding
        /// the control, with no validation.
        /// </summary>
        public string qqState;
        public int qqCorpDivID;
        System.Data.DataTable dtHoldParts;
        public string Source;
        public bool DirectBill;
        public decimal GSTTaxRate;
        public decimal PSTTaxRate;
        /// <summary>
        /// The Cat* fields start at 0 and an empty string, so they read as zero or empty before any
        /// assignment.
        /// </summary>
        public int CatBOMID = 0;
        public int CatPhaseID = 0;
        public int CatOptID = 0;
        public string CatPhaseName = "";
        string OldAXAeentrybox8Text;
        string ChooseFileType;
        string HoldMC;
        /// <summary>
        /// Initialized to an empty string rather than null, so string operations on it do not hit a
        /// null reference before a path is set.
        /// </summary>
        string FPath = "";
        /// <summary>
        /// These Hashtables and the ArrayList are non-generic: keys and values are stored as
        /// object, and reads need casts back to the real type. Each is created with the instance,
        /// so it starts empty rather than null.
        /// </summary>
        Hashtable HoldSifMFGCodes = new Hashtable();
        Hashtable KeepOutOfNew = new Hashtable();
        Hashtable nPartsPartNums = new Hashtable();
        bool DoNotContinue;
        ArrayList partArray = new ArrayList();
        Hashtable HoldAllParts = new Hashtable();
		short v = -1;
		/// <summary>
		/// Public flag that starts false.
		/// </summary>
		public bool ImpFromQQ = false;
		/// <summary>
		/// The initializer is split across two lines; this is still an ordinary empty Hashtable.
		/// </summary>
		Hashtable AddedHash = new Hashtable()
			;
        bool NoAutoValidate;
        /// <summary>
        /// Another non-generic Hashtable created empty with the instance.
        /// </summary>
        Hashtable PartNumHash = new Hashtable();

		Workbook xl;
		/// <summary>
		/// A worksheet from Infragistics.Documents.Excel, null until assigned.
		/// </summary>
		Worksheet xlSheet;
        /// <summary>
        /// Like ChooseAutoPartsCTL, this template and its grid start null.
        /// </summary>
        GridTemplate PasteCTL;
        UltraGrid _PasteGrid;
		/// <summary>
		/// Created empty with the instance; it has no columns until code adds them.
		/// </summary>
		DataTable PasteDT = new DataTable();
		/// <summary>
		/// An Infragistics Excel named reference, null until assigned.
		/// </summary>
		NamedReference xlRange;
		/// <summary>
		/// The row bounds are int and the column bounds are short; all four start at zero.
		/// </summary>
		int FirstRow = 0;
		int LastRow = 0;
		short FirstColumn = 0;
		short LastColumn = 0;
		string oldFileName;


		/// <summary>
		/// Declared but not constructed here, so it stays null until assigned.
		/// </summary>
		ctlMFGCodeByVendor vRefConfig;
		#endregion
			
	}
}
