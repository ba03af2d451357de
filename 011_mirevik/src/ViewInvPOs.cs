/*
 * Lists one warehouse's inventory purchase orders in a grid, filters them by date ranges,
 * acknowledgement number and vendor, and shows the acknowledgements and vendor invoices of the
 * selected order in two lower grids. The constructor wraps three GridTemplate controls, hands each
 * inner grid to a wiring property so its event handlers attach, and then loads every order for the
 * warehouse. Selecting an order row reloads both lower grids, and double-clicks open editor
 * windows for an order, an acknowledgement or an invoice. Edits, deletes and print stamping go
 * straight to the database through SqlCommand, and the affected grid is reloaded afterwards. The
 * static frmAcknowledgement.AcknowledgementUpdated subscription is added in the constructor and
 * removed in Dispose.
 */
using System;
using System.Data;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
	/// <summary>
	/// Keeps no cached query results; every reload builds a new table or DataSet and replaces the
	/// grid's DataSource.
	/// </summary>
	public class ViewInvPOs : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Hosts the order grid in pnlResults; its inner grid is exposed as invPOGrid so the order
		/// handlers attach.
		/// </summary>
		private GridTemplate invPOCTl;
		/// <summary>
		/// Set once by the constructor. It filters LoadOpenPOs and is passed on to both receiving
		/// screens.
		/// </summary>
		public int invWarehouseID;
		/// <summary>
		/// Hosts the acknowledgement grid inside UltraGroupBox2; its inner grid becomes AckGrid.
		/// </summary>
		private GridTemplate AckList;
		/// <summary>
		/// Hosts the vendor invoice grid inside UltraGroupBox3; its inner grid becomes InvGrid.
		/// </summary>
		private GridTemplate InvList;
		private System.Collections.Hashtable Vendors;

		private Infragistics.Win.Misc.UltraButton _Button1;
		/// <summary>
		/// The date editors form from/to pairs that Button1_Click reads: 6 and 12 are the requested
		/// ship range, 7 and 5 the send range, 9 and 3 the acknowledgement ship range, 10 and 2 the
		/// ship range, and 11 and 1 the received range. datepicker2 is the lower create-date bound
		/// and datepicker1 the upper one.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox7;
		private Infragistics.Win.Misc.UltraLabel _Label2;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox6;
		private Infragistics.Win.Misc.UltraLabel _Label18;
		private Infragistics.Win.Misc.UltraLabel _Label17;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _datepicker2;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox12;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox9;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox10;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox11;
		private Infragistics.Win.Misc.UltraLabel _Label12;
		private Infragistics.Win.Misc.UltraLabel _Label13;
		private Infragistics.Win.Misc.UltraLabel _Label4;
		private Infragistics.Win.Misc.UltraLabel _Label3;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox5;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox3;
		private Infragistics.Win.Misc.UltraLabel _Label7;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox2;
		private Infragistics.Win.Misc.UltraLabel _Label6;
		private Infragistics.Win.Misc.UltraLabel _Label11;
		private Infragistics.Win.Misc.UltraLabel _Label10;
		private Infragistics.Win.Misc.UltraLabel _Label9;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _datepicker1;
		/// <summary>
		/// Free-text acknowledgement number filter. When it is non-empty, Button1_Click matches it
		/// exactly.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox8;
		private Infragistics.Win.Misc.UltraLabel _Label8;
		private Infragistics.Win.Misc.UltraLabel _Label16;
		/// <summary>
		/// Vendor filter list. Its Value is written into the search as the VendorID.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _TextComboBox1;
		private Infragistics.Win.Misc.UltraButton _Button2;
		private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox2;
		
		/// <summary>
		/// The order of steps matters. InitializeComponent must create the panels before the grids
		/// are added to them. invPOGrid must be assigned before LoadOpenPOs touches its
		/// DisplayLayout. invWarehouseID must be set before LoadOpenPOs runs, or the query would
		/// filter on 0.
		/// </summary>
		public ViewInvPOs(int whouse)
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			// An acknowledgement saved in a window opened from here reloads that PO's acknowledgements.
			frmAcknowledgement.AcknowledgementUpdated += AcknowledgementUpdated;
			
			// Each GridTemplate starts with no DataSet, an empty name and no dragging; its data
			// arrives later through the inner grid's DataSource.
			invPOCTl = new GridTemplate((DataSet)null, "", DragRecordType.None);
			invPOCTl.Dock = DockStyle.Fill;
			this.pnlResults.Controls.Add(this.invPOCTl);
			
			// Assigning through the property, not the field, attaches AfterCellUpdate,
			// AfterSelectChange and DoubleClickRow to the inner grid.
			this.invPOGrid = this.invPOCTl.grid;
			// cboGridVendor sits at a negative location outside the visible panel. It is shown
			// only as the Vendor column's editor, which LoadOpenPOs sets.
			ddlists.LoadVendorDropDown(cboGridVendor);
			ddlists.GetVendorList();
			AckList = new GridTemplate((DataSet)null, "", DragRecordType.None);
			AckList.Dock = DockStyle.Fill;
			this.UltraGroupBox2.Controls.Add(this.AckList);
			
			// The property attaches the DoubleClickRow handler that opens an existing
			// acknowledgement.
			this.AckGrid = this.AckList.grid;
			InvList = new GridTemplate((DataSet)null, "", DragRecordType.None);
			InvList.Dock = DockStyle.Fill;
			this.UltraGroupBox3.Controls.Add(this.InvList);
			
			// The property attaches the edit-mode, selection and double-click handlers of the
			// invoice grid.
			this.InvGrid = this.InvList.grid;
			invWarehouseID = whouse;
			LoadOpenPOs();
			// Fills the vendor filter list that Button1_Click reads through SelectedIndex and
			// Value.
			ddlists.LoadVendorDropDown(TextComboBox1);
		}
		
		#region " Windows Form Designer generated code "
		
        [System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			
			// The acknowledgement event is static, so the control must unsubscribe here. Otherwise
			// the publisher keeps a reference to it, and a later save would call into a disposed
			// grid.
			if (disposing) {
				frmAcknowledgement.AcknowledgementUpdated -= AcknowledgementUpdated;
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);

        }
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Assigning through this property moves the Click handler from the old button to the new
		/// one. InitializeComponent writes the field directly and attaches Click itself.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton Button1 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _Button1;
			}
			 [System.Diagnostics.DebuggerStepThrough()]
			set {
				if (_Button1 != null) {
					_Button1.Click -= Button1_Click;
				}
				_Button1 = value;
				if (_Button1 != null) {
					_Button1.Click += Button1_Click;
				}
			}
		}
		/// <summary>
		/// Plain pass-through property with no event wiring; the other unwired controls follow the
		/// same pattern.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox7 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _AxAeEntrybox7;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_AxAeEntrybox7 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel Label2 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _Label2;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_Label2 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox6 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _AxAeEntrybox6;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_AxAeEntrybox6 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel Label18 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _Label18;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_Label18 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel Label17 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _Label17;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_Label17 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datepicker2 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _datepicker2;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_datepicker2 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox12 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _AxAeEntrybox12;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_AxAeEntrybox12 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox9 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _AxAeEntrybox9;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_AxAeEntrybox9 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox10 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _AxAeEntrybox10;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_AxAeEntrybox10 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox11 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _AxAeEntrybox11;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_AxAeEntrybox11 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel Label12 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _Label12;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_Label12 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel Label13 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _Label13;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_Label13 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel Label4 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _Label4;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_Label4 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel Label3 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _Label3;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_Label3 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox5 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _AxAeEntrybox5;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_AxAeEntrybox5 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox3 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _AxAeEntrybox3;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_AxAeEntrybox3 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel Label7 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _Label7;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_Label7 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox2 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _AxAeEntrybox2;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_AxAeEntrybox2 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel Label6 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _Label6;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_Label6 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel Label11 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _Label11;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_Label11 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel Label10 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _Label10;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_Label10 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel Label9 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _Label9;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_Label9 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox1 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _AxAeEntrybox1;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_AxAeEntrybox1 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datepicker1 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _datepicker1;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_datepicker1 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox8 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _AxAeEntryBox8;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_AxAeEntryBox8 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel Label8 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _Label8;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_Label8 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel Label16 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _Label16;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_Label16 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox1 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _TextComboBox1;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_TextComboBox1 = value;
			}
		}
		/// <summary>
		/// Wraps the "Open P.O.'s" button, whose Click reloads the unfiltered warehouse list.
		/// InvGrid_AfterSelectChange and InvGrid_DoubleClickRow also read its Enabled state.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton Button2 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _Button2;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				if (_Button2 != null) {
					_Button2.Click -= Button2_Click;
				}
				_Button2 = value;
				if (_Button2 != null) {
					_Button2.Click += Button2_Click;
				}
			}
		}
        private System.Windows.Forms.Panel _Panel1;

        internal virtual System.Windows.Forms.Panel Panel1
        {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _Panel1;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_Panel1 = value;
			}
		}
        private Infragistics.Win.Misc.UltraButton _btnPrint;

		/// <summary>
		/// Wraps the print button. Its handler may stamp the issue date before opening a report for
		/// each selected order.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton btnPrint {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _btnPrint;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				if (_btnPrint != null) {
					_btnPrint.Click -= btnPrint_Click;
				}
				_btnPrint = value;
				if (_btnPrint != null) {
					_btnPrint.Click += btnPrint_Click;
				}
			}
		}
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboGridVendor;

        /// <summary>
        /// Vendor editor used by the Vendor column of the order grid. The chosen text is resolved
        /// to a CompanyID in invPOGrid_AfterCellUpdate.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboGridVendor
        {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _cboGridVendor;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_cboGridVendor = value;
			}
		}
        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;

        internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1
        {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _UltraSplitter1;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_UltraSplitter1 = value;
			}
		}
        private System.Windows.Forms.Panel _pnlResults;
        private System.Windows.Forms.Panel _ctlInventoryAcknowledgments_Fill_Panel;
		private System.Windows.Forms.Panel _Panel2;

		internal virtual System.Windows.Forms.Panel ctlInventoryAcknowledgments_Fill_Panel {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _ctlInventoryAcknowledgments_Fill_Panel;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_ctlInventoryAcknowledgments_Fill_Panel = value;
			}
		}
		internal virtual System.Windows.Forms.Panel Panel2 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _Panel2;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_Panel2 = value;
			}
		}
        private System.Windows.Forms.Panel _pnlVendorInvoices;
        private System.Windows.Forms.Panel _pnlAcknowledgments;
		private Infragistics.Win.Misc.UltraSplitter _UltraSplitter2;

		internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter2 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _UltraSplitter2;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_UltraSplitter2 = value;
			}
		}
		internal virtual System.Windows.Forms.Panel pnlVendorInvoices {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _pnlVendorInvoices;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_pnlVendorInvoices = value;
			}
		}
		internal virtual System.Windows.Forms.Panel pnlAcknowledgments {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _pnlAcknowledgments;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_pnlAcknowledgments = value;
			}
		}
        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter3;

        internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter3
        {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _UltraSplitter3;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_UltraSplitter3 = value;
			}
		}
		internal virtual System.Windows.Forms.Panel pnlResults {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _pnlResults;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_pnlResults = value;
			}
		}
        private Infragistics.Win.Misc.UltraButton _UltraButton1;

        /// <summary>
        /// Wraps the hidden "Enter Acknowledgment" button, which opens one acknowledgement window
        /// per selected order.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton UltraButton1
        {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _UltraButton1;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				if (_UltraButton1 != null) {
					_UltraButton1.Click -= UltraButton1_Click;
				}
				_UltraButton1 = value;
				if (_UltraButton1 != null) {
					_UltraButton1.Click += UltraButton1_Click;
				}
			}
		}
		internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox2 {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _UltraGroupBox2;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_UltraGroupBox2 = value;
			}
		}
        private Infragistics.Win.Misc.UltraButton _Button5;

        /// <summary>
        /// Wraps "Add Acknowledgement", which works on the first selected order only.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton Button5
        {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _Button5;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				if (_Button5 != null) {
					_Button5.Click -= Button5_Click;
				}
				_Button5 = value;
				if (_Button5 != null) {
					_Button5.Click += Button5_Click;
				}
			}
		}
        private Infragistics.Win.Misc.UltraButton _Button4;

        /// <summary>
        /// Wraps "Delete Acknowledgement", which acts on the rows selected in AckGrid.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton Button4
        {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _Button4;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				if (_Button4 != null) {
					_Button4.Click -= Button4_Click;
				}
				_Button4 = value;
				if (_Button4 != null) {
					_Button4.Click += Button4_Click;
				}
			}
		}
        private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox3;

        internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox3
        {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _UltraGroupBox3;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_UltraGroupBox3 = value;
			}
		}
        private Infragistics.Win.Misc.UltraButton _Button3;

        /// <summary>
        /// Wraps "Delete Invoice". Its Enabled state is driven by InvGrid_AfterSelectChange.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton Button3
        {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _Button3;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				if (_Button3 != null) {
					_Button3.Click -= Button3_Click;
				}
				_Button3 = value;
				if (_Button3 != null) {
					_Button3.Click += Button3_Click;
				}
			}
		}
        private Infragistics.Win.Misc.UltraButton _UltraButton3;

        /// <summary>
        /// Wraps "Add Invoice", which opens a blank invoice editor for the first selected order.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton UltraButton3
        {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _UltraButton3;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				if (_UltraButton3 != null) {
					_UltraButton3.Click -= UltraButton3_Click;
				}
				_UltraButton3 = value;
				if (_UltraButton3 != null) {
					_UltraButton3.Click += UltraButton3_Click;
				}
			}
		}
        private Infragistics.Win.Misc.UltraButton _UltraButton5;

        /// <summary>
        /// Wraps the acknowledgement receiving button, which opens a receiving screen for the same
        /// warehouse.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton UltraButton5
        {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _UltraButton5;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				if (_UltraButton5 != null) {
					_UltraButton5.Click -= UltraButton5_Click;
				}
				_UltraButton5 = value;
				if (_UltraButton5 != null) {
					_UltraButton5.Click += UltraButton5_Click;
				}
			}
		}
        private Infragistics.Win.Misc.UltraButton _UltraButton4;

        /// <summary>
        /// Wraps the hidden purchase order receiving button, which also passes invWarehouseID on.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton UltraButton4
        {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _UltraButton4;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				if (_UltraButton4 != null) {
					_UltraButton4.Click -= UltraButton4_Click;
				}
				_UltraButton4 = value;
				if (_UltraButton4 != null) {
					_UltraButton4.Click += UltraButton4_Click;
				}
			}
		}
        private Infragistics.Win.Misc.UltraButton _UltraButton6;

        internal virtual Infragistics.Win.Misc.UltraButton UltraButton6
        {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _UltraButton6;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_UltraButton6 = value;
			}
		}
        private Infragistics.Win.Misc.UltraButton _UltraButton2;

        internal virtual Infragistics.Win.Misc.UltraButton UltraButton2
        {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _UltraButton2;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				_UltraButton2 = value;
			}
		}
        private Infragistics.Win.UltraWinGrid.UltraGrid _invPOGrid;

        /// <summary>
        /// The constructor assigns the inner grid here, so these three handlers are live before any
        /// data loads. Reassigning detaches them from the previous grid first.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid invPOGrid
        {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _invPOGrid;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				if (_invPOGrid != null) {
					_invPOGrid.AfterCellUpdate -= invPOGrid_AfterCellUpdate;
					_invPOGrid.AfterSelectChange -= invPOGrid_AfterSelectChange;
					_invPOGrid.DoubleClickRow -= invPOGrid_DoubleClickRow;
				}
				_invPOGrid = value;
				if (_invPOGrid != null) {
					_invPOGrid.AfterCellUpdate += invPOGrid_AfterCellUpdate;
					_invPOGrid.AfterSelectChange += invPOGrid_AfterSelectChange;
					_invPOGrid.DoubleClickRow += invPOGrid_DoubleClickRow;
				}
			}
		}
        private Infragistics.Win.Misc.UltraButton _btnDeletePO;

        /// <summary>
        /// Wraps the delete button, which checks each selected order for dependent rows before
        /// deleting it.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnDeletePO
        {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _btnDeletePO;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				if (_btnDeletePO != null) {
					_btnDeletePO.Click -= btnDeletePO_Click;
				}
				_btnDeletePO = value;
				if (_btnDeletePO != null) {
					_btnDeletePO.Click += btnDeletePO_Click;
				}
			}
		}
        /// <summary>
        /// Plain field. Its Click handler is attached inside InitializeComponent.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton btnRefresh;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;

        protected string _gridName = "Inventory PO Search";
        /// <summary>
        /// Builds the layout. Panel1, docked at the top, holds the filters and action buttons,
        /// UltraSplitter1 sits below it, and the fill panel holds the results panel, a splitter,
        /// and Panel2. Panel2 has acknowledgements docked left and invoices filling the rest.
        /// Docking is applied from the last added control backwards, so Panel1, added last, claims
        /// the top first. Every BeginInit and SuspendLayout here is matched by an EndInit or
        /// ResumeLayout at the end.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this._Button2 = new Infragistics.Win.Misc.UltraButton();
            this._Label16 = new Infragistics.Win.Misc.UltraLabel();
            this._TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._Label8 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntrybox7 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._Label2 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntrybox6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._Label18 = new Infragistics.Win.Misc.UltraLabel();
            this._Label17 = new Infragistics.Win.Misc.UltraLabel();
            this._datepicker2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._AxAeEntrybox12 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._AxAeEntrybox9 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._AxAeEntrybox10 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._AxAeEntrybox11 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._Label12 = new Infragistics.Win.Misc.UltraLabel();
            this._Label13 = new Infragistics.Win.Misc.UltraLabel();
            this._Label4 = new Infragistics.Win.Misc.UltraLabel();
            this._Label3 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntrybox5 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._AxAeEntrybox3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._Label7 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntrybox2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._Label6 = new Infragistics.Win.Misc.UltraLabel();
            this._Label11 = new Infragistics.Win.Misc.UltraLabel();
            this._Label10 = new Infragistics.Win.Misc.UltraLabel();
            this._Label9 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntrybox1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._datepicker1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._Button1 = new Infragistics.Win.Misc.UltraButton();
            this._Panel1 = new System.Windows.Forms.Panel();
            this._btnDeletePO = new Infragistics.Win.Misc.UltraButton();
            this._UltraButton6 = new Infragistics.Win.Misc.UltraButton();
            this._UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            this._UltraButton5 = new Infragistics.Win.Misc.UltraButton();
            this._UltraButton4 = new Infragistics.Win.Misc.UltraButton();
            this._UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this._btnPrint = new Infragistics.Win.Misc.UltraButton();
            this._cboGridVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this._pnlResults = new System.Windows.Forms.Panel();
            this._ctlInventoryAcknowledgments_Fill_Panel = new System.Windows.Forms.Panel();
            this._Panel2 = new System.Windows.Forms.Panel();
            this._UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this._pnlVendorInvoices = new System.Windows.Forms.Panel();
            this._UltraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this._Button3 = new Infragistics.Win.Misc.UltraButton();
            this._UltraButton3 = new Infragistics.Win.Misc.UltraButton();
            this._pnlAcknowledgments = new System.Windows.Forms.Panel();
            this._UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this._Button5 = new Infragistics.Win.Misc.UltraButton();
            this._Button4 = new Infragistics.Win.Misc.UltraButton();
            this._UltraSplitter3 = new Infragistics.Win.Misc.UltraSplitter();
            this.btnRefresh = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._datepicker2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._datepicker1)).BeginInit();
            this._Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboGridVendor)).BeginInit();
            this._ctlInventoryAcknowledgments_Fill_Panel.SuspendLayout();
            this._Panel2.SuspendLayout();
            this._pnlVendorInvoices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox3)).BeginInit();
            this._pnlAcknowledgments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // _Button2
            // 
            this._Button2.Location = new System.Drawing.Point(641, 128);
            this._Button2.Name = "_Button2";
            this._Button2.Size = new System.Drawing.Size(78, 23);
            this._Button2.TabIndex = 174;
            this._Button2.Text = "Open P.O.\'s";
            this._Button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // _Label16
            // 
            this._Label16.Location = new System.Drawing.Point(411, 77);
            this._Label16.Name = "_Label16";
            this._Label16.Size = new System.Drawing.Size(53, 22);
            this._Label16.TabIndex = 173;
            this._Label16.Text = "Vendor";
            // 
            // _TextComboBox1
            // 
            this._TextComboBox1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._TextComboBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this._TextComboBox1.Location = new System.Drawing.Point(559, 77);
            this._TextComboBox1.Name = "_TextComboBox1";
            this._TextComboBox1.Size = new System.Drawing.Size(252, 18);
            this._TextComboBox1.TabIndex = 172;
            // 
            // _AxAeEntryBox8
            // 
            this._AxAeEntryBox8.Location = new System.Drawing.Point(155, 77);
            this._AxAeEntryBox8.Name = "_AxAeEntryBox8";
            this._AxAeEntryBox8.Size = new System.Drawing.Size(118, 24);
            this._AxAeEntryBox8.TabIndex = 170;
            // 
            // _Label8
            // 
            this._Label8.Location = new System.Drawing.Point(7, 77);
            this._Label8.Name = "_Label8";
            this._Label8.Size = new System.Drawing.Size(144, 22);
            this._Label8.TabIndex = 171;
            this._Label8.Text = "Acknowledgement #";
            // 
            // _AxAeEntrybox7
            // 
            this._AxAeEntrybox7.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._AxAeEntrybox7.Location = new System.Drawing.Point(155, 53);
            this._AxAeEntrybox7.Name = "_AxAeEntrybox7";
            this._AxAeEntrybox7.Size = new System.Drawing.Size(118, 22);
            this._AxAeEntrybox7.TabIndex = 150;
            this._AxAeEntrybox7.Value = null;
            // 
            // _Label2
            // 
            this._Label2.Location = new System.Drawing.Point(277, 29);
            this._Label2.Name = "_Label2";
            this._Label2.Size = new System.Drawing.Size(8, 22);
            this._Label2.TabIndex = 163;
            this._Label2.Text = "-";
            // 
            // _AxAeEntrybox6
            // 
            this._AxAeEntrybox6.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._AxAeEntrybox6.Location = new System.Drawing.Point(155, 29);
            this._AxAeEntrybox6.Name = "_AxAeEntrybox6";
            this._AxAeEntrybox6.Size = new System.Drawing.Size(118, 22);
            this._AxAeEntrybox6.TabIndex = 148;
            this._AxAeEntrybox6.Value = null;
            // 
            // _Label18
            // 
            this._Label18.Location = new System.Drawing.Point(7, 5);
            this._Label18.Name = "_Label18";
            this._Label18.Size = new System.Drawing.Size(144, 22);
            this._Label18.TabIndex = 168;
            this._Label18.Text = "Create Date Between";
            // 
            // _Label17
            // 
            this._Label17.Location = new System.Drawing.Point(277, 5);
            this._Label17.Name = "_Label17";
            this._Label17.Size = new System.Drawing.Size(8, 22);
            this._Label17.TabIndex = 169;
            this._Label17.Text = "-";
            // 
            // _datepicker2
            // 
            this._datepicker2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._datepicker2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._datepicker2.Location = new System.Drawing.Point(155, 5);
            this._datepicker2.Name = "_datepicker2";
            this._datepicker2.Size = new System.Drawing.Size(118, 22);
            this._datepicker2.TabIndex = 146;
            this._datepicker2.Value = null;
            // 
            // _AxAeEntrybox12
            // 
            this._AxAeEntrybox12.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._AxAeEntrybox12.Location = new System.Drawing.Point(289, 29);
            this._AxAeEntrybox12.Name = "_AxAeEntrybox12";
            this._AxAeEntrybox12.Size = new System.Drawing.Size(118, 22);
            this._AxAeEntrybox12.TabIndex = 149;
            this._AxAeEntrybox12.Value = null;
            // 
            // _AxAeEntrybox9
            // 
            this._AxAeEntrybox9.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._AxAeEntrybox9.Location = new System.Drawing.Point(559, 5);
            this._AxAeEntrybox9.Name = "_AxAeEntrybox9";
            this._AxAeEntrybox9.Size = new System.Drawing.Size(118, 22);
            this._AxAeEntrybox9.TabIndex = 152;
            this._AxAeEntrybox9.Value = null;
            // 
            // _AxAeEntrybox10
            // 
            this._AxAeEntrybox10.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._AxAeEntrybox10.Location = new System.Drawing.Point(559, 29);
            this._AxAeEntrybox10.Name = "_AxAeEntrybox10";
            this._AxAeEntrybox10.Size = new System.Drawing.Size(118, 22);
            this._AxAeEntrybox10.TabIndex = 154;
            this._AxAeEntrybox10.Value = null;
            // 
            // _AxAeEntrybox11
            // 
            this._AxAeEntrybox11.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._AxAeEntrybox11.Location = new System.Drawing.Point(559, 53);
            this._AxAeEntrybox11.Name = "_AxAeEntrybox11";
            this._AxAeEntrybox11.Size = new System.Drawing.Size(118, 22);
            this._AxAeEntrybox11.TabIndex = 156;
            this._AxAeEntrybox11.Value = null;
            // 
            // _Label12
            // 
            this._Label12.Location = new System.Drawing.Point(681, 53);
            this._Label12.Name = "_Label12";
            this._Label12.Size = new System.Drawing.Size(8, 22);
            this._Label12.TabIndex = 167;
            this._Label12.Text = "-";
            // 
            // _Label13
            // 
            this._Label13.Location = new System.Drawing.Point(681, 29);
            this._Label13.Name = "_Label13";
            this._Label13.Size = new System.Drawing.Size(8, 22);
            this._Label13.TabIndex = 166;
            this._Label13.Text = "-";
            // 
            // _Label4
            // 
            this._Label4.Location = new System.Drawing.Point(681, 5);
            this._Label4.Name = "_Label4";
            this._Label4.Size = new System.Drawing.Size(8, 22);
            this._Label4.TabIndex = 165;
            this._Label4.Text = "-";
            // 
            // _Label3
            // 
            this._Label3.Location = new System.Drawing.Point(277, 53);
            this._Label3.Name = "_Label3";
            this._Label3.Size = new System.Drawing.Size(8, 22);
            this._Label3.TabIndex = 164;
            this._Label3.Text = "-";
            // 
            // _AxAeEntrybox5
            // 
            this._AxAeEntrybox5.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._AxAeEntrybox5.Location = new System.Drawing.Point(289, 53);
            this._AxAeEntrybox5.Name = "_AxAeEntrybox5";
            this._AxAeEntrybox5.Size = new System.Drawing.Size(118, 22);
            this._AxAeEntrybox5.TabIndex = 151;
            this._AxAeEntrybox5.Value = null;
            // 
            // _AxAeEntrybox3
            // 
            this._AxAeEntrybox3.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._AxAeEntrybox3.Location = new System.Drawing.Point(693, 5);
            this._AxAeEntrybox3.Name = "_AxAeEntrybox3";
            this._AxAeEntrybox3.Size = new System.Drawing.Size(118, 22);
            this._AxAeEntrybox3.TabIndex = 153;
            this._AxAeEntrybox3.Value = null;
            // 
            // _Label7
            // 
            this._Label7.Location = new System.Drawing.Point(7, 53);
            this._Label7.Name = "_Label7";
            this._Label7.Size = new System.Drawing.Size(144, 22);
            this._Label7.TabIndex = 159;
            this._Label7.Text = "Send PO Between";
            // 
            // _AxAeEntrybox2
            // 
            this._AxAeEntrybox2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._AxAeEntrybox2.Location = new System.Drawing.Point(693, 29);
            this._AxAeEntrybox2.Name = "_AxAeEntrybox2";
            this._AxAeEntrybox2.Size = new System.Drawing.Size(118, 22);
            this._AxAeEntrybox2.TabIndex = 155;
            this._AxAeEntrybox2.Value = null;
            // 
            // _Label6
            // 
            this._Label6.Location = new System.Drawing.Point(7, 29);
            this._Label6.Name = "_Label6";
            this._Label6.Size = new System.Drawing.Size(144, 22);
            this._Label6.TabIndex = 158;
            this._Label6.Text = "Req Ship Date Between";
            // 
            // _Label11
            // 
            this._Label11.Location = new System.Drawing.Point(411, 53);
            this._Label11.Name = "_Label11";
            this._Label11.Size = new System.Drawing.Size(144, 22);
            this._Label11.TabIndex = 162;
            this._Label11.Text = "Received Date Between";
            // 
            // _Label10
            // 
            this._Label10.Location = new System.Drawing.Point(411, 29);
            this._Label10.Name = "_Label10";
            this._Label10.Size = new System.Drawing.Size(144, 22);
            this._Label10.TabIndex = 161;
            this._Label10.Text = "Ship Date Between";
            // 
            // _Label9
            // 
            this._Label9.Location = new System.Drawing.Point(411, 5);
            this._Label9.Name = "_Label9";
            this._Label9.Size = new System.Drawing.Size(144, 22);
            this._Label9.TabIndex = 160;
            this._Label9.Text = "Ack Ship Date Between";
            // 
            // _AxAeEntrybox1
            // 
            this._AxAeEntrybox1.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._AxAeEntrybox1.Location = new System.Drawing.Point(693, 53);
            this._AxAeEntrybox1.Name = "_AxAeEntrybox1";
            this._AxAeEntrybox1.Size = new System.Drawing.Size(118, 22);
            this._AxAeEntrybox1.TabIndex = 157;
            this._AxAeEntrybox1.Value = null;
            // 
            // _datepicker1
            // 
            this._datepicker1.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._datepicker1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._datepicker1.Location = new System.Drawing.Point(289, 5);
            this._datepicker1.Name = "_datepicker1";
            this._datepicker1.Size = new System.Drawing.Size(118, 22);
            this._datepicker1.TabIndex = 147;
            this._datepicker1.Value = null;
            // 
            // _Button1
            // 
            this._Button1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(105)))), ((int)(((byte)(146)))));
            this._Button1.Location = new System.Drawing.Point(761, 99);
            this._Button1.Name = "_Button1";
            this._Button1.Size = new System.Drawing.Size(50, 23);
            this._Button1.TabIndex = 0;
            this._Button1.Text = "Search";
            this._Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // _Panel1
            // 
            this._Panel1.Controls.Add(this.btnRefresh);
            this._Panel1.Controls.Add(this._btnDeletePO);
            this._Panel1.Controls.Add(this._UltraButton6);
            this._Panel1.Controls.Add(this._UltraButton2);
            this._Panel1.Controls.Add(this._UltraButton5);
            this._Panel1.Controls.Add(this._UltraButton4);
            this._Panel1.Controls.Add(this._UltraButton1);
            this._Panel1.Controls.Add(this._btnPrint);
            this._Panel1.Controls.Add(this._cboGridVendor);
            this._Panel1.Controls.Add(this._Button2);
            this._Panel1.Controls.Add(this._Label18);
            this._Panel1.Controls.Add(this._Label16);
            this._Panel1.Controls.Add(this._Button1);
            this._Panel1.Controls.Add(this._TextComboBox1);
            this._Panel1.Controls.Add(this._datepicker1);
            this._Panel1.Controls.Add(this._AxAeEntryBox8);
            this._Panel1.Controls.Add(this._AxAeEntrybox1);
            this._Panel1.Controls.Add(this._Label8);
            this._Panel1.Controls.Add(this._Label9);
            this._Panel1.Controls.Add(this._AxAeEntrybox7);
            this._Panel1.Controls.Add(this._Label10);
            this._Panel1.Controls.Add(this._Label2);
            this._Panel1.Controls.Add(this._Label11);
            this._Panel1.Controls.Add(this._AxAeEntrybox6);
            this._Panel1.Controls.Add(this._Label6);
            this._Panel1.Controls.Add(this._AxAeEntrybox2);
            this._Panel1.Controls.Add(this._Label17);
            this._Panel1.Controls.Add(this._Label7);
            this._Panel1.Controls.Add(this._datepicker2);
            this._Panel1.Controls.Add(this._AxAeEntrybox3);
            this._Panel1.Controls.Add(this._AxAeEntrybox12);
            this._Panel1.Controls.Add(this._AxAeEntrybox5);
            this._Panel1.Controls.Add(this._AxAeEntrybox9);
            this._Panel1.Controls.Add(this._Label3);
            this._Panel1.Controls.Add(this._AxAeEntrybox10);
            this._Panel1.Controls.Add(this._Label4);
            this._Panel1.Controls.Add(this._AxAeEntrybox11);
            this._Panel1.Controls.Add(this._Label13);
            this._Panel1.Controls.Add(this._Label12);
            this._Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this._Panel1.Location = new System.Drawing.Point(0, 0);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Size = new System.Drawing.Size(822, 158);
            this._Panel1.TabIndex = 9;
            // 
            // _btnDeletePO
            // 
            this._btnDeletePO.Location = new System.Drawing.Point(724, 128);
            this._btnDeletePO.Name = "_btnDeletePO";
            this._btnDeletePO.Size = new System.Drawing.Size(87, 23);
            this._btnDeletePO.TabIndex = 182;
            this._btnDeletePO.Text = "Delete P.O.";
            this._btnDeletePO.Click += new System.EventHandler(this.btnDeletePO_Click);
            // 
            // _UltraButton6
            // 
            this._UltraButton6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(105)))), ((int)(((byte)(146)))));
            this._UltraButton6.Location = new System.Drawing.Point(545, 99);
            this._UltraButton6.Name = "_UltraButton6";
            this._UltraButton6.Size = new System.Drawing.Size(105, 23);
            this._UltraButton6.TabIndex = 181;
            this._UltraButton6.Text = "Generate .SIF";
            this._UltraButton6.Visible = false;
            // 
            // _UltraButton2
            // 
            this._UltraButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(105)))), ((int)(((byte)(146)))));
            this._UltraButton2.Location = new System.Drawing.Point(654, 99);
            this._UltraButton2.Name = "_UltraButton2";
            this._UltraButton2.Size = new System.Drawing.Size(105, 23);
            this._UltraButton2.TabIndex = 180;
            this._UltraButton2.Text = "Generate XML";
            this._UltraButton2.Visible = false;
            // 
            // _UltraButton5
            // 
            this._UltraButton5.Location = new System.Drawing.Point(7, 128);
            this._UltraButton5.Name = "_UltraButton5";
            this._UltraButton5.Size = new System.Drawing.Size(175, 23);
            this._UltraButton5.TabIndex = 179;
            this._UltraButton5.Text = "Receive (Acknowledgments)";
            this._UltraButton5.Click += new System.EventHandler(this.UltraButton5_Click);
            // 
            // _UltraButton4
            // 
            this._UltraButton4.Location = new System.Drawing.Point(188, 128);
            this._UltraButton4.Name = "_UltraButton4";
            this._UltraButton4.Size = new System.Drawing.Size(175, 23);
            this._UltraButton4.TabIndex = 178;
            this._UltraButton4.Text = "Receive (Purchase Orders)";
            this._UltraButton4.Visible = false;
            this._UltraButton4.Click += new System.EventHandler(this.UltraButton4_Click);
            // 
            // _UltraButton1
            // 
            this._UltraButton1.Location = new System.Drawing.Point(36, 99);
            this._UltraButton1.Name = "_UltraButton1";
            this._UltraButton1.Size = new System.Drawing.Size(135, 23);
            this._UltraButton1.TabIndex = 177;
            this._UltraButton1.Text = "Enter Acknowledgment";
            this._UltraButton1.Visible = false;
            this._UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // _btnPrint
            // 
            this._btnPrint.Location = new System.Drawing.Point(545, 128);
            this._btnPrint.Name = "_btnPrint";
            this._btnPrint.Size = new System.Drawing.Size(92, 23);
            this._btnPrint.TabIndex = 176;
            this._btnPrint.Text = "Print P.O.\'s";
            this._btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // _cboGridVendor
            // 
            this._cboGridVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboGridVendor.AutoSize = false;
            this._cboGridVendor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this._cboGridVendor.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.VerticalResize;
            this._cboGridVendor.Location = new System.Drawing.Point(-800, -1200);
            this._cboGridVendor.Name = "_cboGridVendor";
            this._cboGridVendor.Size = new System.Drawing.Size(243, 20);
            this._cboGridVendor.TabIndex = 175;
            // 
            // _UltraSplitter1
            // 
            this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this._UltraSplitter1.Location = new System.Drawing.Point(0, 158);
            this._UltraSplitter1.Name = "_UltraSplitter1";
            this._UltraSplitter1.RestoreExtent = 127;
            this._UltraSplitter1.Size = new System.Drawing.Size(822, 6);
            this._UltraSplitter1.TabIndex = 11;
            // 
            // _pnlResults
            // 
            this._pnlResults.Dock = System.Windows.Forms.DockStyle.Top;
            this._pnlResults.Location = new System.Drawing.Point(0, 0);
            this._pnlResults.Name = "_pnlResults";
            this._pnlResults.Size = new System.Drawing.Size(822, 192);
            this._pnlResults.TabIndex = 0;
            // 
            // _ctlInventoryAcknowledgments_Fill_Panel
            // 
            this._ctlInventoryAcknowledgments_Fill_Panel.Controls.Add(this._Panel2);
            this._ctlInventoryAcknowledgments_Fill_Panel.Controls.Add(this._UltraSplitter3);
            this._ctlInventoryAcknowledgments_Fill_Panel.Controls.Add(this._pnlResults);
            this._ctlInventoryAcknowledgments_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this._ctlInventoryAcknowledgments_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ctlInventoryAcknowledgments_Fill_Panel.Location = new System.Drawing.Point(0, 164);
            this._ctlInventoryAcknowledgments_Fill_Panel.Name = "_ctlInventoryAcknowledgments_Fill_Panel";
            this._ctlInventoryAcknowledgments_Fill_Panel.Size = new System.Drawing.Size(822, 497);
            this._ctlInventoryAcknowledgments_Fill_Panel.TabIndex = 16;
            // 
            // _Panel2
            // 
            this._Panel2.Controls.Add(this._UltraSplitter2);
            this._Panel2.Controls.Add(this._pnlVendorInvoices);
            this._Panel2.Controls.Add(this._pnlAcknowledgments);
            this._Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel2.Location = new System.Drawing.Point(0, 198);
            this._Panel2.Name = "_Panel2";
            this._Panel2.Size = new System.Drawing.Size(822, 299);
            this._Panel2.TabIndex = 2;
            // 
            // _UltraSplitter2
            // 
            this._UltraSplitter2.Location = new System.Drawing.Point(464, 0);
            this._UltraSplitter2.Name = "_UltraSplitter2";
            this._UltraSplitter2.RestoreExtent = 0;
            this._UltraSplitter2.Size = new System.Drawing.Size(6, 299);
            this._UltraSplitter2.TabIndex = 2;
            // 
            // _pnlVendorInvoices
            // 
            this._pnlVendorInvoices.Controls.Add(this._UltraGroupBox3);
            this._pnlVendorInvoices.Controls.Add(this._Button3);
            this._pnlVendorInvoices.Controls.Add(this._UltraButton3);
            this._pnlVendorInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlVendorInvoices.Location = new System.Drawing.Point(464, 0);
            this._pnlVendorInvoices.Name = "_pnlVendorInvoices";
            this._pnlVendorInvoices.Size = new System.Drawing.Size(358, 299);
            this._pnlVendorInvoices.TabIndex = 3;
            // 
            // _UltraGroupBox3
            // 
            this._UltraGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._UltraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this._UltraGroupBox3.Location = new System.Drawing.Point(8, 3);
            this._UltraGroupBox3.Name = "_UltraGroupBox3";
            this._UltraGroupBox3.Size = new System.Drawing.Size(347, 263);
            this._UltraGroupBox3.TabIndex = 315;
            this._UltraGroupBox3.Text = "Vendor Invoices";
            // 
            // _Button3
            // 
            this._Button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance26.Image = global::mirevik.My.Resources.Resources.Delete_16x16;
            this._Button3.Appearance = appearance26;
            this._Button3.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this._Button3.Location = new System.Drawing.Point(144, 272);
            this._Button3.Name = "_Button3";
            this._Button3.ShowFocusRect = false;
            this._Button3.Size = new System.Drawing.Size(101, 22);
            this._Button3.TabIndex = 317;
            this._Button3.Text = "Delete Invoice";
            this._Button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // _UltraButton3
            // 
            this._UltraButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance27.Image = global::mirevik.My.Resources.Resources.Add_16x16;
            this._UltraButton3.Appearance = appearance27;
            this._UltraButton3.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this._UltraButton3.Location = new System.Drawing.Point(251, 271);
            this._UltraButton3.Name = "_UltraButton3";
            this._UltraButton3.ShowFocusRect = false;
            this._UltraButton3.Size = new System.Drawing.Size(83, 22);
            this._UltraButton3.TabIndex = 316;
            this._UltraButton3.Text = "Add Invoice";
            this._UltraButton3.Click += new System.EventHandler(this.UltraButton3_Click);
            // 
            // _pnlAcknowledgments
            // 
            this._pnlAcknowledgments.Controls.Add(this._UltraGroupBox2);
            this._pnlAcknowledgments.Controls.Add(this._Button5);
            this._pnlAcknowledgments.Controls.Add(this._Button4);
            this._pnlAcknowledgments.Dock = System.Windows.Forms.DockStyle.Left;
            this._pnlAcknowledgments.Location = new System.Drawing.Point(0, 0);
            this._pnlAcknowledgments.Name = "_pnlAcknowledgments";
            this._pnlAcknowledgments.Size = new System.Drawing.Size(464, 299);
            this._pnlAcknowledgments.TabIndex = 1;
            // 
            // _UltraGroupBox2
            // 
            this._UltraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._UltraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this._UltraGroupBox2.Location = new System.Drawing.Point(3, 3);
            this._UltraGroupBox2.Name = "_UltraGroupBox2";
            this._UltraGroupBox2.Size = new System.Drawing.Size(458, 263);
            this._UltraGroupBox2.TabIndex = 317;
            this._UltraGroupBox2.Text = "Acknowledgements";
            // 
            // _Button5
            // 
            this._Button5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance28.Image = global::mirevik.My.Resources.Resources.Add_16x16;
            this._Button5.Appearance = appearance28;
            this._Button5.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this._Button5.Location = new System.Drawing.Point(302, 271);
            this._Button5.Name = "_Button5";
            this._Button5.ShowFocusRect = false;
            this._Button5.Size = new System.Drawing.Size(139, 22);
            this._Button5.TabIndex = 318;
            this._Button5.Text = "Add Acknowledgement";
            this._Button5.Click += new System.EventHandler(this.Button5_Click);
            // 
            // _Button4
            // 
            this._Button4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance29.Image = global::mirevik.My.Resources.Resources.Delete_16x16;
            this._Button4.Appearance = appearance29;
            this._Button4.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this._Button4.Location = new System.Drawing.Point(150, 271);
            this._Button4.Name = "_Button4";
            this._Button4.ShowFocusRect = false;
            this._Button4.Size = new System.Drawing.Size(146, 22);
            this._Button4.TabIndex = 319;
            this._Button4.Text = "Delete Acknowledgement";
            this._Button4.Click += new System.EventHandler(this.Button4_Click);
            // 
            // _UltraSplitter3
            // 
            this._UltraSplitter3.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter3.Dock = System.Windows.Forms.DockStyle.Top;
            this._UltraSplitter3.Location = new System.Drawing.Point(0, 192);
            this._UltraSplitter3.Name = "_UltraSplitter3";
            this._UltraSplitter3.RestoreExtent = 192;
            this._UltraSplitter3.Size = new System.Drawing.Size(822, 6);
            this._UltraSplitter3.TabIndex = 4;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(447, 128);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(92, 23);
            this.btnRefresh.TabIndex = 183;
            this.btnRefresh.Text = "Refresh Grid";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // ViewInvPOs
            // 
            this.AccessibleDescription = "View Inventory Purchase Orders";
            this.Controls.Add(this._ctlInventoryAcknowledgments_Fill_Panel);
            this.Controls.Add(this._UltraSplitter1);
            this.Controls.Add(this._Panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ViewInvPOs";
            this.Size = new System.Drawing.Size(822, 661);
            ((System.ComponentModel.ISupportInitialize)(this._TextComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntryBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._datepicker2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeEntrybox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._datepicker1)).EndInit();
            this._Panel1.ResumeLayout(false);
            this._Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboGridVendor)).EndInit();
            this._ctlInventoryAcknowledgments_Fill_Panel.ResumeLayout(false);
            this._Panel2.ResumeLayout(false);
            this._pnlVendorInvoices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox3)).EndInit();
            this._pnlAcknowledgments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox2)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Discards any search criteria and reloads every order of the warehouse.
        /// </summary>
        private void Button2_Click(System.Object sender, System.EventArgs e)
		{
			LoadOpenPOs();
		}
        private Infragistics.Win.UltraWinGrid.UltraGrid _AckGrid;

        /// <summary>
        /// Setting this property moves the double-click handler from the old acknowledgement grid
        /// to the new one.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid AckGrid
        {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _AckGrid;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				if (_AckGrid != null) {
					_AckGrid.DoubleClickRow -= AckGrid_DoubleClickRow;
				}
				_AckGrid = value;
				if (_AckGrid != null) {
					_AckGrid.DoubleClickRow += AckGrid_DoubleClickRow;
				}
			}
		}
        private Infragistics.Win.UltraWinGrid.UltraGrid _InvGrid;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _txtLayout;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _txtColumn;

        /// <summary>
        /// Only the edit-mode, selection and double-click handlers are wired here.
        /// InvGrid_AfterCellUpdate is attached and detached by the edit-mode handlers themselves.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid InvGrid
        {
			[System.Diagnostics.DebuggerStepThrough()]
			 get {
				return _InvGrid;
			}
			[System.Diagnostics.DebuggerStepThrough()]
			set {
				if (_InvGrid != null) {
					_InvGrid.AfterEnterEditMode -= InvGrid_AfterEnterEditMode;
					_InvGrid.AfterExitEditMode -= InvGrid_AfterExitEditMode;
					_InvGrid.AfterSelectChange -= InvGrid_AfterSelectChange;
					_InvGrid.DoubleClickRow -= InvGrid_DoubleClickRow;
				}
				_InvGrid = value;
				if (_InvGrid != null) {
					_InvGrid.AfterEnterEditMode += InvGrid_AfterEnterEditMode;
					_InvGrid.AfterExitEditMode += InvGrid_AfterExitEditMode;
					_InvGrid.AfterSelectChange += InvGrid_AfterSelectChange;
					_InvGrid.DoubleClickRow += InvGrid_DoubleClickRow;
				}
			}
		}
		/// <summary>
		/// Builds a DataSet with two tables, POs and Acks, related on POID, so the grid shows each
		/// order with its acknowledgements as a child band. Afterwards only the Vendor and
		/// IssuedToVendorOn columns of band 0 are set to be editable by click, and Vendor gets
		/// cboGridVendor as its editor.
		/// </summary>
		public void LoadOpenPOs()
		{
			
			DataSet posDS = new DataSet("OpenPOs");
			
			// invWarehouseID is an int, so it is concatenated as a bare number; for warehouse 3
			// the query ends "where InvWarehouseID = 3".
			DataTable dt = subs.CreateDataTable("Select * from InventoryPOSearch where InvWarehouseID = " + invWarehouseID);
			dt.TableName = "POs";
			posDS.Tables.Add(dt);
            // The subquery repeats the warehouse filter, so every acknowledgement's POID has a
            // parent row. The relation added below creates a foreign key constraint, which would
            // reject an orphan child.
            DataTable ackDT = subs.CreateDataTable("Select * from AcknowledgementView where POID in (Select POID from InventoryPOSearch where InvWarehouseID = " + invWarehouseID + ")");
			ackDT.TableName = "Acks";
			posDS.Tables.Add(ackDT);
			// Both tables must contain a POID column, or the Columns lookup yields null and the
			// relation cannot be created.
			posDS.Relations.Add("Acknow", dt.Columns["POID"], ackDT.Columns["POID"]);
			this.invPOGrid.DataSource = posDS;
			
			// Set after DataSource, once the bands exist for the named layout to apply to.
			this.invPOCTl.GridName = "Inventory PO Search V7";
			
			this.invPOGrid.DisplayLayout.Bands[0].Columns["Vendor"].CellActivation = Activation.AllowEdit;
			this.invPOGrid.DisplayLayout.Bands[0].Columns["Vendor"].CellClickAction = CellClickAction.EditAndSelectText;
			this.invPOGrid.DisplayLayout.Bands[0].Columns["IssuedToVendorOn"].CellActivation = Activation.AllowEdit;
			this.invPOGrid.DisplayLayout.Bands[0].Columns["IssuedToVendorOn"].CellClickAction = CellClickAction.EditAndSelectText;
			// An edit through this editor puts vendor display text in the cell.
			// invPOGrid_AfterCellUpdate turns that text back into a CompanyID.
			this.invPOGrid.DisplayLayout.Bands[0].Columns["Vendor"].EditorComponent = this.cboGridVendor;
		}
		
		/// <summary>
		/// Builds one WHERE clause from the filled criteria. The first criterion starts "Select *
		/// from InventoryPOSearch where ..." and each later one appends " and ...". SQL ?? "" turns
		/// the initial null into "", so the "" case means no criterion yet. Range criteria are used
		/// only when both ends are set. For example, a ship range plus vendor 12 gives "... where
		/// ShipDate between 'a' and 'b' and VendorID = 12". No InvWarehouseID condition is added
		/// here.
		/// </summary>
		private void Button1_Click(System.Object sender, System.EventArgs e)
		{
			
			string tableName = "InventoryPOSearch";
			string SQL = null;
			
			// Date values are inserted through their default string conversion, inside quotes.
			if (AxAeEntrybox6.Value != null && AxAeEntrybox12.Value != null) {
				SQL = "Select * from " + tableName + " where RequestedShipDate between '" + AxAeEntrybox6.Value + "' and '" + AxAeEntrybox12.Value + "'";
			}
			
			if (AxAeEntrybox7.Value != null && AxAeEntrybox5.Value != null) {
				switch (SQL ?? "") {
					case "":
						SQL = "Select * from " + tableName + " where SendOn between '" + AxAeEntrybox7.Value + "' and '" + AxAeEntrybox5.Value + "'";
						break;
					default:
						SQL += " and SendOn between '" + AxAeEntrybox7.Value + "' and '" + AxAeEntrybox5.Value + "'";
						break;
				}
			}

            // An empty text adds nothing. Otherwise single quotes in the number are doubled before
            // quoting, so "O'B" becomes 'O''B'.
            switch (AxAeEntryBox8.Text ?? "") {
                case "":
                    break;
                default:
                    switch (SQL ?? "") {
                        case "":
                            SQL = "Select * from " + tableName + " where AcknowledgementNumber = '" + AxAeEntryBox8.Text.Replace("'", "''") + "'";
                            break;
                        default:
                            SQL += " and AcknowledgementNumber = '" + AxAeEntryBox8.Text.Replace("'", "''") + "'";
                            break;
                    }
                    break;
            }

			// datepicker1 is the upper bound and uses a strict less-than, so rows created exactly
			// at that value are excluded.
			if (datepicker1.Value != null) {
				switch (SQL ?? "") {
					case "":
						SQL = "Select * from " + tableName + " where CreateDate < '" + datepicker1.Value + "'";
						break;
					default:
						SQL += " and CreateDate < '" + datepicker1.Value + "'";
						break;
				}
			}

			// datepicker2 is the lower bound, also strict. With both set, CreateDate must fall
			// strictly between them.
			if (datepicker2.Value != null) {
				switch (SQL ?? "") {
					case "":
						SQL = "Select * from " + tableName + " where CreateDate > '" + datepicker2.Value + "'";
						break;
					default:
						SQL += " and CreateDate > '" + datepicker2.Value + "'";
						break;
				}
			}

			if (AxAeEntrybox9.Value != null && AxAeEntrybox3.Value != null) {
				switch (SQL ?? "") {
					case "":
						SQL = "Select * from " + tableName + " where ackShipDate between '" + AxAeEntrybox9.Value + "' and '" + AxAeEntrybox3.Value + "'";
						break;
					default:
						SQL += " and AckShipDate between '" + AxAeEntrybox9.Value + "' and '" + AxAeEntrybox3.Value + "'";
						break;
				}
			}

			if (AxAeEntrybox10.Value != null && AxAeEntrybox2.Value != null) {
				switch (SQL ?? "") {
					case "":
						SQL = "Select * from " + tableName + " where ShipDate between '" + AxAeEntrybox10.Value + "' and '" + AxAeEntrybox2.Value + "'";
						break;
					default:
						SQL += " and ShipDate between '" + AxAeEntrybox10.Value + "' and '" + AxAeEntrybox2.Value + "'";
						break;
				}
			}

			if (AxAeEntrybox11.Value != null && AxAeEntrybox1.Value != null) {
				switch (SQL ?? "") {
					case "":
						SQL = "Select * from " + tableName + " where ReceivedDate between '" + AxAeEntrybox11.Value + "' and '" + AxAeEntrybox1.Value + "'";
						break;
					default:
						SQL += " and ReceivedDate between '" + AxAeEntrybox11.Value + "' and '" + AxAeEntrybox1.Value + "'";
						break;
				}
			}

			// SelectedIndex of -1 means no vendor is chosen. The chosen Value is appended
			// unquoted, as a number.
			if (TextComboBox1.SelectedIndex > -1) {
				switch (SQL ?? "") {
					case "":
						SQL = "Select * from " + tableName + " where VendorID = " + TextComboBox1.Value;
						break;
					default:
						SQL += " and VendorID = " + TextComboBox1.Value;
						break;
				}
			}

			// With no criteria the user gets a message and the grid keeps its current rows.
			switch (SQL ?? "") {
                case "":
                    Interaction.MsgBox("No criteria supplied to search.  Please choose criteria before searching.");
                    break;
                default:
                    DataSet posDS = new DataSet("POsearch");
                    DataTable dt = subs.CreateDataTable(SQL);
                    dt.TableName = "POs";
                    posDS.Tables.Add(dt);
                    // The child query reuses the same filter as a subquery by swapping the select
                    // list. For example, "Select * from InventoryPOSearch where VendorID = 12"
                    // becomes "... where POID in (Select POID from InventoryPOSearch where
                    // VendorID = 12)".
                    DataTable ackDT = subs.CreateDataTable("Select * from AcknowledgementView where POID in (" + SQL.Replace("Select * from", "Select POID from") + ")");
                    ackDT.TableName = "Acks";
                    posDS.Tables.Add(ackDT);
                    posDS.Relations.Add("Acknow", dt.Columns["POID"], ackDT.Columns["POID"]);
                    this.invPOGrid.DataSource = posDS;
                    this.invPOGrid.DataSource = subs.CreateDataTable(SQL);
                    
                    // Uses the same grid name as LoadOpenPOs and the same two editable columns.
                    this.invPOCTl.GridName = "Inventory PO Search V7";

                    this.invPOGrid.DisplayLayout.Bands[0].Columns["Vendor"].CellActivation = Activation.AllowEdit;
                    this.invPOGrid.DisplayLayout.Bands[0].Columns["Vendor"].CellClickAction = CellClickAction.EditAndSelectText;
                    this.invPOGrid.DisplayLayout.Bands[0].Columns["IssuedToVendorOn"].CellActivation = Activation.AllowEdit;
                    this.invPOGrid.DisplayLayout.Bands[0].Columns["IssuedToVendorOn"].CellClickAction = CellClickAction.EditAndSelectText;
                    this.invPOGrid.DisplayLayout.Bands[0].Columns["Vendor"].EditorComponent = this.cboGridVendor;
                    break;
			}
		}
		
		/// <summary>
		/// Expects at least one selected row. It reads the first row's POID, InvWarehouseID and
		/// CorporateDivisionID to construct InvPO, and PONum for its caption.
		/// </summary>
		public void LoadAPO()
		{
			
			InvPO f = new InvPO(Convert.ToInt32(this.invPOGrid.Selected.Rows[0].Cells["POID"].Value), Convert.ToInt32(this.invPOGrid.Selected.Rows[0].Cells["InvWarehouseID"].Value), Convert.ToInt32(this.invPOGrid.Selected.Rows[0].Cells["CorporateDivisionID"].Value));
			f.Text = "Inventory Purchase Order for " + this.invPOGrid.Selected.Rows[0].Cells["PONum"].Value;

            subs.AddNewMDIWindow(f);
		}
		
		private void MenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			EnterAckNo();
		}
		
		
		/// <summary>
		/// Opens a blank acknowledgement, with id 0, for the first selected order. With no
		/// selection it does nothing.
		/// </summary>
		public void EnterAckNo()
		{
			
			if (this.invPOGrid.Selected.Rows.Count > 0) {
				frmAcknowledgement acknow = new frmAcknowledgement(0, Convert.ToInt32(this.invPOGrid.Selected.Rows[0].Cells["POID"].Value));
				subs.AddV7ToolWindow(acknow, "Add / Edit Vendor Acknowledgement", null);
			}
		}
		
		private void MenuItem3_Click(System.Object sender, System.EventArgs e)
		{
			LoadAPO();
		}
		
		/// <summary>
		/// Opens the "InvPO" report for the first selected order's POID, passing the current user
		/// id and default dates.
		/// </summary>
		private void MenuItem5_Click(System.Object sender, System.EventArgs e)
		{
			
			if (this.invPOGrid.Selected.Rows.Count > 0) {
				frmReport v = new frmReport();
				v.Initialize();
				v.RunReport2("InvPO", Functions.UserID.ToString(), Convert.ToString(this.invPOGrid.Selected.Rows[0].Cells["POID"].Value), 0.ToString(), default(DateTime), default(DateTime));
				
				v.AccessibleDescription = "Inventory PO Report";
				subs.AddNewMDIWindow(v);
			}
			
		}
		
		/// <summary>
		/// Runs after an edit commits in the order grid. Only Vendor and IssuedToVendorOn are made
		/// editable, and a cell that becomes DBNull skips the whole block. Each write updates
		/// ProjectPurchaseOrders by the row's POID on a connection opened here and closed at the
		/// end.
		/// </summary>
		private void invPOGrid_AfterCellUpdate(System.Object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			
			if (!(e.Cell.Value == DBNull.Value)) {
				SqlConnection con = new SqlConnection(Functions.ADONet);
				SqlCommand com = new SqlCommand("", con);
				
				con.Open();
				
				// The issue date is passed as a parameter, so its type goes to the server
				// unchanged rather than as formatted text.
				if (e.Cell.Column.Key == "IssuedToVendorOn") {
					if (!(e.Cell.Row.Cells["IssuedToVendorOn"].Value is DBNull)) {
						com.CommandText = "Update ProjectPurchaseOrders set IssuedToVendorOn = @IssuedToVendorOn where poid = " + e.Cell.Row.Cells["POID"].Value;
						com.Parameters.AddWithValue("@IssuedToVendorOn", e.Cell.Row.Cells["IssuedToVendorOn"].Value);
						com.ExecuteNonQuery();
					} else {
						com.CommandText = "Update ProjectPurchaseOrders set IssuedToVendorOn = Null where poid = " + e.Cell.Row.Cells["POID"].Value;
						com.ExecuteNonQuery();
					}
				} else if (e.Cell.Column.Key == "Vendor") {
					
					if (!(e.Cell.Row.Cells["Vendor"].Value is DBNull)) {
						// The editor returns "CompanyName - LocationName" text, so the lookup
						// rebuilds that text from trimmed columns. A cell "X - Y" matches the
						// company whose trimmed name is X and trimmed location is Y.
						com.CommandText = "Select CompanyID from Companies where rtrim(CompanyName) + ' - ' + rtrim(LocationName) = @Vendor";
						com.Parameters.AddWithValue("@Vendor", Convert.ToString(e.Cell.Row.Cells["Vendor"].Value));
						// If nothing matches, ExecuteScalar returns null and Convert.ToInt32 gives
						// 0, so VendorID is written as 0.
						int venID = Convert.ToInt32(com.ExecuteScalar());
						com.CommandText = "Update ProjectPurchaseOrders set VendorID = " + venID + " where poid = " + e.Cell.Row.Cells["POID"].Value;
						com.ExecuteNonQuery();
					}
				}
				
				con.Close();
			}
			
		}
		/// <summary>
		/// Opens the active acknowledgement for editing, passing its ProjectPOAcknowledgementID
		/// together with its POID.
		/// </summary>
		private void AckGrid_DoubleClickRow(System.Object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			
			if (this.AckGrid.ActiveRow != null) {
				frmAcknowledgement acknow = new frmAcknowledgement(Convert.ToInt32(this.AckGrid.ActiveRow.Cells["ProjectPOAcknowledgementID"].Value), Convert.ToInt32(this.AckGrid.ActiveRow.Cells["POID"].Value));
				subs.AddV7ToolWindow(acknow, "Add / Edit Vendor Acknowledgement", null);
			}
			
		}
		
		/// <summary>
		/// Handles the static save event. Only the acknowledgement grid reloads; the order and
		/// invoice grids are left as they are, and ackID is not read.
		/// </summary>
		private void AcknowledgementUpdated(int ackID, int poID)
		{
			// A form for another order leaves the grid on the selected order's acknowledgements.
			if (this.invPOGrid.Selected.Rows.Count > 0 && Convert.ToInt32(this.invPOGrid.Selected.Rows[0].Cells["POID"].Value) == poID) {
				LoadAcknowledgements(poID);
			}
		}

		/// <summary>
		/// Runs the LoadPOAcknowledgements procedure as command text with the POID appended, for
		/// example "LoadPOAcknowledgements 57". SqlDataAdapter.Fill opens and closes the connection
		/// itself because it is closed on entry. Each call replaces the grid's DataSource with a
		/// new table.
		/// </summary>
		public void LoadAcknowledgements(int ackPOID)
		{
			
			SqlConnection con = new SqlConnection(Functions.ADONet);
			SqlCommand com = new SqlCommand();
			DataTable dt = new DataTable("Acknowledgements");
			
			SqlDataAdapter dap = new SqlDataAdapter(com);
			
			com.Connection = con;
			com.CommandText = "LoadPOAcknowledgements " + ackPOID;
			dap.Fill(dt);
			
			this.AckGrid.DataSource = dt;
			this.AckList.GridName = "New PO Acks";
		}
		
		/// <summary>
		/// Both lower grids follow the first selected order. When the selection becomes empty they
		/// keep showing the last order's rows.
		/// </summary>
		private void invPOGrid_AfterSelectChange(System.Object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			
			if (this.invPOGrid.Selected.Rows.Count > 0) {
				LoadAcknowledgements(Convert.ToInt32(this.invPOGrid.Selected.Rows[0].Cells["POID"].Value));
				ListInvoices(Convert.ToInt32(this.invPOGrid.Selected.Rows[0].Cells["POID"].Value));
			}
			
		}
		
		/// <summary>
		/// Group-by and other non-data rows are ignored; a data row opens the full order window.
		/// </summary>
		private void invPOGrid_DoubleClickRow(System.Object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			
			if (e.Row.IsDataRow) {
				LoadAPO();
			}
			
		}
		
		
		/// <summary>
		/// Between entering and leaving edit mode, a committed cell value reaches
		/// InvGrid_AfterCellUpdate and is written to the database.
		/// </summary>
		private void InvGrid_AfterEnterEditMode(object sender, System.EventArgs e)
		{
			InvGrid.AfterCellUpdate += InvGrid_AfterCellUpdate;
		}
		
		/// <summary>
		/// Detaching on exit keeps a single subscription. New DataSource assignments outside edit
		/// mode trigger no writes.
		/// </summary>
		private void InvGrid_AfterExitEditMode(object sender, System.EventArgs e)
		{
			InvGrid.AfterCellUpdate -= InvGrid_AfterCellUpdate;
		}
		
		/// <summary>
		/// With an active row, the delete-invoice button copies Button2's Enabled state; without
		/// one it is disabled.
		/// </summary>
		private void InvGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
		{
			
			if (this.InvGrid.ActiveRow != null) {
				this.Button3.Enabled = this.Button2.Enabled;
			} else {
				this.Button3.Enabled = false;
			}
		}
		
		/// <summary>
		/// Writes the edited QBInvoice or SendToAccounting value back to POInvoices by POInvoiceID,
		/// using parameters, through subs.PerformUpdateQry. Other columns and cells cleared to
		/// DBNull are ignored.
		/// </summary>
		private void InvGrid_AfterCellUpdate(System.Object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			
			if (!(e.Cell.Value == System.DBNull.Value)) {
				switch (e.Cell.Column.Key ?? "") {
					case "QBInvoice":
						SqlCommand com = new SqlCommand();
						com.CommandText = "Update POInvoices set QBinvoice = @QBInvoice where POInvoiceID = @POInvoiceID";
						com.Parameters.AddWithValue("@QBInvoice", e.Cell.Value);
						com.Parameters.AddWithValue("@POInvoiceID", e.Cell.Row.Cells["POInvoiceID"].Value);
						subs.PerformUpdateQry(com);
						break;
					case "SendToAccounting":
						SqlCommand com2 = new SqlCommand();
						com2.CommandText = "Update POInvoices set SendToAccounting = @SendToAccounting where POInvoiceID = @POInvoiceID";
						com2.Parameters.AddWithValue("@SendToAccounting", e.Cell.Value);
						com2.Parameters.AddWithValue("@POInvoiceID", e.Cell.Row.Cells["POInvoiceID"].Value);
						subs.PerformUpdateQry(com2);
						break;
				}
			}
			
		}
		/// <summary>
		/// Requires an active data row and Button2 enabled. CorporateDivisionID comes from the
		/// order grid's active row, while the invoice and PO ids come from the invoice row.
		/// </summary>
		private void InvGrid_DoubleClickRow(System.Object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			
			
			if (this.InvGrid.ActiveRow != null && this.InvGrid.ActiveRow.IsDataRow && this.Button2.Enabled) {
				ctlInvPOInvoice newPoInv2 = new ctlInvPOInvoice(Convert.ToInt32(this.invPOGrid.ActiveRow.Cells["CorporateDivisionID"].Value), Convert.ToInt32(this.InvGrid.ActiveRow.Cells["POInvoiceID"].Value), Convert.ToInt32(this.InvGrid.ActiveRow.Cells["POID"].Value));
				subs.AddV7ToolWindow(newPoInv2, "Add / Edit Purchase Order Payable", null);
				// Gives the invoice control a reference to this view. The control is added to its
				// tool window before StartMe and LoadExisting run.
				newPoInv2.frmPOShip = this;
				newPoInv2.Dock = DockStyle.Fill;
				newPoInv2.StartMe();
				newPoInv2.LoadExisting();
			}
			
		}
		
		
		
		/// <summary>
		/// Detaches the edit-mode handlers first and reattaches them after the reload, so repeated
		/// calls never stack duplicate subscriptions; removing a handler that is absent does
		/// nothing. For a POID of 0 or less the grid is left unchanged and the handlers stay
		/// detached.
		/// </summary>
		public void ListInvoices(int POID)
		{
			InvGrid.AfterEnterEditMode -= InvGrid_AfterEnterEditMode;
			InvGrid.AfterExitEditMode -= InvGrid_AfterExitEditMode;
			
            if (POID > 0) {
                SqlConnection con = new SqlConnection(Functions.ADONet);
                SqlCommand com = new SqlCommand();
                SqlDataAdapter dap = new SqlDataAdapter(com);
                
                com.Connection = con;
                DataTable dt = new DataTable("Invoices");

                // Like LoadAcknowledgements, the procedure name is sent as text with the id
                // appended, and Fill manages the connection.
                com.CommandText = "LoadPOInvoices2 " + POID;
                dap.Fill(dt);

                this.InvGrid.DataSource = dt;
                this.InvList.GridName = "New PO Invoice Grid";
                
                // Only SendToAccounting and QBInvoice are made editable. Clicking SendToAccounting
                // enters edit mode directly.
                this.InvGrid.DisplayLayout.Bands[0].Columns["SendToAccounting"].CellActivation = Activation.AllowEdit;
                this.InvGrid.DisplayLayout.Bands[0].Columns["SendToAccounting"].CellClickAction = CellClickAction.Edit;
                this.InvGrid.DisplayLayout.Bands[0].Columns["QBInvoice"].CellActivation = Activation.AllowEdit;
                this.InvGrid.DisplayLayout.Bands[0].Columns["SendToAccounting"].CellClickAction = CellClickAction.Edit;
                InvGrid.AfterEnterEditMode += InvGrid_AfterEnterEditMode;
                InvGrid.AfterExitEditMode += InvGrid_AfterExitEditMode;
			}
		}
		
		/// <summary>
		/// For each selected order, the user may stamp IssuedToVendorOn with the current time. That
		/// write is followed by LoadOpenPOs. The report window then opens whether or not the date
		/// was stamped.
		/// </summary>
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			
			foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.invPOGrid.Selected.Rows) {
				DialogResult ret = MessageBox.Show("Would you like to set the Issued To Vendor Date for the Purchase Order " + row.Cells["PONum"].Value + " to Today?", "Issue To Vendor", MessageBoxButtons.YesNo);
				
				if (ret == DialogResult.Yes) {
					SqlConnection connection = new SqlConnection(Functions.ADONet);
					SqlCommand com = new SqlCommand("", connection);
					
					connection.Open();
					// DateTime.Now is inserted as its default string form inside quotes, not as a
					// parameter.
					com.CommandText = "Update ProjectPurchaseOrders set IssuedToVendorOn = '" + DateTime.Now + "' where poid = " + row.Cells["POID"].Value;
					com.ExecuteNonQuery();
					
					LoadOpenPOs();
				}
				
                NewReport v = new NewReport("InvPO", Functions.UserID.ToString(), Convert.ToString(row.Cells["POID"].Value), 0.ToString(), default(DateTime?), default(DateTime?));

                v.AccessibleDescription = "Inventory PO # " + row.Cells["POID"].Value + " for " + row.Cells["Vendor"].Value;
                subs.AddNewMDIWindow(v);
			}
		}
		
		/// <summary>
		/// Opens one blank acknowledgement window per selected order, each titled with that order's
		/// POID.
		/// </summary>
		private void UltraButton1_Click(object sender, System.EventArgs e)
		{
			
			if (this.invPOGrid.Selected.Rows.Count > 0) {
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.invPOGrid.Selected.Rows) {
					frmAcknowledgement acknow = new frmAcknowledgement(0, Convert.ToInt32(row.Cells["POID"].Value));
					subs.AddV7ToolWindow(acknow, "Add / Edit Vendor Acknowledgement for PO# " + row.Cells["POID"].Value, null);
				}
			} else {
				Interaction.MsgBox("No purchase order selected to add an acknowledgement.");
			}
		}
		
		/// <summary>
		/// Only the first selected order is used. isNew is set before the window is shown.
		/// </summary>
		private void Button5_Click(System.Object sender, System.EventArgs e)
		{
			if (this.invPOGrid.Selected.Rows.Count > 0) {
				frmAcknowledgement acknow = new frmAcknowledgement(0, Convert.ToInt32(this.invPOGrid.Selected.Rows[0].Cells["POID"].Value));
				acknow.isNew = true;
				subs.AddV7ToolWindow(acknow, "Add / Edit Vendor Acknowledgement for PO# " + this.invPOGrid.Selected.Rows[0].Cells["POID"].Value, null);
			} else {
				Interaction.MsgBox("No purchase order selected to add an acknowledgement.");
			}
		}
		
		/// <summary>
		/// After a confirmation, each selected acknowledgement is deleted through
		/// DeleteAcknowledgement and stock items pointing at it lose their AcknowledgementID. A
		/// single statement then removes ProjectPOItemsAckQty rows whose acknowledgement no longer
		/// exists. That cleanup must run after all the deletes to catch every removed id. Only the
		/// acknowledgement grid reloads.
		/// </summary>
		private void Button4_Click(System.Object sender, System.EventArgs e)
		{
			
			SqlConnection con = new SqlConnection(Functions.ADONet);
			SqlCommand command = new SqlCommand("", con);
			
			if (Interaction.MsgBox("Are you sure you want to delete the selected item(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes) {
				con.Open();
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in AckGrid.Selected.Rows) {
					command.CommandText = "DeleteAcknowledgement " + row.Cells["ProjectPOAcknowledgementID"].Value;
					command.ExecuteNonQuery();
					
					command.CommandText = "Update InventoryStockItems set AcknowledgementID = Null where AcknowledgementID = " + row.Cells["ProjectPOAcknowledgementID"].Value;
					command.ExecuteNonQuery();
				}
				command.CommandText = "Delete from ProjectPOItemsAckQty where ProjectPOAcknowledgementID not in (select ProjectPOAcknowledgementID from ProjectPurchaseOrderAcknowledgements)";
				command.ExecuteNonQuery();
				con.Close();
				
				if (this.invPOGrid.Selected.Rows.Count > 0) {
					LoadAcknowledgements(Convert.ToInt32(this.invPOGrid.Selected.Rows[0].Cells["POID"].Value));
				}
			}
		}
		
		/// <summary>
		/// Opens a blank invoice editor, with invoice id 0, for the first selected order. The
		/// QuickBooks checkbox starts at Functions.UseQuickBooks. Here StartMe runs before the
		/// control is added to its window.
		/// </summary>
		private void UltraButton3_Click(object sender, System.EventArgs e)
		{
			if (this.invPOGrid.Selected.Rows.Count > 0) {
				ctlInvPOInvoice newPoInv2 = new ctlInvPOInvoice(Convert.ToInt32(this.invPOGrid.Selected.Rows[0].Cells["CorporateDivisionID"].Value), 0, Convert.ToInt32(this.invPOGrid.Selected.Rows[0].Cells["POID"].Value));
				newPoInv2.frmPOShip = this;
				newPoInv2.StartMe();
				newPoInv2.Dock = DockStyle.Fill;
				newPoInv2.chkQB.Checked = Functions.UseQuickBooks;
				subs.AddV7ToolWindow(newPoInv2, "Add / Edit Vendor Invoice Payables", null);
			} else {
				Interaction.MsgBox("No purchase order selected to add an invoice.");
			}
		}
		
		/// <summary>
		/// After a confirmation, acknowledgements are unlinked from the invoice before it is
		/// deleted through DeletePOInvoice. Its item rows and account rows, the latter keyed by
		/// VendorInvoiceID, are then removed. Afterwards the invoice list reloads for the first
		/// selected order and subs.OnPOInvoiceListChanged is called.
		/// </summary>
		private void Button3_Click(System.Object sender, System.EventArgs e)
		{
			
			if (this.InvGrid.ActiveRow != null && this.InvGrid.ActiveRow.IsDataRow) {
		        if (Interaction.MsgBox("Are you sure you want to delete this PO Invoice?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes) {
					SqlConnection con = new SqlConnection(Functions.ADONet);
					SqlCommand com = new SqlCommand();
					com.Connection = con;

                    con.Open();

					com.CommandText = "Update ProjectPurchaseOrderAcknowledgements set POInvoiceID = Null where POInvoiceID = " + this.InvGrid.ActiveRow.Cells["POInvoiceID"].Value;
					com.ExecuteNonQuery();

					com.CommandText = "DeletePOInvoice " + this.InvGrid.ActiveRow.Cells["POInvoiceID"].Value;
					com.ExecuteNonQuery();
					
					com.CommandText = "Delete FROM POInvoiceItems WHERE POInvoiceID = " + this.InvGrid.ActiveRow.Cells["POInvoiceID"].Value;
					com.ExecuteNonQuery();
					
					com.CommandText = "Delete FROM ProjectVendorInvoiceItemAccount WHERE VendorInvoiceID = " + this.InvGrid.ActiveRow.Cells["POInvoiceID"].Value;
					com.ExecuteNonQuery();
					
					
					this.ListInvoices(Convert.ToInt32(this.invPOGrid.Selected.Rows[0].Cells["POID"].Value));
					subs.OnPOInvoiceListChanged();
				}
			}
			
		}
		
		/// <summary>
		/// Opens the acknowledgement receiving screen for this view's warehouse.
		/// </summary>
		private void UltraButton5_Click(object sender, EventArgs e)
		{
			ctlInventoryAcknowledgments ctlInventoryAcknowledgments = new ctlInventoryAcknowledgments(invWarehouseID);
			ctlInventoryAcknowledgments.AccessibleDescription = "Receive Inventory From Acknowledgments";
			subs.AddNewMDIWindow(ctlInventoryAcknowledgments);
		}
		
        /// <summary>
        /// Opens the purchase order receiving screen for the same warehouse.
        /// </summary>
        private void UltraButton4_Click(object sender, EventArgs e)
		{
			ctlInventoryPOReceiving ctlInventoryPOReceiving = new ctlInventoryPOReceiving(invWarehouseID);
			ctlInventoryPOReceiving.AccessibleDescription = "Receive Inventory From Purchase Orders";
			subs.AddNewMDIWindow(ctlInventoryPOReceiving);
		}
		
        /// <summary>
        /// Each selected order passes four count checks in order: acknowledgements, invoiced items,
        /// received items, then invoices. The first nonzero count shows its message and skips that
        /// order. The others are still processed, and the list reloads once at the end. For
        /// example, an order with no acknowledgements but two invoiced items gets the "already been
        /// invoiced" message.
        /// </summary>
        private void btnDeletePO_Click(object sender, EventArgs e)
		{
			
			if (this.invPOGrid.Selected.Rows.Count == 0) {
				Interaction.MsgBox("No Purchase Order(s) Selected to Delete");
			} else {
				SqlConnection con = new SqlConnection(Functions.ADONet);
				SqlCommand com = new SqlCommand("", con);

                con.Open();
                if (Interaction.MsgBox("Are you sure you want to delete the selected purchase order(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes) {
					foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.invPOGrid.Selected.Rows) {
						com.CommandText = "Select Count (ProjectPOAcknowledgementID) from ProjectPurchaseOrderAcknowledgements where POID = " + row.Cells["POID"].Value;
						if (Convert.ToInt32(com.ExecuteScalar()) == 0) {
							
							com.CommandText = "select Count(POInvoiceItemID) from POInvoiceItems where ProjectPOItemID in (select projectPOItemID from ProjectPurchaseOrderItems where POID = " + row.Cells["POID"].Value + ")";
							if (Convert.ToInt32(com.ExecuteScalar()) == 0) {
								
								// COUNT(Received) counts only rows where Received is not null, so
								// receiving rows without a value do not block the delete.
								com.CommandText = "Select Count(Received) from InventoryPOItemsReceiving where ProjectPOItemID in (select projectPOItemID from InventoryPOItemsReceiving where POID = " + row.Cells["POID"].Value + ")";
								if (Convert.ToInt32(com.ExecuteScalar()) == 0) {
									
									com.CommandText = "Select Count(POInvoiceID) from POInvoices where POID = " + row.Cells["POID"].Value;
									if (Convert.ToInt32(com.ExecuteScalar()) == 0) {
										// Only when every count is zero does DeletePurchaseOrder
										// run, followed by removing the order's
										// InventoryStockItems rows.
										com.CommandText = "DeletePurchaseOrder " + row.Cells["POID"].Value;
										com.ExecuteNonQuery();

										com.CommandText = $"DELETE from InventoryStockItems WHERE POID = {row.Cells["POID"].Value}";
										com.ExecuteNonQuery();
									} else {
										Interaction.MsgBox("Purchase Order: " + row.Cells["POID"].Value + " has vendor invoices attached and cannot be deleted. You must delete vendor invoices before deleting this purchase order.");
									}
								} else {
									Interaction.MsgBox("Purchase Order: " + row.Cells["POID"].Value + " has items that have already been received and cannot be deleted. You must delete the Receiving Qty from the receiving window (NOT RECCOMMENDED) before deleting this purchase order.");
								}
							} else {
								Interaction.MsgBox("Purchase Order: " + row.Cells["POID"].Value + " has items that have already been invoiced by the vendor and cannot be deleted. You must delete the vendor bills (NOT RECCOMMENDED) before deleting this purchase order.");
							}
						} else {
							Interaction.MsgBox("Purchase Order: " + row.Cells["POID"].Value + " has items that have already been acknowledged by the vendor and cannot be deleted. You must delete the vendor acknolwedgments (NOT RECCOMMENDED) before deleting this purchase order.");
						}
					}
					con.Close();
					LoadOpenPOs();
				}
			}
		}
		
		/// <summary>
		/// Same unfiltered reload as the "Open P.O.'s" button.
		/// </summary>
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			LoadOpenPOs();
		}
		#endregion
	}
}
