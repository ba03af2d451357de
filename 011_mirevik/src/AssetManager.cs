/*
 * Provides a filterable asset browser: a filter panel sits above a hosted grid, and its search,
 * clear, copy, new-asset and label-print actions work on the chosen corporate division and on the
 * grid's selected rows. Choosing a purchase-date or send-date option stores a SQL fragment in
 * pDate or wDate. btnSearch_Click joins those fragments with parameterized clauses for the other
 * filters, and ProcessQuery fills an Asset table, adds issuance child rows and binds the grid.
 * Double-clicking an asset row opens its main window, while double-clicking a child row works out
 * the available quantity and opens the issuance details window. The grid is searched again after
 * copying, on Clear, and whenever AssetDetails raises AssetUpdated, and label printing fills a
 * Word template table through COM interop.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Office.Interop.Word;
using word = Microsoft.Office.Interop.Word;

namespace mirevik
{
	public class AssetManager : UserControl
	{
		// Fields
		private GridTemplate AssetGridCTL;
		/// <summary>
		/// The UltraGrid owned by AssetGridCTL; it is assigned through the AssetGrid property so
		/// that DoubleClickRow gets wired.
		/// </summary>
		private UltraGrid _AssetGrid;
		private UltraToolbarsManager _UltraToolbarsManager1;
		private UltraToolbarsDockArea __AssetManager_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea __AssetManager_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea __AssetManager_Toolbars_Dock_Area_Top;
		private UltraToolbarsDockArea __AssetManager_Toolbars_Dock_Area_Bottom;
		private UltraComboEditor _cboAssetDivision;
		private UltraComboEditor _cboAssetType;
		private UltraComboEditor _cboCorporateDivision;
		private UltraLabel _UltraLabel2;
		private UltraLabel _UltraLabel3;
		private UltraLabel _lblDivision;
		private UltraDateTimeEditor _dtWarrantyExpEnd;
		private UltraLabel _UltraLabel1;
		private UltraDateTimeEditor _dtWarrantyExpStart;
		private UltraOptionSet _optSendPO;
		private UltraLabel _UltraLabel23;
		private UltraOptionSet _optPurchase;
		private UltraLabel _UltraLabel20;
		private UltraButton _btnSearch;
		private UltraButton _btnReset;
		private UltraLabel _UltraLabel5;
		private UltraLabel _UltraLabel4;
		private UltraButton _btnNewAsset;
		private UltraButton _btnCopy;
		private UltraNumericEditor _nuQty;
		private UltraLabel _UltraLabel6;
		private UltraLabel _UltraLabel7;
		private UltraNumericEditor _LabelQTY;
		private UltraButton _btnPrintLabel;
		private IContainer components;
		private Panel _Panel1;
		private Panel _Panel2;
		private Panel _pnlGrid;
		private UltraSplitter _UltraSplitter1;
		private Panel _Panel4;
        /// <summary>
        /// SQL fragment for the purchase-date option, kept between searches; empty means no
        /// purchase filter, otherwise it ends in " and " so btnSearch_Click can append further
        /// clauses after it.
        /// </summary>
        private string pDate = "";
        /// <summary>
        /// Plays the same role as pDate for the send-on option set; non-empty values end in " AND
        /// ".
        /// </summary>
        private string wDate = "";

        // Properties
        internal virtual UltraToolbarsManager UltraToolbarsManager1
        {
            // Synchronized makes each accessor lock on this instance, so reads and writes of these
            // control references are serialized; the same pattern repeats for every property
            // below.
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraToolbarsManager1;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Moving the ToolClick handler from the old manager to the new one means a
				// replaced manager stops raising clicks into this control; the other event-wiring
				// setters below unhook and hook in the same order.
				if (this._UltraToolbarsManager1 != null)
				{
					this._UltraToolbarsManager1.ToolClick -= new ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
				}
				this._UltraToolbarsManager1 = value;
				if (this._UltraToolbarsManager1 != null)
				{
					this._UltraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
				}
			}
		}

        internal virtual UltraToolbarsDockArea _AssetManager_Toolbars_Dock_Area_Left
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this.__AssetManager_Toolbars_Dock_Area_Left;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this.__AssetManager_Toolbars_Dock_Area_Left = value;
			}
		}

        internal virtual UltraToolbarsDockArea _AssetManager_Toolbars_Dock_Area_Right
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this.__AssetManager_Toolbars_Dock_Area_Right;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this.__AssetManager_Toolbars_Dock_Area_Right = value;
			}
		}

        internal virtual UltraToolbarsDockArea _AssetManager_Toolbars_Dock_Area_Top
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this.__AssetManager_Toolbars_Dock_Area_Top;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this.__AssetManager_Toolbars_Dock_Area_Top = value;
			}
		}

        internal virtual UltraToolbarsDockArea _AssetManager_Toolbars_Dock_Area_Bottom
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this.__AssetManager_Toolbars_Dock_Area_Bottom;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this.__AssetManager_Toolbars_Dock_Area_Bottom = value;
			}
		}

        internal virtual UltraComboEditor cboAssetDivision
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._cboAssetDivision;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._cboAssetDivision = value;
			}
		}

        internal virtual UltraComboEditor cboAssetType
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._cboAssetType;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._cboAssetType = value;
			}
		}

        internal virtual UltraComboEditor cboCorporateDivision
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._cboCorporateDivision;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Keeps SelectionChanged attached to the current combo, because that handler
				// refills the asset division and type lists whenever a corporate division is
				// picked.
				if (this._cboCorporateDivision != null)
				{
					this._cboCorporateDivision.SelectionChanged -= new EventHandler(this.cboCorporateDivision_SelectionChanged);
				}
				this._cboCorporateDivision = value;
				if (this._cboCorporateDivision != null)
				{
					this._cboCorporateDivision.SelectionChanged += new EventHandler(this.cboCorporateDivision_SelectionChanged);
				}
			}
		}

        internal virtual UltraLabel UltraLabel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel2;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel2 = value;
			}
		}

        internal virtual UltraLabel UltraLabel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel3;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel3 = value;
			}
		}

        internal virtual UltraLabel lblDivision
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._lblDivision;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._lblDivision = value;
			}
		}

        internal virtual UltraDateTimeEditor dtWarrantyExpEnd
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._dtWarrantyExpEnd;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._dtWarrantyExpEnd = value;
			}
		}

        internal virtual UltraLabel UltraLabel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel1;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel1 = value;
			}
		}

        internal virtual UltraDateTimeEditor dtWarrantyExpStart
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._dtWarrantyExpStart;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._dtWarrantyExpStart = value;
			}
		}

        internal virtual UltraOptionSet optSendPO
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._optSendPO;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// ValueChanged recomputes wDate, so the handler has to follow whichever option set
				// is current.
				if (this._optSendPO != null)
				{
					this._optSendPO.ValueChanged -= new EventHandler(this.optSendPO_ValueChanged);
				}
				this._optSendPO = value;
				if (this._optSendPO != null)
				{
					this._optSendPO.ValueChanged += new EventHandler(this.optSendPO_ValueChanged);
				}
			}
		}

        internal virtual UltraLabel UltraLabel23
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel23;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._UltraLabel23 != null)
				{
					this._UltraLabel23.Click -= new EventHandler(this.UltraLabel23_Click);
				}
				this._UltraLabel23 = value;
				if (this._UltraLabel23 != null)
				{
					this._UltraLabel23.Click += new EventHandler(this.UltraLabel23_Click);
				}
			}
		}

        internal virtual UltraOptionSet optPurchase
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._optPurchase;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// ValueChanged recomputes pDate, so the handler has to follow whichever option set
				// is current.
				if (this._optPurchase != null)
				{
					this._optPurchase.ValueChanged -= new EventHandler(this.optPurchase_ValueChanged);
				}
				this._optPurchase = value;
				if (this._optPurchase != null)
				{
					this._optPurchase.ValueChanged += new EventHandler(this.optPurchase_ValueChanged);
				}
			}
		}

        internal virtual UltraLabel UltraLabel20
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel20;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel20 = value;
			}
		}

        internal virtual UltraButton btnSearch
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._btnSearch;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Clicks reach btnSearch_Click; several methods also call PerformClick on this
				// button to rerun the current search.
				if (this._btnSearch != null)
				{
					this._btnSearch.Click -= new EventHandler(this.btnSearch_Click);
				}
				this._btnSearch = value;
				if (this._btnSearch != null)
				{
					this._btnSearch.Click += new EventHandler(this.btnSearch_Click);
				}
			}
		}

        internal virtual UltraButton btnReset
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._btnReset;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The Clear button is handled by Button2_Click, not by a handler named after
				// btnReset.
				if (this._btnReset != null)
				{
					this._btnReset.Click -= new EventHandler(this.Button2_Click);
				}
				this._btnReset = value;
				if (this._btnReset != null)
				{
					this._btnReset.Click += new EventHandler(this.Button2_Click);
				}
			}
		}

        internal virtual UltraLabel UltraLabel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel5;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel5 = value;
			}
		}

        internal virtual UltraLabel UltraLabel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel4;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._UltraLabel4 != null)
				{
					this._UltraLabel4.Click -= new EventHandler(this.UltraLabel4_Click);
				}
				this._UltraLabel4 = value;
				if (this._UltraLabel4 != null)
				{
					this._UltraLabel4.Click += new EventHandler(this.UltraLabel4_Click);
				}
			}
		}

        internal virtual UltraButton btnNewAsset
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._btnNewAsset;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnNewAsset != null)
				{
					this._btnNewAsset.Click -= new EventHandler(this.btnNewAsset_Click);
				}
				this._btnNewAsset = value;
				if (this._btnNewAsset != null)
				{
					this._btnNewAsset.Click += new EventHandler(this.btnNewAsset_Click);
				}
			}
		}

        internal virtual UltraButton btnCopy
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._btnCopy;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnCopy != null)
				{
					this._btnCopy.Click -= new EventHandler(this.btnCopy_Click);
				}
				this._btnCopy = value;
				if (this._btnCopy != null)
				{
					this._btnCopy.Click += new EventHandler(this.btnCopy_Click);
				}
			}
		}

        internal virtual UltraNumericEditor nuQty
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._nuQty;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._nuQty = value;
			}
		}

        internal virtual UltraLabel UltraLabel6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel6;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel6 = value;
			}
		}

        internal virtual UltraLabel UltraLabel7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel7;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel7 = value;
			}
		}

        internal virtual UltraNumericEditor LabelQTY
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._LabelQTY;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._LabelQTY = value;
			}
		}

        internal virtual UltraButton btnPrintLabel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._btnPrintLabel;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (this._btnPrintLabel != null)
				{
					this._btnPrintLabel.Click -= new EventHandler(this.btnPrintLabel_Click);
				}
				this._btnPrintLabel = value;
				if (this._btnPrintLabel != null)
				{
					this._btnPrintLabel.Click += new EventHandler(this.btnPrintLabel_Click);
				}
			}
		}

        internal virtual UltraGrid AssetGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._AssetGrid;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Unhooks DoubleClickRow from the previous grid before hooking the new one; the
				// constructor's assignment of AssetGridCTL.grid is what attaches the handler.
				if (this._AssetGrid != null)
				{
					this._AssetGrid.DoubleClickRow -= new DoubleClickRowEventHandler(this.AssetGrid_DoubleClickRow);
				}
				this._AssetGrid = value;
				if (this._AssetGrid != null)
				{
					this._AssetGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.AssetGrid_DoubleClickRow);
				}
			}
		}

		// Constructors
		public AssetManager()
		{
			// Builds the child controls first, because every later step uses the fields it
			// creates.
			this.InitializeComponent();
			// Fills the corporate division list; selecting its first entry gives the
			// SelectionChanged handler, wired in InitializeComponent, a division whose asset
			// divisions and types it loads.
			subs.LoadCorporateDivisionsInfra(this.cboCorporateDivision);
			if (this.cboCorporateDivision.Items.Count > 0)
			{
				this.cboCorporateDivision.SelectedIndex = 0;
			}
			this.Dock = DockStyle.Fill;
			// AssetGridCTL is created here, not in InitializeComponent, and is docked to fill
			// pnlGrid under the filter panel.
			this.AssetGridCTL = new GridTemplate(null, "", DragRecordType.Asset);
			this.AssetGridCTL.Dock = DockStyle.Fill;
			this.pnlGrid.Controls.Add(this.AssetGridCTL);
			// Assigning through the property attaches AssetGrid_DoubleClickRow, and it has to
			// happen before StartUp, whose search binds data to AssetGrid.
			this.AssetGrid = this.AssetGridCTL.grid;
			this.StartUp();
		}

		// Methods
		protected override void Dispose(bool disposing)
		{
			// The components container, which holds the toolbars manager, is disposed only on
			// explicit disposal; the base call runs in both cases.
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        internal virtual Panel Panel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Panel1;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel1 = value;
				
			}
		}

        internal virtual Panel Panel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Panel2;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel2 = value;
			}
		}

        /// <summary>
        /// This container receives AssetGridCTL in the constructor and fills the space below the
        /// splitter.
        /// </summary>
        internal virtual Panel pnlGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._pnlGrid;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._pnlGrid = value;
			}
		}

        internal virtual UltraSplitter UltraSplitter1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraSplitter1;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraSplitter1 = value;
			}
		}

        internal virtual Panel Panel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Panel4;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel4 = value;
			}
		}

        /// <summary>
        /// Creates and lays out every child control. Panel4 docks at the top with the filter and
        /// action controls, the splitter sits below it, and pnlGrid fills the rest inside Panel2
        /// and Panel1. The option set items' DataValue strings are the keys the ValueChanged
        /// switches test. nuQty and LabelQTY are limited to 1 through 100 and start at 1. Handlers
        /// are attached directly to the backing fields, so the property setters do not run here.
        /// The toolbars manager holds one New Asset tool and is set invisible.
        /// </summary>
        [DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new Container();
			var appearance2 = new Infragistics.Win.Appearance();
			var valueListItem1 = new ValueListItem();
			var valueListItem2 = new ValueListItem();
			var valueListItem3 = new ValueListItem();
			var valueListItem4 = new ValueListItem();
			var valueListItem5 = new ValueListItem();
			var valueListItem6 = new ValueListItem();
			var valueListItem7 = new ValueListItem();
			var valueListItem8 = new ValueListItem();
			var valueListItem9 = new ValueListItem();
			var valueListItem10 = new ValueListItem();
			var valueListItem11 = new ValueListItem();
			var valueListItem12 = new ValueListItem();
			var valueListItem13 = new ValueListItem();
			var appearance24 = new Infragistics.Win.Appearance();
			var valueListItem14 = new ValueListItem();
			var valueListItem15 = new ValueListItem();
			var valueListItem16 = new ValueListItem();
			var valueListItem17 = new ValueListItem();
			var valueListItem18 = new ValueListItem();
			var valueListItem19 = new ValueListItem();
			var valueListItem20 = new ValueListItem();
			var valueListItem21 = new ValueListItem();
			var valueListItem22 = new ValueListItem();
			var valueListItem23 = new ValueListItem();
			var valueListItem24 = new ValueListItem();
			var ultraToolbar1 = new UltraToolbar("AssetBar");
			var btnNewAsset1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewAsset");
			var btnNewAsset2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNewAsset");
			var appearance1 = new Infragistics.Win.Appearance();
			_Panel1 = new System.Windows.Forms.Panel();
			_Panel2 = new System.Windows.Forms.Panel();
			_pnlGrid = new System.Windows.Forms.Panel();
			_UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			_Panel4 = new System.Windows.Forms.Panel();
			_UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			_LabelQTY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			_btnPrintLabel = new Infragistics.Win.Misc.UltraButton();
			_btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
			_UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			_nuQty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			_btnCopy = new Infragistics.Win.Misc.UltraButton();
			_btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
			_btnNewAsset = new Infragistics.Win.Misc.UltraButton();
			_btnNewAsset.Click += new System.EventHandler(this.btnNewAsset_Click);
			_UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			_UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			_UltraLabel4.Click += new System.EventHandler(this.UltraLabel4_Click);
			_btnReset = new Infragistics.Win.Misc.UltraButton();
			_btnReset.Click += new System.EventHandler(this.Button2_Click);
			_btnSearch = new Infragistics.Win.Misc.UltraButton();
			_btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			_dtWarrantyExpEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			_UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			_dtWarrantyExpStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			_optSendPO = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			_optSendPO.ValueChanged += new System.EventHandler(this.optSendPO_ValueChanged);
			_UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
			_UltraLabel23.Click += new System.EventHandler(this.UltraLabel23_Click);
			_optPurchase = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			_optPurchase.ValueChanged += new System.EventHandler(this.optPurchase_ValueChanged);
			_UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			_cboAssetDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			_cboAssetType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			_cboCorporateDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			_cboCorporateDivision.SelectionChanged += new System.EventHandler(this.cboCorporateDivision_SelectionChanged);
			_UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			_UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			_lblDivision = new Infragistics.Win.Misc.UltraLabel();
			__AssetManager_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
			__AssetManager_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			__AssetManager_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			__AssetManager_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_Panel1.SuspendLayout();
			_Panel2.SuspendLayout();
			_Panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)_LabelQTY).BeginInit();
			((System.ComponentModel.ISupportInitialize)_nuQty).BeginInit();
			((System.ComponentModel.ISupportInitialize)_dtWarrantyExpEnd).BeginInit();
			((System.ComponentModel.ISupportInitialize)_dtWarrantyExpStart).BeginInit();
			((System.ComponentModel.ISupportInitialize)_optSendPO).BeginInit();
			((System.ComponentModel.ISupportInitialize)_optPurchase).BeginInit();
			((System.ComponentModel.ISupportInitialize)_cboAssetDivision).BeginInit();
			((System.ComponentModel.ISupportInitialize)_cboAssetType).BeginInit();
			((System.ComponentModel.ISupportInitialize)_cboCorporateDivision).BeginInit();
			((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).BeginInit();
			SuspendLayout();
			// 
			// Panel1
			// 
			_Panel1.Controls.Add(_Panel2);
			_Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			_Panel1.Location = new System.Drawing.Point(0, 25);
			_Panel1.Name = "_Panel1";
			_Panel1.Size = new System.Drawing.Size(1072, 473);
			_Panel1.TabIndex = 3;
			// 
			// Panel2
			// 
			_Panel2.Controls.Add(_pnlGrid);
			_Panel2.Controls.Add(_UltraSplitter1);
			_Panel2.Controls.Add(_Panel4);
			_Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			_Panel2.Location = new System.Drawing.Point(0, 0);
			_Panel2.Name = "_Panel2";
			_Panel2.Size = new System.Drawing.Size(1072, 473);
			_Panel2.TabIndex = 3;
			// 
			// pnlGrid
			// 
			_pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			_pnlGrid.Location = new System.Drawing.Point(0, 84);
			_pnlGrid.Name = "_pnlGrid";
			_pnlGrid.Size = new System.Drawing.Size(1072, 389);
			_pnlGrid.TabIndex = 1;
			// 
			// UltraSplitter1
			// 
			_UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
			_UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
			_UltraSplitter1.Location = new System.Drawing.Point(0, 78);
			_UltraSplitter1.Name = "_UltraSplitter1";
			_UltraSplitter1.RestoreExtent = 252;
			_UltraSplitter1.Size = new System.Drawing.Size(1072, 6);
			_UltraSplitter1.TabIndex = 2;
			// 
			// Panel4
			// 
			_Panel4.Controls.Add(_UltraLabel7);
			_Panel4.Controls.Add(_LabelQTY);
			_Panel4.Controls.Add(_btnPrintLabel);
			_Panel4.Controls.Add(_UltraLabel6);
			_Panel4.Controls.Add(_nuQty);
			_Panel4.Controls.Add(_btnCopy);
			_Panel4.Controls.Add(_btnNewAsset);
			_Panel4.Controls.Add(_UltraLabel5);
			_Panel4.Controls.Add(_UltraLabel4);
			_Panel4.Controls.Add(_btnReset);
			_Panel4.Controls.Add(_btnSearch);
			_Panel4.Controls.Add(_dtWarrantyExpEnd);
			_Panel4.Controls.Add(_UltraLabel1);
			_Panel4.Controls.Add(_dtWarrantyExpStart);
			_Panel4.Controls.Add(_optSendPO);
			_Panel4.Controls.Add(_UltraLabel23);
			_Panel4.Controls.Add(_optPurchase);
			_Panel4.Controls.Add(_UltraLabel20);
			_Panel4.Controls.Add(_cboAssetDivision);
			_Panel4.Controls.Add(_cboAssetType);
			_Panel4.Controls.Add(_cboCorporateDivision);
			_Panel4.Controls.Add(_UltraLabel2);
			_Panel4.Controls.Add(_UltraLabel3);
			_Panel4.Controls.Add(_lblDivision);
			_Panel4.Dock = System.Windows.Forms.DockStyle.Top;
			_Panel4.Location = new System.Drawing.Point(0, 0);
			_Panel4.Name = "_Panel4";
			_Panel4.Size = new System.Drawing.Size(1072, 78);
			_Panel4.TabIndex = 0;
			// 
			// UltraLabel7
			// 
			_UltraLabel7.AutoSize = true;
			_UltraLabel7.Location = new System.Drawing.Point(504, 50);
			_UltraLabel7.Name = "_UltraLabel7";
			_UltraLabel7.Size = new System.Drawing.Size(22, 14);
			_UltraLabel7.TabIndex = 592;
			_UltraLabel7.Text = "Qty";
			// 
			// LabelQTY
			// 
			_LabelQTY.AutoSize = false;
			_LabelQTY.Location = new System.Drawing.Point(528, 47);
			_LabelQTY.MaxValue = ((object)(100));
			_LabelQTY.MinValue = ((object)(1));
			_LabelQTY.Name = "_LabelQTY";
			_LabelQTY.Size = new System.Drawing.Size(36, 20);
			_LabelQTY.TabIndex = 591;
			_LabelQTY.Value = ((object)(1));
			// 
			// btnPrintLabel
			// 
			_btnPrintLabel.Location = new System.Drawing.Point(327, 45);
			_btnPrintLabel.Name = "_btnPrintLabel";
			_btnPrintLabel.Size = new System.Drawing.Size(171, 22);
			_btnPrintLabel.TabIndex = 590;
			_btnPrintLabel.Text = "Print Label for Selected";
			// 
			// UltraLabel6
			// 
			_UltraLabel6.AutoSize = true;
			_UltraLabel6.Location = new System.Drawing.Point(745, 50);
			_UltraLabel6.Name = "_UltraLabel6";
			_UltraLabel6.Size = new System.Drawing.Size(22, 14);
			_UltraLabel6.TabIndex = 589;
			_UltraLabel6.Text = "Qty";
			// 
			// nuQty
			// 
			_nuQty.AutoSize = false;
			_nuQty.Location = new System.Drawing.Point(769, 47);
			_nuQty.MaxValue = ((object)(100));
			_nuQty.MinValue = ((object)(1));
			_nuQty.Name = "_nuQty";
			_nuQty.Size = new System.Drawing.Size(36, 20);
			_nuQty.TabIndex = 588;
			_nuQty.Value = ((object)(1));
			// 
			// btnCopy
			// 
			_btnCopy.Location = new System.Drawing.Point(647, 45);
			_btnCopy.Name = "_btnCopy";
			_btnCopy.Size = new System.Drawing.Size(90, 22);
			_btnCopy.TabIndex = 587;
			_btnCopy.Text = "Copy Selected";
			// 
			// btnNewAsset
			// 
			_btnNewAsset.Location = new System.Drawing.Point(832, 45);
			_btnNewAsset.Name = "_btnNewAsset";
			_btnNewAsset.Size = new System.Drawing.Size(114, 22);
			_btnNewAsset.TabIndex = 586;
			_btnNewAsset.Text = " New Asset";
			// 
			// UltraLabel5
			// 
			_UltraLabel5.AutoSize = true;
			_UltraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			_UltraLabel5.Location = new System.Drawing.Point(9, 232);
			_UltraLabel5.Name = "_UltraLabel5";
			_UltraLabel5.Size = new System.Drawing.Size(184, 14);
			_UltraLabel5.TabIndex = 585;
			_UltraLabel5.Text = "Double Click Asset to View Details";
			// 
			// UltraLabel4
			// 
			_UltraLabel4.AutoSize = true;
			_UltraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			_UltraLabel4.Location = new System.Drawing.Point(9, 16);
			_UltraLabel4.Name = "_UltraLabel4";
			_UltraLabel4.Size = new System.Drawing.Size(51, 14);
			_UltraLabel4.TabIndex = 584;
			_UltraLabel4.Text = "Filter By:";
			// 
			// btnReset
			// 
			_btnReset.Location = new System.Drawing.Point(832, 11);
			_btnReset.Name = "_btnReset";
			_btnReset.Size = new System.Drawing.Size(55, 22);
			_btnReset.TabIndex = 583;
			_btnReset.Text = "Clear";
			// 
			// btnSearch
			// 
			_btnSearch.Location = new System.Drawing.Point(891, 11);
			_btnSearch.Name = "_btnSearch";
			_btnSearch.Size = new System.Drawing.Size(120, 22);
			_btnSearch.TabIndex = 582;
			_btnSearch.Text = "Search / Refresh";
			// 
			// dtWarrantyExpEnd
			// 
			_dtWarrantyExpEnd.Location = new System.Drawing.Point(670, 193);
			_dtWarrantyExpEnd.Name = "_dtWarrantyExpEnd";
			_dtWarrantyExpEnd.Size = new System.Drawing.Size(99, 21);
			_dtWarrantyExpEnd.TabIndex = 581;
			_dtWarrantyExpEnd.Value = null;
			// 
			// UltraLabel1
			// 
			_UltraLabel1.AutoSize = true;
			_UltraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			_UltraLabel1.Location = new System.Drawing.Point(448, 197);
			_UltraLabel1.Name = "_UltraLabel1";
			_UltraLabel1.Size = new System.Drawing.Size(111, 14);
			_UltraLabel1.TabIndex = 580;
			_UltraLabel1.Text = "Ext Wrnty Expiration";
			// 
			// dtWarrantyExpStart
			// 
			_dtWarrantyExpStart.Location = new System.Drawing.Point(565, 193);
			_dtWarrantyExpStart.Name = "_dtWarrantyExpStart";
			_dtWarrantyExpStart.Size = new System.Drawing.Size(99, 21);
			_dtWarrantyExpStart.TabIndex = 579;
			_dtWarrantyExpStart.Value = null;
			// 
			// optSendPO
			// 
			appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
			_optSendPO.Appearance = appearance2;
			_optSendPO.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem1.DataValue = "Yesterday";
			valueListItem1.DisplayText = "Yesterday";
			valueListItem2.DataValue = "Today";
			valueListItem2.DisplayText = "Today";
			valueListItem3.DataValue = "Tomorrow";
			valueListItem3.DisplayText = "Tomorrow";
			valueListItem4.DataValue = "LastWeek";
			valueListItem4.DisplayText = "Last Week";
			valueListItem5.DataValue = "ThisWeek";
			valueListItem5.DisplayText = "This Week";
			valueListItem6.DataValue = "NextWeek";
			valueListItem6.DisplayText = "Next Week";
			valueListItem7.DataValue = "LastMonth";
			valueListItem7.DisplayText = "Last Month";
			valueListItem8.DataValue = "ThisMonth";
			valueListItem8.DisplayText = "This Month";
			valueListItem9.DataValue = "NextMonth";
			valueListItem9.DisplayText = "Next Month";
			valueListItem10.DataValue = "ThisYear";
			valueListItem10.DisplayText = "This Year";
			valueListItem11.DataValue = "NextYear";
			valueListItem11.DisplayText = "Next Year";
			valueListItem12.DataValue = "LessThanToday";
			valueListItem12.DisplayText = "Today and Before";
			valueListItem13.DataValue = "GreaterThanToday";
			valueListItem13.DisplayText = "Today and After";
			_optSendPO.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12,
            valueListItem13});
			_optSendPO.ItemSpacingHorizontal = 14;
			_optSendPO.ItemSpacingVertical = 6;
			_optSendPO.Location = new System.Drawing.Point(454, 92);
			_optSendPO.Name = "_optSendPO";
			_optSendPO.Size = new System.Drawing.Size(348, 99);
			_optSendPO.TabIndex = 577;
			_optSendPO.TextIndentation = 4;
			// 
			// UltraLabel23
			// 
			_UltraLabel23.AutoSize = true;
			_UltraLabel23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			_UltraLabel23.Location = new System.Drawing.Point(448, 76);
			_UltraLabel23.Name = "_UltraLabel23";
			_UltraLabel23.Size = new System.Drawing.Size(76, 14);
			_UltraLabel23.TabIndex = 578;
			_UltraLabel23.Text = "Warranty End";
			// 
			// optPurchase
			// 
			appearance24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
			_optPurchase.Appearance = appearance24;
			_optPurchase.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem14.DataValue = "Today";
			valueListItem14.DisplayText = "Today";
			valueListItem15.DataValue = "Yesterday";
			valueListItem15.DisplayText = "Yesterday";
			valueListItem16.DataValue = "ThisWeek";
			valueListItem16.DisplayText = "This Week";
			valueListItem17.DataValue = "LastWeek";
			valueListItem17.DisplayText = "Last Week";
			valueListItem18.DataValue = "ThisMonth";
			valueListItem18.DisplayText = "This Month";
			valueListItem19.DataValue = "LastMonth";
			valueListItem19.DisplayText = "Last Month";
			valueListItem20.DataValue = "ThisQuarter";
			valueListItem20.DisplayText = "This Quarter";
			valueListItem21.DataValue = "LastQuarter";
			valueListItem21.DisplayText = "Last Quarter";
			valueListItem22.DataValue = "ThisYear";
			valueListItem22.DisplayText = "This Year";
			valueListItem23.DataValue = "LastYear";
			valueListItem23.DisplayText = "Last Year";
			valueListItem24.DataValue = "Last2Years";
			valueListItem24.DisplayText = "Last 2 years";
			_optPurchase.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem14,
            valueListItem15,
            valueListItem16,
            valueListItem17,
            valueListItem18,
            valueListItem19,
            valueListItem20,
            valueListItem21,
            valueListItem22,
            valueListItem23,
            valueListItem24});
			_optPurchase.ItemSpacingHorizontal = 14;
			_optPurchase.ItemSpacingVertical = 6;
			_optPurchase.Location = new System.Drawing.Point(15, 90);
			_optPurchase.Name = "_optPurchase";
			_optPurchase.Size = new System.Drawing.Size(345, 101);
			_optPurchase.TabIndex = 575;
			_optPurchase.TextIndentation = 4;
			// 
			// UltraLabel20
			// 
			_UltraLabel20.AutoSize = true;
			_UltraLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			_UltraLabel20.Location = new System.Drawing.Point(9, 76);
			_UltraLabel20.Name = "_UltraLabel20";
			_UltraLabel20.Size = new System.Drawing.Size(82, 14);
			_UltraLabel20.TabIndex = 576;
			_UltraLabel20.Text = "Purchase Date";
			// 
			// cboAssetDivision
			// 
			_cboAssetDivision.AutoSize = false;
			_cboAssetDivision.Location = new System.Drawing.Point(406, 12);
			_cboAssetDivision.Name = "_cboAssetDivision";
			_cboAssetDivision.Size = new System.Drawing.Size(158, 20);
			_cboAssetDivision.TabIndex = 265;
			// 
			// cboAssetType
			// 
			_cboAssetType.AutoSize = false;
			_cboAssetType.Location = new System.Drawing.Point(647, 12);
			_cboAssetType.Name = "_cboAssetType";
			_cboAssetType.Size = new System.Drawing.Size(158, 20);
			_cboAssetType.TabIndex = 266;
			// 
			// cboCorporateDivision
			// 
			_cboCorporateDivision.AutoSize = false;
			_cboCorporateDivision.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			_cboCorporateDivision.Location = new System.Drawing.Point(146, 12);
			_cboCorporateDivision.Name = "_cboCorporateDivision";
			_cboCorporateDivision.Size = new System.Drawing.Size(158, 20);
			_cboCorporateDivision.TabIndex = 264;
			// 
			// UltraLabel2
			// 
			_UltraLabel2.AutoSize = true;
			_UltraLabel2.Location = new System.Drawing.Point(325, 16);
			_UltraLabel2.Name = "_UltraLabel2";
			_UltraLabel2.Size = new System.Drawing.Size(75, 14);
			_UltraLabel2.TabIndex = 268;
			_UltraLabel2.Text = "Asset Division";
			// 
			// UltraLabel3
			// 
			_UltraLabel3.AutoSize = true;
			_UltraLabel3.Location = new System.Drawing.Point(580, 16);
			_UltraLabel3.Name = "_UltraLabel3";
			_UltraLabel3.Size = new System.Drawing.Size(61, 14);
			_UltraLabel3.TabIndex = 269;
			_UltraLabel3.Text = "Asset Type";
			// 
			// lblDivision
			// 
			_lblDivision.AutoSize = true;
			_lblDivision.Location = new System.Drawing.Point(65, 16);
			_lblDivision.Name = "_lblDivision";
			_lblDivision.Size = new System.Drawing.Size(75, 14);
			_lblDivision.TabIndex = 267;
			_lblDivision.Text = "Corp. Division";
			// 
			// AssetManager_Toolbars_Dock_Area_Left
			// 
			__AssetManager_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			__AssetManager_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			__AssetManager_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			__AssetManager_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			__AssetManager_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
			__AssetManager_Toolbars_Dock_Area_Left.Name = "__AssetManager_Toolbars_Dock_Area_Left";
			__AssetManager_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 473);
			__AssetManager_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
			// 
			// UltraToolbarsManager1
			// 
			this._UltraToolbarsManager1.DesignerFlags = 1;
			this._UltraToolbarsManager1.DockWithinContainer = this;
			this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.IsMainMenuBar = true;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnNewAsset1});
			ultraToolbar1.Text = "AssetBar";
			this._UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
			appearance1.Image = global::mirevik.My.Resources.Resources.Add_16x16;
			btnNewAsset2.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
			btnNewAsset2.SharedPropsInternal.Caption = "Add New Asset";
			btnNewAsset2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnNewAsset2});
			this._UltraToolbarsManager1.Visible = false;
			// 
			// AssetManager_Toolbars_Dock_Area_Right
			// 
			__AssetManager_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			__AssetManager_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			__AssetManager_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			__AssetManager_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			__AssetManager_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1072, 25);
			__AssetManager_Toolbars_Dock_Area_Right.Name = "__AssetManager_Toolbars_Dock_Area_Right";
			__AssetManager_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 473);
			__AssetManager_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
			// 
			// AssetManager_Toolbars_Dock_Area_Top
			// 
			__AssetManager_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			__AssetManager_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			__AssetManager_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			__AssetManager_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			__AssetManager_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			__AssetManager_Toolbars_Dock_Area_Top.Name = "__AssetManager_Toolbars_Dock_Area_Top";
			__AssetManager_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1072, 25);
			__AssetManager_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
			// 
			// AssetManager_Toolbars_Dock_Area_Bottom
			// 
			__AssetManager_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			__AssetManager_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			__AssetManager_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			__AssetManager_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			__AssetManager_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 498);
			__AssetManager_Toolbars_Dock_Area_Bottom.Name = "__AssetManager_Toolbars_Dock_Area_Bottom";
			__AssetManager_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1072, 0);
			__AssetManager_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
			// 
			// AssetManager
			// 
			AccessibleDescription = "Asset Manager";
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			AutoScroll = true;
			Controls.Add(_Panel1);
			Controls.Add(__AssetManager_Toolbars_Dock_Area_Left);
			Controls.Add(__AssetManager_Toolbars_Dock_Area_Right);
			Controls.Add(__AssetManager_Toolbars_Dock_Area_Bottom);
			Controls.Add(__AssetManager_Toolbars_Dock_Area_Top);
			Name = "AssetManager";
			Size = new System.Drawing.Size(1072, 498);
			_Panel1.ResumeLayout(false);
			_Panel2.ResumeLayout(false);
			_Panel4.ResumeLayout(false);
			_Panel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)_LabelQTY).EndInit();
			((System.ComponentModel.ISupportInitialize)_nuQty).EndInit();
			((System.ComponentModel.ISupportInitialize)_dtWarrantyExpEnd).EndInit();
			((System.ComponentModel.ISupportInitialize)_dtWarrantyExpStart).EndInit();
			((System.ComponentModel.ISupportInitialize)_optSendPO).EndInit();
			((System.ComponentModel.ISupportInitialize)_optPurchase).EndInit();
			((System.ComponentModel.ISupportInitialize)_cboAssetDivision).EndInit();
			((System.ComponentModel.ISupportInitialize)_cboAssetType).EndInit();
			((System.ComponentModel.ISupportInitialize)_cboCorporateDivision).EndInit();
			((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).EndInit();
			ResumeLayout(false);

		}

        public void StartUp()
        {
            // Runs the first search with the default filters, using the first corporate division
            // when one exists.
            this.btnSearch.PerformClick();
            // AssetUpdated is a static event on AssetDetails; each time it is raised, the search
            // reruns here no matter which asset changed.
            AssetDetails.AssetUpdated += new AssetDetails.AssetUpdatedEventHandler(this.AssetUpdated);
        }

        /// <summary>
        /// A static variant that binds any grid to the rows of a raw SQL string and adds three
        /// issuance child tables when the query has a WHERE clause.
        /// </summary>
        internal static void ProcessStaticQuery(string sql, UltraGrid grid)
        {
            System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(mirevik.Functions.ADONet);
            System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(sql, sqlConnection);
            System.Data.DataSet dataSet = new System.Data.DataSet("CompanyAssets");
            System.Data.DataTable dataTable = new System.Data.DataTable("Asset");

            // Fill opens the connection and closes it again itself, because the connection is
            // passed in closed.
            sqlDataAdapter.Fill(dataTable);
            dataSet.Tables.Add(dataTable);
            // Child tables are loaded only when the parent has rows; an empty result binds just
            // the Asset table.
            if (dataTable.Rows.Count > 0)
            {
                // The test for " WHERE " is case-sensitive and needs the spaces around it; a
                // lowercase where, or one at index 0, skips the child tables.
                if (sql.IndexOf(" WHERE ") > 0)
                {
                    // LastIndexOf plus 6 lands on the space after WHERE, so for "... FROM X WHERE
                    // A = 1" the clause is " A = 1".
                    string whereClause = sql.Substring(sql.LastIndexOf(" WHERE ") + 6);
                    // Each child query reuses the parent's WHERE text inside a subselect on
                    // CompanyAssetView, so only issuances of assets that match the same filter are
                    // loaded.
                    sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter("Select * From CompanyAssetIssuanceCompanyView WHERE CompanyAssetID in (SELECT CompanyAssetID From CompanyAssetView WHERE " + whereClause + ")", sqlConnection);
                    System.Data.DataTable issuanceCompanyDataTable = new System.Data.DataTable("Company Issuance");
                    sqlDataAdapter.Fill(issuanceCompanyDataTable);
                    sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter("Select * From CompanyAssetIssuanceProjectView WHERE CompanyAssetID in (SELECT CompanyAssetID From CompanyAssetView WHERE " + whereClause + ")", sqlConnection);
                    System.Data.DataTable issuanceProjectDataTable = new System.Data.DataTable("Project Issuance");
                    sqlDataAdapter.Fill(issuanceProjectDataTable);
                    sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter("Select * From CompanyAssetIssuanceEmployeeView WHERE CompanyAssetID in (SELECT CompanyAssetID From CompanyAssetView WHERE " + whereClause + ")", sqlConnection);
                    System.Data.DataTable issuanceEmployeeDataTable = new System.Data.DataTable("Employee Issuance");
                    sqlDataAdapter.Fill(issuanceEmployeeDataTable);
                    dataSet.Tables.Add(issuanceCompanyDataTable);
                    dataSet.Tables.Add(issuanceProjectDataTable);
                    dataSet.Tables.Add(issuanceEmployeeDataTable);
                    // With createConstraints true, each relation adds a unique constraint on the
                    // parent's CompanyAssetID and a foreign key on the child, so Add throws if
                    // parent IDs repeat or a child row has no matching parent.
                    dataSet.Relations.Add("Company Issuance", dataTable.Columns["CompanyAssetID"], issuanceCompanyDataTable.Columns["CompanyAssetID"], true);
                    dataSet.Relations.Add("Project Issuance", dataTable.Columns["CompanyAssetID"], issuanceProjectDataTable.Columns["CompanyAssetID"], true);
                    dataSet.Relations.Add("Employee Issuance", dataTable.Columns["CompanyAssetID"], issuanceEmployeeDataTable.Columns["CompanyAssetID"], true);
                }
            }
            // Binding to the Asset member makes it the root band, and the related tables appear as
            // child bands named after their relations.
            grid.SetDataBinding(dataSet, "Asset");
        }

        private void AssetUpdated(int assetID)
        {
            // The assetID argument is ignored; a full search with the current filters replaces the
            // grid's data.
            this.btnSearch.PerformClick();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Clears every filter except the corporate division, which keeps its selection.
            this.cboAssetDivision.SelectedIndex = -1;
            this.dtWarrantyExpStart.Value = null;
            this.cboAssetType.SelectedIndex = -1;
            this.dtWarrantyExpEnd.Value = null;
            // pDate and wDate are emptied only by the option sets' ValueChanged handlers when
            // CheckedIndex is -1; this method never writes those fields directly.
            this.optPurchase.CheckedIndex = -1;
            this.optSendPO.CheckedIndex = -1;
            this.btnSearch.PerformClick();
        }

        private void AssetGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The band key decides the action: a root Asset row opens the asset window, and a row
            // from any other band is treated as an issuance record.
            switch (e.Row.Band.Key ?? "")
            {
                case "Asset":
                    // The asset ID comes from the row's CompanyAssetID cell, and passing this lets
                    // the window refer back to the manager.
                    AssetMainWindow assetMainWindow = new AssetMainWindow(Conversions.ToInteger(e.Row.Cells["CompanyAssetID"].Value), this);

                    assetMainWindow.frmParent = this;
                    subs.AddNewMDIWindow(assetMainWindow);
                    return;

                default:
                    System.Data.SqlClient.SqlConnection SqlConnection1 = new System.Data.SqlClient.SqlConnection(mirevik.Functions.ADONet);
                    // Runs the history procedure with the ID concatenated into the command text;
                    // Fill opens and closes the connection.
                    System.Data.SqlClient.SqlDataAdapter SqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter(Conversions.ToString(Operators.ConcatenateObject("LoadCompanyAssetIssuanceHistory ", e.Row.Cells["CompanyAssetID"].Value)), SqlConnection1);
                    System.Data.DataTable DataTable1 = new System.Data.DataTable();
                    SqlDataAdapter1.Fill(DataTable1);
                    int issued = 0;
                    foreach (System.Data.DataRow dataRow1 in DataTable1.Rows)
                    {
                        // A row with no DateIn counts as still out, and its Qty becomes the issued
                        // amount, set by the last such row read; with no such row, issued stays 0.
                        if (dataRow1["DateIn"] == DBNull.Value)
                        {
                            issued = Conversions.ToInteger(dataRow1["Qty"]);
                        }
                    }
                    System.Data.SqlClient.SqlCommand SqlCommand1 = new System.Data.SqlClient.SqlCommand(Conversions.ToString(Operators.ConcatenateObject("LoadCompanyAssetDetails ", e.Row.Cells["CompanyAssetID"].Value)), SqlConnection1);
                    SqlConnection1.Open();
                    // ExecuteReader needs the connection opened just before it, unlike Fill;
                    // SingleRow reads at most the first row.
                    System.Data.SqlClient.SqlDataReader sqlDataReader = SqlCommand1.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                    int qty = 0;
                    if (sqlDataReader.Read())
                    {
                        // A null Qty in the details row, or no row at all, leaves qty at 0.
                        qty = Conversions.ToInteger(Interaction.IIf(sqlDataReader["Qty"] == DBNull.Value, 0, sqlDataReader["Qty"]));
                    }
                    sqlDataReader.Close();
                    SqlConnection1.Close();
                    // The third argument is the quantity still available: for Qty 10 and an open
                    // issuance of 3, the window receives 7.
                    AssetIssuanceDetails assetIssuanceDetails1 = new AssetIssuanceDetails(Conversions.ToInteger(e.Row.Cells["CompanyAssetID"].Value), Conversions.ToInteger(e.Row.Cells["CompanyAssetIssuanceID"].Value), qty - issued);
                    assetIssuanceDetails1.frmAssetManager = this;
                    subs.AddDXToolWindow(assetIssuanceDetails1, "Asset Issuance Details", null);
                    return;
            }
        }

        private void cboCorporateDivision_SelectionChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the selection is cleared; nothing is reloaded then, so the
            // division and type lists keep their previous items.
            if (this.cboCorporateDivision.SelectedIndex > -1)
            {
                // Properties cannot be passed by ref, so each combo goes through a local and is
                // written back through its property after LoadDropDownInfra has filled it.
                UltraComboEditor ultraComboEditor = this.cboAssetDivision;
                subs.LoadDropDownInfra(Conversions.ToInteger(this.cboCorporateDivision.Value), ref ultraComboEditor, "Company Asset Divisions");
                this.cboAssetDivision = ultraComboEditor;
                ultraComboEditor = this.cboAssetType;
                subs.LoadDropDownInfra(Conversions.ToInteger(this.cboCorporateDivision.Value), ref ultraComboEditor, "Company Asset Types");
                this.cboAssetType = ultraComboEditor;
            }
        }

        private void optPurchase_ValueChanged(object sender, EventArgs e)
        {
            // Each selection maps to a T-SQL predicate on PurchaseDate that ends in " and ", five
            // characters that btnSearch_Click strips when this is the last clause; clearing the
            // option set empties pDate.
            if (this.optPurchase.CheckedIndex > -1)
            {
                object value = this.optPurchase.Value;
                // Value holds the selected item's DataValue string set in InitializeComponent, so
                // the case labels must match those strings exactly.
                if (value is string selected)
                {
                    switch (selected)
                    {
                        case "Today":
                            // Converting through varchar(11) drops the time part on both sides, so
                            // any purchase time on the current day matches.
                            this.pDate = "CONVERT (datetime, CONVERT (varchar(11), PurchaseDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) and ";
                            break;

                        case "Yesterday":
                            this.pDate = "CONVERT (datetime, CONVERT (varchar(11), PurchaseDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) and ";
                            break;

                        case "ThisWeek":
                            // A week number repeats every year, so the year is compared as well;
                            // LastWeek takes both from the date one week back so the year stays
                            // right across New Year.
                            this.pDate = "datepart(week, PurchaseDate) = datepart(week, getdate()) and Year(PurchaseDate) = year(getdate()) and ";
                            break;

                        case "LastWeek":
                            this.pDate = "datepart(week, PurchaseDate) = datepart(week, dateadd(wk, -1, getdate())) and Year(PurchaseDate) = year(dateadd(wk, -1,getdate())) and ";
                            break;

                        case "ThisMonth":
                            this.pDate = "month(PurchaseDate) = month(getdate()) and Year(PurchaseDate) = year(getdate()) and ";
                            break;

                        case "LastMonth":
                            // Month and year both come from the same shifted date, so in January
                            // this matches December of the previous year.
                            this.pDate = "month(PurchaseDate) = month(dateadd(m, -1, getdate())) and year(PurchaseDate) = year(dateadd(m, -1, getdate())) and ";
                            break;

                        case "ThisQuarter":
                            this.pDate = "datepart(quarter,PurchaseDate) = datepart(quarter,getdate()) and Year(PurchaseDate) = year(getdate()) and ";
                            break;

                        case "LastQuarter":
                            this.pDate = "DatePart(quarter, PurchaseDate) = DatePart(quarter, DateAdd(quarter, -1, getdate())) And Year(PurchaseDate) = Year(DateAdd(quarter, -1, getdate())) And ";
                            break;

                        case "ThisYear":
                            this.pDate = "Year(PurchaseDate) = Year(getdate()) and ";
                            break;

                        case "LastYear":
                            this.pDate = "Year(PurchaseDate) = Year(getdate()) -1 and ";
                            break;

                        case "Last2Years":
                            // Unlike the other cases, this is a rolling window that starts exactly
                            // two years before now, time of day included.
                            this.pDate = "PurchaseDate >= dateadd(year, -2, getdate()) and ";
                            break;
                    }
                }
            }
            else
            {
                this.pDate = "";
            }
        }

        /// <summary>
        /// Uses the same scheme as optPurchase_ValueChanged, but the predicates test SendOn and end
        /// in " AND "; each string must still end in five characters that btnSearch_Click can
        /// strip.
        /// </summary>
        private void optSendPO_ValueChanged(object sender, EventArgs e)
        {
            if (this.optSendPO.CheckedIndex > -1)
            {
                object value = this.optSendPO.Value;
                if (value is string selected)
                {
                    switch (selected)
                    {
                        case "Today":
                            // SendOn is compared for equality with midnight of today, so only
                            // values stored without a time part match.
                            this.wDate = "SendOn = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                            break;

                        case "Tomorrow":
                            this.wDate = "SendOn = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE()))) AND ";
                            break;

                        case "ThisWeek":
                            this.wDate = "datepart(week, SendOn) = datepart(week, getdate()) and Year(SendOn) = year(getdate()) AND ";
                            break;

                        case "NextWeek":
                            this.wDate = "datepart(week, SendOn) = datepart(week, dateadd(week,1,getdate())) and Year(SendOn) = year(dateadd(week,1,getdate())) AND ";
                            break;

                        case "ThisMonth":
                            this.wDate = "month(SendOn) = month(getdate()) and Year(SendOn) = year(getdate()) AND ";
                            break;

                        case "LastMonth":
                            this.wDate = "month(SendOn) = Month(dateadd(m, -1,getdate())) and year(SendOn)= year(dateadd(m, -1,getdate())) AND ";
                            break;

                        case "NextMonth":
                            this.wDate = "month(SendOn) = Month(dateadd(m,1,getdate())) and year(SendOn)= year(dateadd(m,1,getdate())) AND ";
                            break;

                        case "LastYear":
                            this.wDate = "Year(SendOn) = Year(dateadd(year,-1,getdate())) AND ";
                            break;

                        case "ThisYear":
                            this.wDate = "Year(SendOn) = Year(getdate()) AND ";
                            break;

                        case "ThisQuarter":
                            this.wDate = "datepart(quarter,SendOn) = datepart(quarter,getdate()) and Year(SendOn) = year(getdate()) AND ";
                            break;

                        case "NextQuarter":
                            this.wDate = "datepart(quarter,SendOn) = datepart(quarter,dateadd(quarter,1,getdate())) and Year(SendOn) = year(dateadd(quarter,1,getdate())) AND ";
                            break;

                        case "NextYear":
                            this.wDate = "Year(SendOn) = Year(getdate()) + 1 AND ";
                            break;

                        case "GreaterThanToday":
                            // Both bounds are inclusive: a SendOn of midnight today matches both
                            // GreaterThanToday and LessThanToday, while LessThanToday excludes
                            // later times on the current day.
                            this.wDate = "SendOn >= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                            break;

                        case "LessThanToday":
                            this.wDate = "SendOn <= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                            break;
                    }
                }
            }
            else
            {
                this.wDate = "";
            }
        }

        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Only the btnNewAsset tool is handled; it opens the same AssetDetails(0) window as
            // the New Asset button.
            switch (e.Tool.Key ?? "")
            {
                case "btnNewAsset":
                    AssetDetails assetDetails1 = new AssetDetails(0);
                    subs.AddNewMDIWindow(assetDetails1);
                    return;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The wait cursor is put back at the end of the method.
            Cursor = Cursors.WaitCursor;
 
            var cmd = new System.Data.SqlClient.SqlCommand();
            var sb = new StringBuilder();
            // The date fragments are literal SQL text and are appended as-is; every other filter
            // below goes through a parameter.
            if (pDate.Length > 0) sb.Append(pDate);
            if (wDate.Length > 0) sb.Append(wDate);
            // The division clause is always appended, so the WHERE clause is never empty; a null
            // combo value is sent as DBNull.
            sb.Append("CorporateDivisionID = @CorporateDivisionID AND ");
            cmd.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value ?? DBNull.Value);
            // Each optional filter adds its clause and its parameter together, so every name in
            // the text has a matching parameter.
            if (dtWarrantyExpStart.Value != null)
            {
                sb.Append("ExtendedWarrantyExpires >= @WarrantyExpStart AND ");
                cmd.Parameters.AddWithValue("@WarrantyExpStart", dtWarrantyExpStart.Value);
            }
            if (dtWarrantyExpEnd.Value != null)
            {
                sb.Append("ExtendedWarrantyExpires <= @WarrantyExpEnd AND ");
                cmd.Parameters.AddWithValue("@WarrantyExpEnd", dtWarrantyExpEnd.Value);
            }
            // Division and type filter on the combo's text, not its value, and an empty text skips
            // the filter.
            if (!string.IsNullOrEmpty(cboAssetDivision.Text))
            {
                sb.Append("Division = @Division AND ");
                cmd.Parameters.AddWithValue("@Division", cboAssetDivision.Text);
            }
            if (!string.IsNullOrEmpty(cboAssetType.Text))
            {
                sb.Append("Type = @Type AND ");
                cmd.Parameters.AddWithValue("@Type", cboAssetType.Text);
            }

            var where = sb.ToString();
            // Removes the trailing five-character joiner. For example, purchase ThisYear gives
            // "Year(PurchaseDate) = Year(getdate()) and CorporateDivisionID = @CorporateDivisionID
            // AND ", which is cut so it ends at the division parameter.
            if (where.Length > 0) where = where.Substring(0, where.Length - 5);

            string sql = "Select * from CompanyAssetViewV7 " + (where.Length > 0 ? "WHERE " + where : "");
            cmd.CommandText = sql;
            // Each search gets a new connection, which the adapter in ProcessQuery opens and
            // closes.
            cmd.Connection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            ProcessQuery(cmd);
 
            Cursor = Cursors.Default;
        }
 
        /// <summary>
        /// An overload for callers with plain SQL text and no parameters; it wraps the text in a
        /// command on a new connection.
        /// </summary>
        internal void ProcessQuery(string
        sql)
        {
            var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            ProcessQuery(new System.Data.SqlClient.SqlCommand(sql, conn));
        }

        /// <summary>
        /// Fills the Asset table from cmd, attaches issuance rows as a child band when any asset
        /// comes back, binds AssetGrid and sets the grid's name.
        /// </summary>
        private void ProcessQuery(System.Data.SqlClient.SqlCommand cmd)
        {
            var conn = cmd.Connection;
            var da   = new System.Data.SqlClient.SqlDataAdapter(cmd);
            var ds   = new System.Data.DataSet("CompanyAssets");
            var dt   = new System.Data.DataTable("Asset");

            da.Fill(dt);
            ds.Tables.Add(dt);

            // An empty result binds only the Asset table, so the grid shows no child band.
            if (dt.Rows.Count > 0)
            {
                // Loads every issuance row with trimmed company, location, project and employee
                // names; the query is not limited to the assets just loaded.
                string childSql = @"
                SELECT		ca.*,
			                LTRIM(RTRIM(c.CompanyName)) AS CompanyName,
			                LTRIM(RTRIM(c.LocationName)) AS LocationName,
			                LTRIM(RTRIM(p.ProjectName)) AS ProjectName,
			                LTRIM(RTRIM(e.FirstName)) + ' ' + LTRIM(RTRIM(e.LastName)) AS EmployeeName
                FROM		CompanyAssetIssuance ca
			                LEFT JOIN Companies c
			                ON ca.CompanyID = c.CompanyID
			                LEFT JOIN Projects p
			                ON ca.ProjectID = p.ProjectID
			                LEFT JOIN Employees e
			                ON e.EmployeeID = ca.EmployeeID
                ";
                da = new System.Data.SqlClient.SqlDataAdapter(childSql, conn);
                var issuanceDT = new System.Data.DataTable("Issuance");
                da.Fill(issuanceDT);
                ds.Tables.Add(issuanceDT);
                // With createConstraints false, issuance rows whose asset is not in the current
                // result stay in the table without throwing; they simply have no parent row.
                ds.Relations.Add("Issuance", dt.Columns["CompanyAssetID"], issuanceDT.Columns["CompanyAssetID"], false);
            }

            AssetGrid.SetDataBinding(ds, "Asset");
            AssetGridCTL.GridName = "Asset Manager Grid V7";
        }

        private void UltraLabel23_Click(object sender, EventArgs e)
        {
        }

        private void btnNewAsset_Click(object sender, EventArgs e)
        {
            AssetDetails assetDetails1 = new AssetDetails(0);
            subs.AddNewMDIWindow(assetDetails1);
        }

        private void UltraLabel4_Click(object sender, EventArgs e)
        {
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            UltraGridRow value;
            int selectCount = 0;
            // Counts only data rows, since rows for which IsDataRow is false can also be selected.
            foreach (UltraGridRow row in AssetGrid.Selected.Rows)
            {
                value = row;
                if (value.IsDataRow)
                {
                    selectCount++;
                }
            }
            if (selectCount == 0)
            {
                Interaction.MsgBox("Please select an assest to copy");
            }
            else
            {
                // Each selected data row is copied nuQty times, so two selected rows with nuQty 3
                // run six inserts.
                foreach (UltraGridRow value2 in AssetGrid.Selected.Rows)
                {
                    value = value2;
                    if (value.IsDataRow)
                    { 
                        int copies = Conversions.ToInteger(nuQty.Value);
                        for (int j = 1; j <= copies; j++)
                        {
                            int numberRows = Conversions.ToInteger(value.Cells["CompanyAssetID"].Value);
                            // Each insert copies the source row's columns into a new asset but
                            // sets QtyIssued to 0 and SerialNumber to an empty string, so the
                            // copies start unissued and without a serial number.
                            object newAssetId = subs.PerformScalarQry("insert companyassets (QTY, QtyIssued, CompanyAssetDivision, CompanyAssetType, CompanyAssetStatus, AssetName, Manufacturer, Make, Model, SerialNumber, PurchaseDate, WarrantyEnd, PurchasePrice, Depreciation, CurrentValue, ExtendedWarrantyAvailable, ExtendedWarrantyPurchasePrice, ExtendedWarrantyPurchaseDate, ExtendedWarrantyLength, ExtendedWarrantyExpires, SpecialFeatures, CorporateDivisionID, MainPicture) SELECT QTY, 0, CompanyAssetDivision, CompanyAssetType, CompanyAssetStatus, AssetName, Manufacturer, Make, Model, '', PurchaseDate, WarrantyEnd, PurchasePrice, Depreciation, CurrentValue, ExtendedWarrantyAvailable, ExtendedWarrantyPurchasePrice, ExtendedWarrantyPurchaseDate, ExtendedWarrantyLength, ExtendedWarrantyExpires, SpecialFeatures, CorporateDivisionID, MainPicture FROM CompanyAssets WHERE CompanyAssetID = " + numberRows.ToString() + " ;SELECT Scope_Identity()");
                        }
                    }
                }
                // One refresh after all the inserts shows the new rows.
                this.btnSearch.PerformClick();
            }
        }

        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            UltraGridRow row;
            int selectCount = 0;
            // Uses the same data-row count as btnCopy_Click, here only to reject an empty
            // selection.
            foreach (UltraGridRow row2 in AssetGrid.Selected.Rows)
            {
                row = row2;
                if (row.IsDataRow)
                {
                    selectCount++;
                }
            }
            if (selectCount == 0)
            {
                Interaction.MsgBox("Please select an assest to Print Labels for");
            }
            else
            {
                string pSelected = null;
                foreach (UltraGridRow row3 in AssetGrid.Selected.Rows)
                {
                    row = row3;
                    if (row.IsDataRow)
                    {
                        int numberRows = Conversions.ToInteger(row.Cells["CompanyAssetID"].Value);
                        // Builds a comma list such as "12,15,"; the next step drops the trailing
                        // comma to give "12,15" for the IN clause.
                        pSelected = pSelected + numberRows.ToString() + ",";
                    }
                }
                pSelected = pSelected.Trim().Remove(pSelected.Length - 1);
                System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                System.Data.SqlClient.SqlCommand dCmd = new System.Data.SqlClient.SqlCommand("", cnn);
                // Opened here because ExecuteReader, unlike Fill, needs an open connection.
                cnn.Open();
                // Creates a COM object from a class ID and casts it to the Word Application
                // interop interface.
                Microsoft.Office.Interop.Word.Application app = (Microsoft.Office.Interop.Word.Application)System.Activator.CreateInstance(System.Runtime.InteropServices.Marshal.GetTypeFromCLSID(new Guid("000209FF-0000-0000-C000-000000000046")));
                object oTemplatePath = Updates.ReportsFolder.File("AssetLabel.dotx");
    
        word.Documents doc = app.Documents;
                // Adds a new document based on the AssetLabel.dotx template from the reports
                // folder; its tables receive the labels.
                doc.Add(Updates.ReportsFolder.File("AssetLabel.dotx"));
    
                app.Visible = true;
                app.Activate();
                // When the view shows no special pane, print layout is set on the active pane's
                // view; otherwise it is set on the window's view.
                switch (app.ActiveWindow.View.SplitSpecial)
                {
                    case WdSpecialPane.wdPaneNone:
                        app.ActiveWindow.ActivePane.View.Type = WdViewType.wdPrintView;
                        break;
                    default:
                        app.ActiveWindow.View.Type = WdViewType.wdPrintView;
                        break;
                }

                // Sets the number of labels per asset, from 1 to 100 as LabelQTY allows.
                int qty = Conversions.ToInteger(LabelQTY.Value);
                // x counts label slots across all assets and tables, so each asset carries on
                // where the previous one stopped.
                int x = 0;
                // pSelected holds only integers converted from CompanyAssetID cells.
                dCmd.CommandText = "Select * from CompanyAssetViewV7 where CompanyAssetID In (" + pSelected + ")";
                System.Data.SqlClient.SqlDataReader dtrG = dCmd.ExecuteReader();
                while (dtrG.Read())
                {
                    // Every table in the document is filled, and each one continues from the
                    // current x.
                    foreach (Table Table in app.ActiveDocument.Tables)
                    {
                        for (int i = 1; i <= qty; i++)
                        {
                            // Maps slot x to a cell at row floor(x/5)+1, column x%5+1. With the
                            // step rule below, x runs 0, 2, 4, 5, 7, 9, 10 and so on, which gives
                            // columns 1, 3 and 5 of each row: three labels per row, with columns 2
                            // and 4 never written.
                            int bigRow = Convert.ToInt32(Math.Round(Math.Floor(x / (double)5) + 1.0));
                            int smallrow = x % 5 + 1;
                            // The table needs a row for every three labels: 2 assets with qty 4
                            // make 8 labels, which use rows 1 to 3, and a missing cell makes the
                            // Cell call fail.
                            Microsoft.Office.Interop.Word.Range pTbl = Table.Cell(bigRow, smallrow).Range;
                            pTbl.Font.Bold = Conversions.ToInteger(false);
                            // Null or empty values are replaced with a placeholder text, so every
                            // part of the label has something to show.
                            string name = Conversions.ToString(Interaction.IIf(dtrG["Name"] is DBNull || Operators.ConditionalCompareObjectEqual(dtrG["Name"], "", false), "<No Name Provided>", dtrG["Name"]));
                            string manufacturer = Conversions.ToString(Interaction.IIf(dtrG["Manufacturer"] is DBNull || Operators.ConditionalCompareObjectEqual(dtrG["Manufacturer"], "", false), "<No Manufacturer Provided>", dtrG["Manufacturer"]));
                            string model = Conversions.ToString(Interaction.IIf(dtrG["Model"] is DBNull || Operators.ConditionalCompareObjectEqual(dtrG["Model"], "", false), "<No Model Provided>", dtrG["Model"]));
                            string serial = Conversions.ToString(Interaction.IIf(dtrG["SerialNumber"] is DBNull || Operators.ConditionalCompareObjectEqual(dtrG["SerialNumber"], "", false), "<No Serial Number Provided>", dtrG["SerialNumber"]));
                            // This local pDate is the purchase date in the current culture's
                            // short-date form, and it hides the filter field of the same name.
                            string pDate = Conversions.ToString(Interaction.IIf(dtrG["PurchaseDate"] is DBNull, "<No PurchaseDate Set>", ((DateTime)dtrG["PurchaseDate"]).ToString("d")));
                            // Name, manufacturer, model, serial and date are appended in that
                            // order to the same cell text.
                            pTbl.Text = name;
                            pTbl.Text += manufacturer;
                            pTbl.Text += model;
                            pTbl.Text += serial;
                            pTbl.Text += pDate;
                            // Narrows the range to the first name.Length characters, so only the
                            // name is bolded.
                            pTbl.SetRange(pTbl.Start, pTbl.Start + name.Length);
                            pTbl.Font.Bold = Conversions.ToInteger(true);
                            // From column 5 (x%5 == 4), one step reaches column 1 of the next row;
                            // elsewhere, two steps skip the column in between.
                            if (x % 5 == 4)
                            {
                                x++;
                            }
                            else
                            {
                                x += 2;
                            }
                        }
                    }
                }
                // Only the connection is closed here; Word stays open with the filled document.
                cnn.Close();
            }
        }
	}

}
