using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Infragistics.Shared;
using System.Diagnostics;

namespace mirevik
{
	public partial class PartsSoldSearch : System.Windows.Forms.UserControl
	{
		private GridTemplate fParts;
		private Infragistics.Win.UltraWinGrid.UltraGrid _fGrid;
		virtual internal Infragistics.Win.UltraWinGrid.UltraGrid fGrid {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _fGrid; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _fGrid = value; }
		}
		private GridTemplate aPartTemplateCTL;
		internal Infragistics.Win.UltraWinGrid.UltraGrid aPartTemplateGrid;
		private GridTemplate ChooseAutoPartsCTL;
		private Infragistics.Win.UltraWinGrid.UltraGrid _ChooseAutoPartsGrid;
		virtual internal Infragistics.Win.UltraWinGrid.UltraGrid ChooseAutoPartsGrid {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _ChooseAutoPartsGrid; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ChooseAutoPartsGrid = value; }
		}
		private GridTemplate PartsFound;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet _UltraOptionSet1;
		private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox5;
		virtual internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox5 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraGroupBox5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraGroupBox5 = value; }
		}
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSet1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraOptionSet1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraOptionSet1 = value; }
		}
		private Infragistics.Win.UltraWinGrid.UltraGrid _PartsFoundGrid;
		virtual internal Infragistics.Win.UltraWinGrid.UltraGrid PartsFoundGrid {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _PartsFoundGrid; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _PartsFoundGrid = value; }
		}
		private string TableName;
		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if ((components != null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox3;
		internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox3 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraGroupBox3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraGroupBox3 = value; }
		}
		
		
		private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox2;
		internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox2 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraGroupBox2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraGroupBox2 = value; }
		}
		
		
		private Infragistics.Win.UltraWinEditors.UltraOptionSet _optSearchBy;
		internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet optSearchBy {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _optSearchBy; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_optSearchBy != null) {
					_optSearchBy.ValueChanged -= optSearchBy_ValueChanged;
				}
				_optSearchBy = value;
				if (_optSearchBy != null) {
					_optSearchBy.ValueChanged += optSearchBy_ValueChanged;
				}
			}
		}
		
		
		private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox1;
		internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraGroupBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraGroupBox1 = value; }
		}
		
		
		private Infragistics.Win.UltraWinEditors.UltraOptionSet _optSearchFor;
		internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet optSearchFor {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _optSearchFor; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_optSearchFor != null) {
					_optSearchFor.ValueChanged -= optSearchFor_ValueChanged;
				}
				_optSearchFor = value;
				if (_optSearchFor != null) {
					_optSearchFor.ValueChanged += optSearchFor_ValueChanged;
				}
			}
		}
		
		
		private Infragistics.Win.UltraWinEditors.UltraOptionSet _OptBookDate;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet OptBookDate {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _OptBookDate; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _OptBookDate = value; }
		}
		
		
		
		
		
		private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox4;
		internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox4 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraGroupBox4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraGroupBox4 = value; }
		}
		
		
		private Infragistics.Win.UltraWinEditors.UltraOptionSet _optFinalInvoice;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet optFinalInvoice {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _optFinalInvoice; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _optFinalInvoice = value; }
		}
		
		
		
		
		
		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboProductType;
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboProductType {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _cboProductType; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _cboProductType = value; }
		}
		
		private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox7;
		internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox7 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraGroupBox7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraGroupBox7 = value; }
		}
		
		
		
		
		
		
		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboPart;
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboPart {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _cboPart; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _cboPart = value; }
		}
		
		private Infragistics.Win.Misc.UltraButton _btnSearch;
		internal virtual Infragistics.Win.Misc.UltraButton btnSearch {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _btnSearch; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_btnSearch != null) {
					_btnSearch.Click -= btnSearch_Click;
				}
				_btnSearch = value;
				if (_btnSearch != null) {
					_btnSearch.Click += btnSearch_Click;
				}
			}
		}
		
		
		
		private Infragistics.Win.UltraWinTabControl.UltraTabControl _UltraTabControl1;
		internal virtual Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraTabControl1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraTabControl1 = value; }
		}
		
		
		
		
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage _UltraTabSharedControlsPage1;
		internal virtual Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraTabSharedControlsPage1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraTabSharedControlsPage1 = value; }
		}
		
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl1;
		internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraTabPageControl1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraTabPageControl1 = value; }
		}
		
		private System.Windows.Forms.Panel _pnlAssigned;
		internal virtual System.Windows.Forms.Panel pnlAssigned {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _pnlAssigned; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _pnlAssigned = value; }
		}
		
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl2;
		internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl2 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraTabPageControl2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraTabPageControl2 = value; }
		}
		
		private System.Windows.Forms.Panel _pnlSearch;
		internal virtual System.Windows.Forms.Panel pnlSearch {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _pnlSearch; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _pnlSearch = value; }
		}
		
		private System.Windows.Forms.Panel _Panel2;
		internal virtual System.Windows.Forms.Panel Panel2 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel2 = value; }
		}
		
		private Infragistics.Win.Misc.UltraExpandableGroupBox _UltraExpandableGroupBox2;
		internal virtual Infragistics.Win.Misc.UltraExpandableGroupBox UltraExpandableGroupBox2 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraExpandableGroupBox2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraExpandableGroupBox2 = value; }
		}
		
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel _UltraExpandableGroupBoxPanel2;
		internal virtual Infragistics.Win.Misc.UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel2 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraExpandableGroupBoxPanel2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraExpandableGroupBoxPanel2 = value; }
		}
		
		private System.Windows.Forms.Panel _Panel7;
		internal virtual System.Windows.Forms.Panel Panel7 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel7 = value; }
		}
		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboProdType;
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboProdType {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _cboProdType; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _cboProdType = value; }
		}
		
		private Infragistics.Win.Misc.UltraLabel _UltraLabel7;
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel7 = value; }
		}
		
		private Infragistics.Win.Misc.UltraButton _UltraButton1;
		internal virtual Infragistics.Win.Misc.UltraButton UltraButton1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraButton1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraButton1 = value; }
		}
		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboProductLine;
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboProductLine {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _cboProductLine; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _cboProductLine = value; }
		}
		
		private Infragistics.Win.Misc.UltraLabel _UltraLabel6;
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel6 = value; }
		}
		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboPartCategory;
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboPartCategory {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _cboPartCategory; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _cboPartCategory = value; }
		}
		
		private Infragistics.Win.Misc.UltraLabel _UltraLabel5;
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel5 = value; }
		}
		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboManufacturer;
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboManufacturer {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _cboManufacturer; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _cboManufacturer = value; }
		}
		
		private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel4 = value; }
		}
		
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboVendor;
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboVendor {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _cboVendor; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _cboVendor = value; }
		}
		
		private Infragistics.Win.Misc.UltraLabel _lblDivision;
		internal virtual Infragistics.Win.Misc.UltraLabel lblDivision {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _lblDivision; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblDivision = value; }
		}
		
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtPartDescription;
		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtPartDescription {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _txtPartDescription; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtPartDescription = value; }
		}
		
		private Infragistics.Win.Misc.UltraLabel _UltraLabel8;
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel8 = value; }
		}
		
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtMfgPart;
		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtMfgPart {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _txtMfgPart; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtMfgPart = value; }
		}
		
		private Infragistics.Win.Misc.UltraLabel _UltraLabel9;
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel9 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel9; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel9 = value; }
		}
		
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtPartNum;
		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtPartNum {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _txtPartNum; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtPartNum = value; }
		}
		
		private Infragistics.Win.Misc.UltraLabel _UltraLabel10;
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel10 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraLabel10; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraLabel10 = value; }
		}
		
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl3;
		internal virtual Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl3 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraTabPageControl3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraTabPageControl3 = value; }
		}
		
		private System.Windows.Forms.Panel _pnlFavorites;
		internal virtual System.Windows.Forms.Panel pnlFavorites {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _pnlFavorites; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _pnlFavorites = value; }
		}
		
		
		private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox6;
		internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox6 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _UltraGroupBox6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _UltraGroupBox6 = value; }
		}
		
		private Infragistics.Win.Misc.UltraButton _btnReset;
		internal virtual Infragistics.Win.Misc.UltraButton btnReset {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _btnReset; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_btnReset != null) {
					_btnReset.Click -= btnReset_Click;
				}
				_btnReset = value;
				if (_btnReset != null) {
					_btnReset.Click += btnReset_Click;
				}
			}
		}
		
		private System.Windows.Forms.Panel _Panel1;
		internal virtual System.Windows.Forms.Panel Panel1 {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _Panel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel1 = value; }
		}
		
		#region "Windows Form Designer generated code"
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem ValueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem8 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem9 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem10 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem11 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem14 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem16 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem20 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem21 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem22 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem24 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem26 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem ValueListItem38 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem39 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem40 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem42 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem43 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem46 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem47 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem50 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem51 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem52 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem53 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem55 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem56 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinTabControl.UltraTab UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab UltraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab UltraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem ValueListItem27 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem29 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem30 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem31 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem32 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem33 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem34 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem35 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem58 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem59 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem60 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem61 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem62 = new Infragistics.Win.ValueListItem();
			_UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			_pnlAssigned = new System.Windows.Forms.Panel();
			_UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			_pnlSearch = new System.Windows.Forms.Panel();
			_Panel2 = new System.Windows.Forms.Panel();
			_UltraExpandableGroupBox2 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			_UltraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			_Panel7 = new System.Windows.Forms.Panel();
			_cboProdType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			_UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			_UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			_cboProductLine = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			_UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			_cboPartCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			_UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			_cboManufacturer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			_UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			_cboVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			_lblDivision = new Infragistics.Win.Misc.UltraLabel();
			_txtPartDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			_UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			_txtMfgPart = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			_UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			_txtPartNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			_UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			_UltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			_pnlFavorites = new System.Windows.Forms.Panel();
			_UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			_optSearchFor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this._optSearchFor.ValueChanged += new System.EventHandler(this.optSearchFor_ValueChanged);
			_UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			_optSearchBy = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this._optSearchBy.ValueChanged += new System.EventHandler(this.optSearchBy_ValueChanged);
			_UltraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
			_OptBookDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			_UltraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
			_optFinalInvoice = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			_Panel1 = new System.Windows.Forms.Panel();
			_UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			_UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			_btnReset = new Infragistics.Win.Misc.UltraButton();
			this._btnReset.Click += new System.EventHandler(this.btnReset_Click);
			_UltraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
			_cboProductType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			_UltraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
			_cboPart = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			_btnSearch = new Infragistics.Win.Misc.UltraButton();
			this._btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			_UltraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			_UltraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
			this._UltraTabPageControl1.SuspendLayout();
			this._UltraTabPageControl2.SuspendLayout();
			this._pnlSearch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._UltraExpandableGroupBox2).BeginInit();
			this._UltraExpandableGroupBox2.SuspendLayout();
			this._UltraExpandableGroupBoxPanel2.SuspendLayout();
			this._Panel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._cboProdType).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboProductLine).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboPartCategory).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboManufacturer).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboVendor).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtPartDescription).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtMfgPart).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtPartNum).BeginInit();
			this._UltraTabPageControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._UltraGroupBox1).BeginInit();
			this._UltraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._optSearchFor).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraGroupBox2).BeginInit();
			this._UltraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._optSearchBy).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraGroupBox3).BeginInit();
			this._UltraGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._OptBookDate).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraGroupBox4).BeginInit();
			this._UltraGroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._optFinalInvoice).BeginInit();
			this._Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._UltraTabControl1).BeginInit();
			this._UltraTabControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._UltraGroupBox6).BeginInit();
			this._UltraGroupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._cboProductType).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraGroupBox7).BeginInit();
			this._UltraGroupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this._cboPart).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraOptionSet1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraGroupBox5).BeginInit();
			this._UltraGroupBox5.SuspendLayout();
			this.SuspendLayout();
			//
			//_UltraTabPageControl1
			//
			this._UltraTabPageControl1.Controls.Add(this._pnlAssigned);
			this._UltraTabPageControl1.Location = new System.Drawing.Point(1, 24);
			this._UltraTabPageControl1.Name = "_UltraTabPageControl1";
			this._UltraTabPageControl1.Size = new System.Drawing.Size(848, 184);
			//
			//_pnlAssigned
			//
			this._pnlAssigned.Dock = System.Windows.Forms.DockStyle.Fill;
			this._pnlAssigned.Location = new System.Drawing.Point(0, 0);
			this._pnlAssigned.Name = "_pnlAssigned";
			this._pnlAssigned.Size = new System.Drawing.Size(848, 184);
			this._pnlAssigned.TabIndex = 0;
			//
			//_UltraTabPageControl2
			//
			this._UltraTabPageControl2.Controls.Add(this._pnlSearch);
			this._UltraTabPageControl2.Location = new System.Drawing.Point(- 10000, - 10000);
			this._UltraTabPageControl2.Name = "_UltraTabPageControl2";
			this._UltraTabPageControl2.Size = new System.Drawing.Size(848, 184);
			//
			//_pnlSearch
			//
			this._pnlSearch.Controls.Add(this._Panel2);
			this._pnlSearch.Controls.Add(this._UltraExpandableGroupBox2);
			this._pnlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
			this._pnlSearch.Location = new System.Drawing.Point(0, 0);
			this._pnlSearch.Name = "_pnlSearch";
			this._pnlSearch.Size = new System.Drawing.Size(848, 184);
			this._pnlSearch.TabIndex = 0;
			//
			//_Panel2
			//
			this._Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Panel2.Location = new System.Drawing.Point(0, 0);
			this._Panel2.Name = "_Panel2";
			this._Panel2.Size = new System.Drawing.Size(511, 184);
			this._Panel2.TabIndex = 142;
			//
			//_UltraExpandableGroupBox2
			//
			this._UltraExpandableGroupBox2.Controls.Add(this._UltraExpandableGroupBoxPanel2);
			this._UltraExpandableGroupBox2.Dock = System.Windows.Forms.DockStyle.Right;
			this._UltraExpandableGroupBox2.ExpandedSize = new System.Drawing.Size(337, 184);
			this._UltraExpandableGroupBox2.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
			this._UltraExpandableGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftInsideBorder;
			this._UltraExpandableGroupBox2.Location = new System.Drawing.Point(511, 0);
			this._UltraExpandableGroupBox2.Name = "_UltraExpandableGroupBox2";
			this._UltraExpandableGroupBox2.Size = new System.Drawing.Size(337, 184);
			this._UltraExpandableGroupBox2.TabIndex = 141;
			this._UltraExpandableGroupBox2.Text = "Searh For Parts";
			//
			//_UltraExpandableGroupBoxPanel2
			//
			this._UltraExpandableGroupBoxPanel2.Controls.Add(this._Panel7);
			this._UltraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this._UltraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(3, 3);
			this._UltraExpandableGroupBoxPanel2.Name = "_UltraExpandableGroupBoxPanel2";
			this._UltraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(310, 178);
			this._UltraExpandableGroupBoxPanel2.TabIndex = 0;
			//
			//_Panel7
			//
			this._Panel7.AutoScroll = true;
			this._Panel7.BackColor = System.Drawing.Color.Transparent;
			this._Panel7.Controls.Add(this._cboProdType);
			this._Panel7.Controls.Add(this._UltraLabel7);
			this._Panel7.Controls.Add(this._UltraButton1);
			this._Panel7.Controls.Add(this._cboProductLine);
			this._Panel7.Controls.Add(this._UltraLabel6);
			this._Panel7.Controls.Add(this._cboPartCategory);
			this._Panel7.Controls.Add(this._UltraLabel5);
			this._Panel7.Controls.Add(this._cboManufacturer);
			this._Panel7.Controls.Add(this._UltraLabel4);
			this._Panel7.Controls.Add(this._cboVendor);
			this._Panel7.Controls.Add(this._lblDivision);
			this._Panel7.Controls.Add(this._txtPartDescription);
			this._Panel7.Controls.Add(this._UltraLabel8);
			this._Panel7.Controls.Add(this._txtMfgPart);
			this._Panel7.Controls.Add(this._UltraLabel9);
			this._Panel7.Controls.Add(this._txtPartNum);
			this._Panel7.Controls.Add(this._UltraLabel10);
			this._Panel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this._Panel7.Location = new System.Drawing.Point(0, 0);
			this._Panel7.Name = "_Panel7";
			this._Panel7.Size = new System.Drawing.Size(310, 178);
			this._Panel7.TabIndex = 138;
			//
			//_cboProdType
			//
			this._cboProdType.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this._cboProdType.AutoSize = false;
			appearance23.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._cboProdType.ButtonAppearance = appearance23;
			this._cboProdType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._cboProdType.Location = new System.Drawing.Point(99, 124);
			this._cboProdType.Name = "_cboProdType";
			this._cboProdType.Size = new System.Drawing.Size(185, 20);
			this._cboProdType.TabIndex = 307;
			this._cboProdType.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			//_UltraLabel7
			//
			appearance25.ForeColor = System.Drawing.Color.LightSteelBlue;
			appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			this._UltraLabel7.Appearance = appearance25;
			this._UltraLabel7.AutoSize = true;
			this._UltraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel7.Location = new System.Drawing.Point(11, 128);
			this._UltraLabel7.Name = "_UltraLabel7";
			this._UltraLabel7.Size = new System.Drawing.Size(70, 17);
			this._UltraLabel7.TabIndex = 308;
			this._UltraLabel7.Text = "Product Type";
			//
			//_UltraButton1
			//
			this._UltraButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this._UltraButton1.Font = new System.Drawing.Font("Tahoma", 7.75F);
			this._UltraButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraButton1.Location = new System.Drawing.Point(236, 196);
			this._UltraButton1.Name = "_UltraButton1";
			this._UltraButton1.Size = new System.Drawing.Size(46, 21);
			this._UltraButton1.TabIndex = 306;
			this._UltraButton1.Text = "Search";
			//
			//_cboProductLine
			//
			this._cboProductLine.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this._cboProductLine.AutoSize = false;
			appearance27.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._cboProductLine.ButtonAppearance = appearance27;
			this._cboProductLine.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._cboProductLine.Location = new System.Drawing.Point(99, 170);
			this._cboProductLine.Name = "_cboProductLine";
			this._cboProductLine.Size = new System.Drawing.Size(185, 20);
			this._cboProductLine.TabIndex = 304;
			this._cboProductLine.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			//_UltraLabel6
			//
			appearance29.ForeColor = System.Drawing.Color.LightSteelBlue;
			appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			this._UltraLabel6.Appearance = appearance29;
			this._UltraLabel6.AutoSize = true;
			this._UltraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel6.Location = new System.Drawing.Point(11, 173);
			this._UltraLabel6.Name = "_UltraLabel6";
			this._UltraLabel6.Size = new System.Drawing.Size(67, 17);
			this._UltraLabel6.TabIndex = 305;
			this._UltraLabel6.Text = "Product Line";
			//
			//_cboPartCategory
			//
			this._cboPartCategory.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this._cboPartCategory.AutoSize = false;
			appearance31.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._cboPartCategory.ButtonAppearance = appearance31;
			this._cboPartCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._cboPartCategory.Location = new System.Drawing.Point(99, 147);
			this._cboPartCategory.Name = "_cboPartCategory";
			this._cboPartCategory.Size = new System.Drawing.Size(185, 20);
			this._cboPartCategory.TabIndex = 302;
			this._cboPartCategory.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			//_UltraLabel5
			//
			appearance33.ForeColor = System.Drawing.Color.LightSteelBlue;
			appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			this._UltraLabel5.Appearance = appearance33;
			this._UltraLabel5.AutoSize = true;
			this._UltraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel5.Location = new System.Drawing.Point(11, 150);
			this._UltraLabel5.Name = "_UltraLabel5";
			this._UltraLabel5.Size = new System.Drawing.Size(77, 17);
			this._UltraLabel5.TabIndex = 303;
			this._UltraLabel5.Text = "Parts Category";
			//
			//_cboManufacturer
			//
			this._cboManufacturer.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this._cboManufacturer.AutoSize = false;
			appearance35.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._cboManufacturer.ButtonAppearance = appearance35;
			this._cboManufacturer.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._cboManufacturer.Location = new System.Drawing.Point(99, 101);
			this._cboManufacturer.Name = "_cboManufacturer";
			this._cboManufacturer.Size = new System.Drawing.Size(185, 20);
			this._cboManufacturer.TabIndex = 300;
			this._cboManufacturer.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			//_UltraLabel4
			//
			appearance37.ForeColor = System.Drawing.Color.LightSteelBlue;
			appearance37.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			this._UltraLabel4.Appearance = appearance37;
			this._UltraLabel4.AutoSize = true;
			this._UltraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel4.Location = new System.Drawing.Point(11, 105);
			this._UltraLabel4.Name = "_UltraLabel4";
			this._UltraLabel4.Size = new System.Drawing.Size(72, 17);
			this._UltraLabel4.TabIndex = 301;
			this._UltraLabel4.Text = "Manufacturer";
			//
			//_cboVendor
			//
			this._cboVendor.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this._cboVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
			this._cboVendor.AutoSize = false;
			appearance39.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._cboVendor.ButtonAppearance = appearance39;
			this._cboVendor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._cboVendor.Location = new System.Drawing.Point(99, 78);
			this._cboVendor.Name = "_cboVendor";
			this._cboVendor.Size = new System.Drawing.Size(185, 20);
			this._cboVendor.TabIndex = 298;
			this._cboVendor.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			//_lblDivision
			//
			appearance41.ForeColor = System.Drawing.Color.LightSteelBlue;
			appearance41.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			this._lblDivision.Appearance = appearance41;
			this._lblDivision.AutoSize = true;
			this._lblDivision.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._lblDivision.Location = new System.Drawing.Point(11, 82);
			this._lblDivision.Name = "_lblDivision";
			this._lblDivision.Size = new System.Drawing.Size(41, 17);
			this._lblDivision.TabIndex = 299;
			this._lblDivision.Text = "Vendor";
			//
			//_txtPartDescription
			//
			this._txtPartDescription.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this._txtPartDescription.AutoSize = false;
			this._txtPartDescription.Location = new System.Drawing.Point(99, 55);
			this._txtPartDescription.Name = "_txtPartDescription";
			this._txtPartDescription.Size = new System.Drawing.Size(185, 20);
			this._txtPartDescription.TabIndex = 296;
			this._txtPartDescription.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			//_UltraLabel8
			//
			appearance43.ForeColor = System.Drawing.Color.LightSteelBlue;
			appearance43.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			this._UltraLabel8.Appearance = appearance43;
			this._UltraLabel8.AutoSize = true;
			this._UltraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel8.Location = new System.Drawing.Point(11, 57);
			this._UltraLabel8.Name = "_UltraLabel8";
			this._UltraLabel8.Size = new System.Drawing.Size(61, 17);
			this._UltraLabel8.TabIndex = 297;
			this._UltraLabel8.Text = "Description";
			//
			//_txtMfgPart
			//
			this._txtMfgPart.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this._txtMfgPart.AutoSize = false;
			this._txtMfgPart.Location = new System.Drawing.Point(99, 32);
			this._txtMfgPart.Name = "_txtMfgPart";
			this._txtMfgPart.Size = new System.Drawing.Size(185, 20);
			this._txtMfgPart.TabIndex = 294;
			this._txtMfgPart.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			//_UltraLabel9
			//
			appearance45.ForeColor = System.Drawing.Color.LightSteelBlue;
			appearance45.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			this._UltraLabel9.Appearance = appearance45;
			this._UltraLabel9.AutoSize = true;
			this._UltraLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel9.Location = new System.Drawing.Point(11, 34);
			this._UltraLabel9.Name = "_UltraLabel9";
			this._UltraLabel9.Size = new System.Drawing.Size(60, 17);
			this._UltraLabel9.TabIndex = 295;
			this._UltraLabel9.Text = "MFG Part #";
			//
			//_txtPartNum
			//
			this._txtPartNum.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this._txtPartNum.AutoSize = false;
			this._txtPartNum.Location = new System.Drawing.Point(99, 9);
			this._txtPartNum.Name = "_txtPartNum";
			this._txtPartNum.Size = new System.Drawing.Size(185, 20);
			this._txtPartNum.TabIndex = 292;
			this._txtPartNum.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			//_UltraLabel10
			//
			appearance47.ForeColor = System.Drawing.Color.LightSteelBlue;
			appearance47.TextTrimming = Infragistics.Win.TextTrimming.EllipsisWord;
			this._UltraLabel10.Appearance = appearance47;
			this._UltraLabel10.AutoSize = true;
			this._UltraLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel10.Location = new System.Drawing.Point(11, 12);
			this._UltraLabel10.Name = "_UltraLabel10";
			this._UltraLabel10.Size = new System.Drawing.Size(34, 17);
			this._UltraLabel10.TabIndex = 293;
			this._UltraLabel10.Text = "Part #";
			//
			//_UltraTabPageControl3
			//
			this._UltraTabPageControl3.Controls.Add(this._pnlFavorites);
			this._UltraTabPageControl3.Location = new System.Drawing.Point(- 10000, - 10000);
			this._UltraTabPageControl3.Name = "_UltraTabPageControl3";
			this._UltraTabPageControl3.Size = new System.Drawing.Size(848, 184);
			//
			//_pnlFavorites
			//
			this._pnlFavorites.Dock = System.Windows.Forms.DockStyle.Fill;
			this._pnlFavorites.Location = new System.Drawing.Point(0, 0);
			this._pnlFavorites.Name = "_pnlFavorites";
			this._pnlFavorites.Size = new System.Drawing.Size(848, 184);
			this._pnlFavorites.TabIndex = 0;
			//
			//_UltraGroupBox1
			//
			this._UltraGroupBox1.Controls.Add(this._optSearchFor);
			this._UltraGroupBox1.Location = new System.Drawing.Point(3, 3);
			this._UltraGroupBox1.Name = "_UltraGroupBox1";
			this._UltraGroupBox1.Size = new System.Drawing.Size(254, 55);
			this._UltraGroupBox1.TabIndex = 148;
			this._UltraGroupBox1.Text = "Pull a list of these";
			//
			//_optSearchFor
			//
			this._optSearchFor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			ValueListItem1.DataValue = "Parts";
			ValueListItem1.DisplayText = "";
			ValueListItem2.DataValue = "Projects";
			ValueListItem3.DataValue = "Customers";
			this._optSearchFor.Items.AddRange(new Infragistics.Win.ValueListItem[] {ValueListItem1, ValueListItem2, ValueListItem3});
			this._optSearchFor.ItemSpacingHorizontal = 8;
			this._optSearchFor.Location = new System.Drawing.Point(20, 26);
			this._optSearchFor.Name = "_optSearchFor";
			this._optSearchFor.Size = new System.Drawing.Size(214, 17);
			this._optSearchFor.TabIndex = 0;
			//
			//_UltraGroupBox2
			//
			this._UltraGroupBox2.Controls.Add(this._optSearchBy);
			this._UltraGroupBox2.Location = new System.Drawing.Point(263, 3);
			this._UltraGroupBox2.Name = "_UltraGroupBox2";
			this._UltraGroupBox2.Size = new System.Drawing.Size(308, 55);
			this._UltraGroupBox2.TabIndex = 149;
			this._UltraGroupBox2.Text = "Search By";
			//
			//_optSearchBy
			//
			this._optSearchBy.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			ValueListItem4.DataValue = "Part #\'s";
			ValueListItem4.DisplayText = "";
			ValueListItem5.DataValue = "Product Types";
			ValueListItem6.DataValue = "Part Categories";
			this._optSearchBy.Items.AddRange(new Infragistics.Win.ValueListItem[] {ValueListItem4, ValueListItem5, ValueListItem6});
			this._optSearchBy.ItemSpacingHorizontal = 8;
			this._optSearchBy.Location = new System.Drawing.Point(20, 26);
			this._optSearchBy.Name = "_optSearchBy";
			this._optSearchBy.Size = new System.Drawing.Size(280, 17);
			this._optSearchBy.TabIndex = 0;
			//
			//_UltraGroupBox3
			//
			this._UltraGroupBox3.Controls.Add(this._OptBookDate);
			this._UltraGroupBox3.Location = new System.Drawing.Point(3, 64);
			this._UltraGroupBox3.Name = "_UltraGroupBox3";
			this._UltraGroupBox3.Size = new System.Drawing.Size(568, 78);
			this._UltraGroupBox3.TabIndex = 150;
			this._UltraGroupBox3.Text = "Booking Date";
			//
			//_OptBookDate
			//
			appearance48.ForeColor = System.Drawing.Color.FromArgb(((int)195), ((int)195), ((int)195));
			this._OptBookDate.Appearance = appearance48;
			this._OptBookDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			ValueListItem7.DataValue = "Today";
			ValueListItem7.DisplayText = "Today";
			ValueListItem8.DataValue = "ThisWeek";
			ValueListItem8.DisplayText = "This Week";
			ValueListItem9.DataValue = "LastWeek";
			ValueListItem9.DisplayText = "Last Week";
			ValueListItem10.DataValue = "ThisMonth";
			ValueListItem10.DisplayText = "This Month";
			ValueListItem11.DataValue = "LastMonth";
			ValueListItem11.DisplayText = "Last Month";
			ValueListItem14.DataValue = "ThisQuarter";
			ValueListItem14.DisplayText = "This Quarter";
			ValueListItem16.DataValue = "LastQuarter";
			ValueListItem16.DisplayText = "Last Quarter";
			ValueListItem20.DataValue = "ThisYear";
			ValueListItem20.DisplayText = "This Year";
			ValueListItem21.DataValue = "LastYear";
			ValueListItem21.DisplayText = "Last Year";
			ValueListItem22.DataValue = "Last2Years";
			ValueListItem22.DisplayText = "Last 2 years";
			ValueListItem24.DataValue = "Never";
			ValueListItem24.DisplayText = "Never";
			ValueListItem26.DataValue = "AnyTime";
			ValueListItem26.DisplayText = "Any Time";
			this._OptBookDate.Items.AddRange(new Infragistics.Win.ValueListItem[] {ValueListItem7, ValueListItem8, ValueListItem9, ValueListItem10, ValueListItem11, ValueListItem14, ValueListItem16, ValueListItem20, ValueListItem21, ValueListItem22, ValueListItem24, ValueListItem26});
			this._OptBookDate.ItemSpacingHorizontal = 8;
			this._OptBookDate.ItemSpacingVertical = 6;
			this._OptBookDate.Location = new System.Drawing.Point(20, 24);
			this._OptBookDate.Name = "_OptBookDate";
			this._OptBookDate.Size = new System.Drawing.Size(540, 48);
			this._OptBookDate.TabIndex = 566;
			this._OptBookDate.TextIndentation = 4;
			//
			//_UltraGroupBox4
			//
			this._UltraGroupBox4.Controls.Add(this._optFinalInvoice);
			this._UltraGroupBox4.Location = new System.Drawing.Point(3, 148);
			this._UltraGroupBox4.Name = "_UltraGroupBox4";
			this._UltraGroupBox4.Size = new System.Drawing.Size(568, 93);
			this._UltraGroupBox4.TabIndex = 151;
			this._UltraGroupBox4.Text = "Invoice Date";
			//
			//_optFinalInvoice
			//
			appearance17.ForeColor = System.Drawing.Color.FromArgb(((int)195), ((int)195), ((int)195));
			this._optFinalInvoice.Appearance = appearance17;
			this._optFinalInvoice.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			ValueListItem38.DataValue = "Today";
			ValueListItem38.DisplayText = "Today";
			ValueListItem39.DataValue = "Yesterday";
			ValueListItem40.DataValue = "ThisWeek";
			ValueListItem40.DisplayText = "This Week";
			ValueListItem42.DataValue = "LastWeek";
			ValueListItem42.DisplayText = "Last Week";
			ValueListItem43.DataValue = "ThisMonth";
			ValueListItem43.DisplayText = "This Month";
			ValueListItem46.DataValue = "LastMonth";
			ValueListItem46.DisplayText = "Last Month";
			ValueListItem47.DataValue = "ThisQuarter";
			ValueListItem47.DisplayText = "This Quarter";
			ValueListItem50.DataValue = "LastQuarter";
			ValueListItem50.DisplayText = "Last Quarter";
			ValueListItem51.DataValue = "ThisYear";
			ValueListItem51.DisplayText = "This Year";
			ValueListItem52.DataValue = "LastYear";
			ValueListItem52.DisplayText = "Last Year";
			ValueListItem53.DataValue = "Last2Years";
			ValueListItem53.DisplayText = "Last 2 years";
			ValueListItem55.DataValue = "Never";
			ValueListItem55.DisplayText = "Never";
			ValueListItem56.DataValue = "AnyTime";
			ValueListItem56.DisplayText = "Any Time";
			this._optFinalInvoice.Items.AddRange(new Infragistics.Win.ValueListItem[] {ValueListItem38, ValueListItem39, ValueListItem40, ValueListItem42, ValueListItem43, ValueListItem46, ValueListItem47, ValueListItem50, ValueListItem51, ValueListItem52, ValueListItem53, ValueListItem55, ValueListItem56});
			this._optFinalInvoice.ItemSpacingHorizontal = 8;
			this._optFinalInvoice.ItemSpacingVertical = 6;
			this._optFinalInvoice.Location = new System.Drawing.Point(20, 20);
			this._optFinalInvoice.Name = "_optFinalInvoice";
			this._optFinalInvoice.Size = new System.Drawing.Size(540, 67);
			this._optFinalInvoice.TabIndex = 568;
			this._optFinalInvoice.TextIndentation = 4;
			//
			//_Panel1
			//
			this._Panel1.Controls.Add(this._UltraTabControl1);
			this._Panel1.Location = new System.Drawing.Point(3, 350);
			this._Panel1.Name = "_Panel1";
			this._Panel1.Size = new System.Drawing.Size(852, 211);
			this._Panel1.TabIndex = 153;
			//
			//_UltraTabControl1
			//
			this._UltraTabControl1.Controls.Add(this._UltraTabSharedControlsPage1);
			this._UltraTabControl1.Controls.Add(this._UltraTabPageControl1);
			this._UltraTabControl1.Controls.Add(this._UltraTabPageControl2);
			this._UltraTabControl1.Controls.Add(this._UltraTabPageControl3);
			this._UltraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this._UltraTabControl1.Enabled = false;
			this._UltraTabControl1.Location = new System.Drawing.Point(0, 0);
			this._UltraTabControl1.Name = "_UltraTabControl1";
			this._UltraTabControl1.SharedControlsPage = this._UltraTabSharedControlsPage1;
			this._UltraTabControl1.Size = new System.Drawing.Size(852, 211);
			this._UltraTabControl1.TabIndex = 1;
			this._UltraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
			UltraTab1.Key = "Assigned";
			UltraTab1.TabPage = this._UltraTabPageControl1;
			UltraTab1.Text = "Parts To Search For";
			UltraTab2.Key = "Search";
			UltraTab2.TabPage = this._UltraTabPageControl2;
			UltraTab2.Text = "Part Search";
			UltraTab3.Key = "Favorites";
			UltraTab3.TabPage = this._UltraTabPageControl3;
			UltraTab3.Text = "Favorite Parts";
			this._UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {UltraTab1, UltraTab2, UltraTab3});
			//
			//_UltraTabSharedControlsPage1
			//
			this._UltraTabSharedControlsPage1.Location = new System.Drawing.Point(- 10000, - 10000);
			this._UltraTabSharedControlsPage1.Name = "_UltraTabSharedControlsPage1";
			this._UltraTabSharedControlsPage1.Size = new System.Drawing.Size(848, 184);
			//
			//_btnReset
			//
			this._btnReset.Location = new System.Drawing.Point(577, 320);
			this._btnReset.Name = "_btnReset";
			this._btnReset.Size = new System.Drawing.Size(48, 23);
			this._btnReset.TabIndex = 154;
			this._btnReset.Text = "Reset";
			//
			//_UltraGroupBox6
			//
			this._UltraGroupBox6.Controls.Add(this._cboProductType);
			this._UltraGroupBox6.Enabled = false;
			this._UltraGroupBox6.Location = new System.Drawing.Point(577, 3);
			this._UltraGroupBox6.Name = "_UltraGroupBox6";
			this._UltraGroupBox6.Size = new System.Drawing.Size(278, 55);
			this._UltraGroupBox6.TabIndex = 155;
			this._UltraGroupBox6.Text = "Product Type";
			//
			//_cboProductType
			//
			this._cboProductType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
			this._cboProductType.AutoSize = false;
			appearance21.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._cboProductType.ButtonAppearance = appearance21;
			this._cboProductType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DragBothSides;
			this._cboProductType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._cboProductType.Location = new System.Drawing.Point(16, 23);
			this._cboProductType.Name = "_cboProductType";
			this._cboProductType.Size = new System.Drawing.Size(252, 20);
			this._cboProductType.TabIndex = 24;
			//
			//_UltraGroupBox7
			//
			this._UltraGroupBox7.Controls.Add(this._cboPart);
			this._UltraGroupBox7.Enabled = false;
			this._UltraGroupBox7.Location = new System.Drawing.Point(577, 64);
			this._UltraGroupBox7.Name = "_UltraGroupBox7";
			this._UltraGroupBox7.Size = new System.Drawing.Size(278, 55);
			this._UltraGroupBox7.TabIndex = 156;
			this._UltraGroupBox7.Text = "Part Category";
			//
			//_cboPart
			//
			this._cboPart.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
			this._cboPart.AutoSize = false;
			appearance5.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._cboPart.ButtonAppearance = appearance5;
			this._cboPart.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DragBothSides;
			this._cboPart.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this._cboPart.Location = new System.Drawing.Point(16, 23);
			this._cboPart.Name = "_cboPart";
			this._cboPart.Size = new System.Drawing.Size(252, 20);
			this._cboPart.TabIndex = 24;
			//
			//_btnSearch
			//
			this._btnSearch.Location = new System.Drawing.Point(631, 320);
			this._btnSearch.Name = "_btnSearch";
			this._btnSearch.Size = new System.Drawing.Size(48, 23);
			this._btnSearch.TabIndex = 157;
			this._btnSearch.Text = "Search";
			//
			//_UltraOptionSet1
			//
			appearance19.ForeColor = System.Drawing.Color.FromArgb(((int)195), ((int)195), ((int)195));
			this._UltraOptionSet1.Appearance = appearance19;
			this._UltraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			ValueListItem27.DataValue = "Today";
			ValueListItem27.DisplayText = "Today";
			ValueListItem29.DataValue = "Yesterday";
			ValueListItem30.DataValue = "ThisWeek";
			ValueListItem30.DisplayText = "This Week";
			ValueListItem31.DataValue = "LastWeek";
			ValueListItem31.DisplayText = "Last Week";
			ValueListItem32.DataValue = "ThisMonth";
			ValueListItem32.DisplayText = "This Month";
			ValueListItem33.DataValue = "LastMonth";
			ValueListItem33.DisplayText = "Last Month";
			ValueListItem34.DataValue = "ThisQuarter";
			ValueListItem34.DisplayText = "This Quarter";
			ValueListItem35.DataValue = "LastQuarter";
			ValueListItem35.DisplayText = "Last Quarter";
			ValueListItem58.DataValue = "ThisYear";
			ValueListItem58.DisplayText = "This Year";
			ValueListItem59.DataValue = "LastYear";
			ValueListItem59.DisplayText = "Last Year";
			ValueListItem60.DataValue = "Last2Years";
			ValueListItem60.DisplayText = "Last 2 years";
			ValueListItem61.DataValue = "Never";
			ValueListItem61.DisplayText = "Never";
			ValueListItem62.DataValue = "AnyTime";
			ValueListItem62.DisplayText = "Any Time";
			this._UltraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] {ValueListItem27, ValueListItem29, ValueListItem30, ValueListItem31, ValueListItem32, ValueListItem33, ValueListItem34, ValueListItem35, ValueListItem58, ValueListItem59, ValueListItem60, ValueListItem61, ValueListItem62});
			this._UltraOptionSet1.ItemSpacingHorizontal = 8;
			this._UltraOptionSet1.ItemSpacingVertical = 6;
			this._UltraOptionSet1.Location = new System.Drawing.Point(20, 20);
			this._UltraOptionSet1.Name = "_UltraOptionSet1";
			this._UltraOptionSet1.Size = new System.Drawing.Size(540, 64);
			this._UltraOptionSet1.TabIndex = 568;
			this._UltraOptionSet1.TextIndentation = 4;
			//
			//_UltraGroupBox5
			//
			this._UltraGroupBox5.Controls.Add(this._UltraOptionSet1);
			this._UltraGroupBox5.Location = new System.Drawing.Point(3, 250);
			this._UltraGroupBox5.Name = "_UltraGroupBox5";
			this._UltraGroupBox5.Size = new System.Drawing.Size(568, 93);
			this._UltraGroupBox5.TabIndex = 152;
			this._UltraGroupBox5.Text = "PO\'s Created";
			//
			//PartsSoldSearch
			//
			this.Controls.Add(this._btnSearch);
			this.Controls.Add(this._UltraGroupBox7);
			this.Controls.Add(this._UltraGroupBox1);
			this.Controls.Add(this._UltraGroupBox6);
			this.Controls.Add(this._UltraGroupBox5);
			this.Controls.Add(this._btnReset);
			this.Controls.Add(this._UltraGroupBox2);
			this.Controls.Add(this._Panel1);
			this.Controls.Add(this._UltraGroupBox3);
			this.Controls.Add(this._UltraGroupBox4);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "PartsSoldSearch";
			this.Size = new System.Drawing.Size(859, 565);
			this._UltraTabPageControl1.ResumeLayout(false);
			this._UltraTabPageControl2.ResumeLayout(false);
			this._pnlSearch.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._UltraExpandableGroupBox2).EndInit();
			this._UltraExpandableGroupBox2.ResumeLayout(false);
			this._UltraExpandableGroupBoxPanel2.ResumeLayout(false);
			this._Panel7.ResumeLayout(false);
			this._Panel7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this._cboProdType).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboProductLine).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboPartCategory).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboManufacturer).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboVendor).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtPartDescription).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtMfgPart).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtPartNum).EndInit();
			this._UltraTabPageControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._UltraGroupBox1).EndInit();
			this._UltraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._optSearchFor).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraGroupBox2).EndInit();
			this._UltraGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._optSearchBy).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraGroupBox3).EndInit();
			this._UltraGroupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._OptBookDate).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraGroupBox4).EndInit();
			this._UltraGroupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._optFinalInvoice).EndInit();
			this._Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._UltraTabControl1).EndInit();
			this._UltraTabControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._UltraGroupBox6).EndInit();
			this._UltraGroupBox6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._cboProductType).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraGroupBox7).EndInit();
			this._UltraGroupBox7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this._cboPart).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraOptionSet1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraGroupBox5).EndInit();
			this._UltraGroupBox5.ResumeLayout(false);
			this.ResumeLayout(false);
		
		}

		#endregion
		
		public PartsSoldSearch()
		{
			
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			
			ChooseAutoPartsCTL = new GridTemplate(null, "", DragRecordType.None);
			ChooseAutoPartsCTL.Dock = DockStyle.Fill;
			pnlAssigned.Controls.Add(ChooseAutoPartsCTL);
			ChooseAutoPartsGrid = ChooseAutoPartsCTL.grid;
			
			//Instantiate Part CTL
			PartsFound = new GridTemplate(null, "", DragRecordType.None);
			PartsFound.Dock = DockStyle.Fill;
			PartsFound.TBar.Tools["Adv"].SharedProps.Visible = false;
			Panel2.Controls.Add(PartsFound);
			PartsFound.Show();
			PartsFoundGrid = PartsFound.grid;
			
			//Instantiate Favorites CTL
			fParts = new GridTemplate(null, "", DragRecordType.None);
			fParts.Dock = DockStyle.Fill;
			fParts.TBar.Tools["Adv"].SharedProps.Visible = false;
			pnlFavorites.Controls.Add(fParts);
			fParts.Show();
			fGrid = fParts.grid;
		}
		
		//Event Handlers
		 
		private void optSearchFor_ValueChanged(System.Object sender, System.EventArgs e)
		{
			object myItem;
			myItem = optSearchFor.CheckedItem.DataValue;
			
			switch (myItem) {
				case "Parts":
					TableName = "PartsSoldSearchParts";
					break;
				case "Projects":
					TableName = "PartsSoldSearchProjects";
					break;
				case "Customers":
					TableName = "PartsSoldSearchCustomers";
					break;
			}
		}

		private void btnSearch_Click(System.Object sender, System.EventArgs e)
		{
			if (optSearchFor.CheckedIndex == - 1) {
				Interaction.MsgBox("You must choose an option under the Search For section", MsgBoxStyle.OkOnly);
			} else if (optSearchBy.CheckedIndex == - 1) {
				Interaction.MsgBox("You must choose an option under the Search By section", MsgBoxStyle.OkOnly);
			}
		}
		
		private void optSearchBy_ValueChanged(System.Object sender, System.EventArgs e)
		{
			UltraTabControl1.Enabled = false;
			UltraGroupBox6.Enabled = false;
			UltraGroupBox7.Enabled = false;
			
			var myItem = optSearchBy.CheckedItem.DataValue;
			switch (myItem) {
				case "Part #\'s":
					UltraTabControl1.Enabled = true;
					break;
				case "Product Types":
					UltraGroupBox6.Enabled = true;
					break;
				case "Part Categories":
					UltraGroupBox7.Enabled = true;
					break;
			}
		}


		private void btnReset_Click(object sender, EventArgs e)
		{
			UltraTabControl1.Enabled = false;
			UltraGroupBox6.Enabled = false;
			UltraGroupBox7.Enabled = false;
			
			OptBookDate.CheckedIndex = -1;
			optFinalInvoice.CheckedIndex = -1;
			cboProductType.SelectedIndex = -1;
			cboPart.SelectedIndex = -1;
		}
			
	}
	
}
