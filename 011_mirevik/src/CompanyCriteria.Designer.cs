using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;


namespace mirevik
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class CompanyCriteria : System.Windows.Forms.UserControl
	{
#region  Windows Form Designer generated code 

		private System.ComponentModel.IContainer components;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTaxExempt;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor TextBox1;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBarcode;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSubcontractor;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkReceivables;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtSalesEnd;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtSalesStart;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkWarehouse;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox3;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor ChkDeleted;
		internal Infragistics.Win.Misc.UltraButton Button2;
		internal Infragistics.Win.Misc.UltraButton Button1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
		internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtCreateEnd;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
		internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtCreateStart;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCompanyOrderDateEmpty;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtLastOrderDateEnd;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
		internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtLastOrderDateStart;
		internal Infragistics.Win.UltraWinTree.UltraTree UltraTree1;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckboxEX1;
		internal Infragistics.Win.Misc.UltraLabel lblUser1;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtUser1;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtUser2;
		internal Infragistics.Win.Misc.UltraLabel lblUser2;
		internal Infragistics.Win.Misc.UltraLabel lblUser3;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtUser3;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtUser4;
		internal Infragistics.Win.Misc.UltraLabel lblUser4;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCity;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCounty;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtState;
		internal Infragistics.Win.Misc.UltraPanel UltraPanel1;
		internal Infragistics.Win.UltraWinEditors.UltraOptionSet OptCreated;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
		internal Infragistics.Win.UltraWinEditors.UltraOptionSet OptLastOrder;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNotGeoCoded;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPivotGrid;

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
			this.chkTaxExempt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkTaxExempt.CheckedChanged += new System.EventHandler(this.chkTaxExempt_CheckedChanged);
			this.TextBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.TextBox1.ValueChanged += new System.EventHandler(this.TextBox1_ValueChanged);
			this.chkBarcode = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkBarcode.CheckedChanged += new System.EventHandler(this.chkBarcode_CheckedChanged);
			this.chkSubcontractor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkReceivables = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkReceivables.CheckedChanged += new System.EventHandler(this.chkImp_CheckedChanged);
			this.txtSalesEnd = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.txtSalesEnd.Leave += new System.EventHandler(this.txtSalesEnd_Leave);
			this.txtSalesStart = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.txtSalesStart.Leave += new System.EventHandler(this.txtSalesStart_Leave);
			this.chkWarehouse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkWarehouse.CheckedChanged += new System.EventHandler(this.chkOpportunities_CheckedChanged);
			this.CheckBox3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.CheckBox3.CheckStateChanged += new System.EventHandler(this.CheckBox3_CheckStateChanged);
			this.ChkDeleted = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ChkDeleted.CheckedChanged += new System.EventHandler(this.ChkDeleted_CheckedChanged);
			this.Button2 = new Infragistics.Win.Misc.UltraButton();
			this.Button2.Click += new System.EventHandler(this.Button2_Click);
			this.Button1 = new Infragistics.Win.Misc.UltraButton();
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCreateEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCreateStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.chkCompanyOrderDateEmpty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkCompanyOrderDateEmpty.CheckedChanged += new System.EventHandler(this.chkCompanyLastOrderDateEmpty_CheckChanged);
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtLastOrderDateEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.txtLastOrderDateEnd.TextChanged += new System.EventHandler(this.dtLastOrderDateEnd_TextChanged);
			this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.txtLastOrderDateStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.txtLastOrderDateStart.TextChanged += new System.EventHandler(this.dtLastOrderDateStart_TextChanged);
			this.UltraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
			this.UltraTree1.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.UltraTree1_AfterCheck);
			this.CheckboxEX1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.CheckboxEX1.CheckStateChanged += new System.EventHandler(this.CheckboxEX1_CheckStateChanged);
			this.lblUser1 = new Infragistics.Win.Misc.UltraLabel();
			this.txtUser1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtUser1.Leave += new System.EventHandler(this.AxAeEntryBox24_Leave);
			this.txtUser2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtUser2.Leave += new System.EventHandler(this.AxAeEntryBox23_Leave);
			this.lblUser2 = new Infragistics.Win.Misc.UltraLabel();
			this.lblUser3 = new Infragistics.Win.Misc.UltraLabel();
			this.txtUser3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtUser3.Leave += new System.EventHandler(this.AxAeEntryBox22_Leave);
			this.txtUser4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtUser4.Leave += new System.EventHandler(this.AxAeEntryBox21_Leave);
			this.lblUser4 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtCity.Leave += new System.EventHandler(this.txtCity_Leave);
			this.txtCity.Leave += new System.EventHandler(this.AxAeEntryBox20_Leave);
			this.txtCounty = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtCounty.Leave += new System.EventHandler(this.txtCounty_Leave);
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.txtState = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtState.Leave += new System.EventHandler(this.AxAeEntryBox18_Leave);
			this.UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.chkNotGeoCoded = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkNotGeoCoded.CheckedChanged += new System.EventHandler(this.chkNotGeoCoded_CheckedChanged);
			this.OptCreated = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.OptCreated.ValueChanged += new System.EventHandler(this.OptCreated_ValueChanged);
			this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.OptLastOrder = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.OptLastOrder.ValueChanged += new System.EventHandler(this.OptLastOrder_ValueChanged);
			this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.chkPivotGrid = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			((System.ComponentModel.ISupportInitialize)(this.chkTaxExempt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBarcode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSubcontractor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkReceivables)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSalesEnd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSalesStart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWarehouse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkDeleted)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateEnd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateStart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCompanyOrderDateEmpty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastOrderDateEnd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastOrderDateStart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UltraTree1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckboxEX1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUser1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUser2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUser3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUser4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCounty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtState)).BeginInit();
			this.UltraPanel1.ClientArea.SuspendLayout();
			this.UltraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkNotGeoCoded)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OptCreated)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OptLastOrder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPivotGrid)).BeginInit();
			this.SuspendLayout();
			//
			// chkTaxExempt
			//
			this.chkTaxExempt.Location = new System.Drawing.Point(159, 29);
			this.chkTaxExempt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.chkTaxExempt.Name = "chkTaxExempt";
			this.chkTaxExempt.Size = new System.Drawing.Size(112, 15);
			this.chkTaxExempt.TabIndex = 533;
			this.chkTaxExempt.Text = "Is Tax Exempt";
			//
			// TextBox1
			//
			this.TextBox1.AutoSize = false;
			this.TextBox1.Location = new System.Drawing.Point(231, 312);
			this.TextBox1.Multiline = true;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.ReadOnly = true;
			this.TextBox1.Size = new System.Drawing.Size(466, 134);
			this.TextBox1.TabIndex = 532;
			this.TextBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			// chkBarcode
			//
			this.chkBarcode.Location = new System.Drawing.Point(11, 50);
			this.chkBarcode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.chkBarcode.Name = "chkBarcode";
			this.chkBarcode.Size = new System.Drawing.Size(120, 15);
			this.chkBarcode.TabIndex = 531;
			this.chkBarcode.Text = "IsBarcode Location";
			//
			// chkSubcontractor
			//
			this.chkSubcontractor.Location = new System.Drawing.Point(11, 29);
			this.chkSubcontractor.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.chkSubcontractor.Name = "chkSubcontractor";
			this.chkSubcontractor.Size = new System.Drawing.Size(105, 15);
			this.chkSubcontractor.TabIndex = 530;
			this.chkSubcontractor.Text = "Is Subcontractor";
			//
			// chkReceivables
			//
			this.chkReceivables.Location = new System.Drawing.Point(159, 50);
			this.chkReceivables.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.chkReceivables.Name = "chkReceivables";
			this.chkReceivables.Size = new System.Drawing.Size(126, 15);
			this.chkReceivables.TabIndex = 529;
			this.chkReceivables.Text = "Has Recievables";
			//
			// txtSalesEnd
			//
			this.txtSalesEnd.AutoSize = false;
			this.txtSalesEnd.Location = new System.Drawing.Point(253, 305);
			this.txtSalesEnd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.txtSalesEnd.Name = "txtSalesEnd";
			this.txtSalesEnd.Size = new System.Drawing.Size(103, 20);
			this.txtSalesEnd.TabIndex = 528;
			this.txtSalesEnd.TabStop = false;
			//
			// txtSalesStart
			//
			this.txtSalesStart.AutoSize = false;
			this.txtSalesStart.Location = new System.Drawing.Point(121, 305);
			this.txtSalesStart.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.txtSalesStart.Name = "txtSalesStart";
			this.txtSalesStart.Size = new System.Drawing.Size(115, 20);
			this.txtSalesStart.TabIndex = 527;
			this.txtSalesStart.TabStop = false;
			//
			// chkWarehouse
			//
			this.chkWarehouse.Location = new System.Drawing.Point(11, 9);
			this.chkWarehouse.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.chkWarehouse.Name = "chkWarehouse";
			this.chkWarehouse.Size = new System.Drawing.Size(93, 15);
			this.chkWarehouse.TabIndex = 526;
			this.chkWarehouse.Text = "Is Warehouse";
			//
			// CheckBox3
			//
			this.CheckBox3.Location = new System.Drawing.Point(159, 9);
			this.CheckBox3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.CheckBox3.Name = "CheckBox3";
			this.CheckBox3.Size = new System.Drawing.Size(109, 15);
			this.CheckBox3.TabIndex = 523;
			this.CheckBox3.Text = "Is On Credit Hold";
			//
			// ChkDeleted
			//
			this.ChkDeleted.Location = new System.Drawing.Point(299, 29);
			this.ChkDeleted.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.ChkDeleted.Name = "ChkDeleted";
			this.ChkDeleted.Size = new System.Drawing.Size(112, 15);
			this.ChkDeleted.TabIndex = 522;
			this.ChkDeleted.Text = "Include Deleted";
			//
			// Button2
			//
			this.Button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Button2.Location = new System.Drawing.Point(419, 453);
			this.Button2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(89, 23);
			this.Button2.TabIndex = 517;
			this.Button2.Text = "Clear Criteria";
			//
			// Button1
			//
			this.Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Button1.Location = new System.Drawing.Point(616, 453);
			this.Button1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(77, 23);
			this.Button1.TabIndex = 516;
			this.Button1.Text = "Run Query";
			//
			// UltraLabel6
			//
			appearance1.ForeColor = System.Drawing.Color.LightSteelBlue;
			appearance1.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
			this.UltraLabel6.Appearance = appearance1;
			this.UltraLabel6.AutoSize = true;
			this.UltraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UltraLabel6.Location = new System.Drawing.Point(481, 342);
			this.UltraLabel6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.UltraLabel6.Name = "UltraLabel6";
			this.UltraLabel6.Size = new System.Drawing.Size(8, 14);
			this.UltraLabel6.TabIndex = 489;
			this.UltraLabel6.Text = "-";
			//
			// txtCreateEnd
			//
			appearance2.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this.txtCreateEnd.ButtonAppearance = appearance2;
			this.txtCreateEnd.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.txtCreateEnd.Location = new System.Drawing.Point(253, 328);
			this.txtCreateEnd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.txtCreateEnd.Name = "txtCreateEnd";
			this.txtCreateEnd.Size = new System.Drawing.Size(103, 21);
			this.txtCreateEnd.TabIndex = 488;
			this.txtCreateEnd.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this.txtCreateEnd.Value = null;
			//
			// UltraLabel7
			//
			this.UltraLabel7.AutoSize = true;
			this.UltraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UltraLabel7.Location = new System.Drawing.Point(5, 330);
			this.UltraLabel7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.UltraLabel7.Name = "UltraLabel7";
			this.UltraLabel7.Size = new System.Drawing.Size(112, 14);
			this.UltraLabel7.TabIndex = 487;
			this.UltraLabel7.Text = "Create Date Between";
			//
			// txtCreateStart
			//
			appearance3.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this.txtCreateStart.ButtonAppearance = appearance3;
			this.txtCreateStart.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.txtCreateStart.Location = new System.Drawing.Point(121, 328);
			this.txtCreateStart.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.txtCreateStart.Name = "txtCreateStart";
			this.txtCreateStart.Size = new System.Drawing.Size(115, 21);
			this.txtCreateStart.TabIndex = 486;
			this.txtCreateStart.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this.txtCreateStart.Value = null;
			//
			// UltraLabel4
			//
			appearance4.ForeColor = System.Drawing.Color.LightSteelBlue;
			appearance4.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
			this.UltraLabel4.Appearance = appearance4;
			this.UltraLabel4.AutoSize = true;
			this.UltraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UltraLabel4.Location = new System.Drawing.Point(481, 319);
			this.UltraLabel4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.UltraLabel4.Name = "UltraLabel4";
			this.UltraLabel4.Size = new System.Drawing.Size(8, 14);
			this.UltraLabel4.TabIndex = 485;
			this.UltraLabel4.Text = "-";
			//
			// UltraLabel5
			//
			this.UltraLabel5.AutoSize = true;
			this.UltraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UltraLabel5.Location = new System.Drawing.Point(5, 307);
			this.UltraLabel5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.UltraLabel5.Name = "UltraLabel5";
			this.UltraLabel5.Size = new System.Drawing.Size(78, 14);
			this.UltraLabel5.TabIndex = 484;
			this.UltraLabel5.Text = "Sale Amt Btwn";
			//
			// chkCompanyOrderDateEmpty
			//
			this.chkCompanyOrderDateEmpty.Location = new System.Drawing.Point(362, 285);
			this.chkCompanyOrderDateEmpty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.chkCompanyOrderDateEmpty.Name = "chkCompanyOrderDateEmpty";
			this.chkCompanyOrderDateEmpty.Size = new System.Drawing.Size(71, 14);
			this.chkCompanyOrderDateEmpty.TabIndex = 478;
			this.chkCompanyOrderDateEmpty.Text = "Is Empty";
			//
			// UltraLabel1
			//
			appearance5.ForeColor = System.Drawing.Color.LightSteelBlue;
			appearance5.TextTrimming = Infragistics.Win.TextTrimming.NoneWithLineLimit;
			this.UltraLabel1.Appearance = appearance5;
			this.UltraLabel1.AutoSize = true;
			this.UltraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UltraLabel1.Location = new System.Drawing.Point(481, 297);
			this.UltraLabel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(8, 14);
			this.UltraLabel1.TabIndex = 477;
			this.UltraLabel1.Text = "-";
			//
			// txtLastOrderDateEnd
			//
			appearance6.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this.txtLastOrderDateEnd.ButtonAppearance = appearance6;
			this.txtLastOrderDateEnd.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.txtLastOrderDateEnd.Location = new System.Drawing.Point(253, 282);
			this.txtLastOrderDateEnd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.txtLastOrderDateEnd.Name = "txtLastOrderDateEnd";
			this.txtLastOrderDateEnd.Size = new System.Drawing.Size(103, 21);
			this.txtLastOrderDateEnd.TabIndex = 476;
			this.txtLastOrderDateEnd.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this.txtLastOrderDateEnd.Value = null;
			//
			// UltraLabel13
			//
			this.UltraLabel13.AutoSize = true;
			this.UltraLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UltraLabel13.Location = new System.Drawing.Point(5, 285);
			this.UltraLabel13.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.UltraLabel13.Name = "UltraLabel13";
			this.UltraLabel13.Size = new System.Drawing.Size(84, 14);
			this.UltraLabel13.TabIndex = 475;
			this.UltraLabel13.Text = "Last Order Date";
			//
			// txtLastOrderDateStart
			//
			appearance7.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this.txtLastOrderDateStart.ButtonAppearance = appearance7;
			this.txtLastOrderDateStart.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.txtLastOrderDateStart.Location = new System.Drawing.Point(121, 282);
			this.txtLastOrderDateStart.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.txtLastOrderDateStart.Name = "txtLastOrderDateStart";
			this.txtLastOrderDateStart.Size = new System.Drawing.Size(115, 21);
			this.txtLastOrderDateStart.TabIndex = 474;
			this.txtLastOrderDateStart.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this.txtLastOrderDateStart.Value = null;
			//
			// UltraTree1
			//
			this.UltraTree1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.UltraTree1.AutoScrollHorizontal = Infragistics.Win.DefaultableBoolean.True;
			this.UltraTree1.DisplayStyle = (Infragistics.Win.UltraWinTree.UltraTreeDisplayStyle)2;
			this.UltraTree1.DrawsFocusRect = Infragistics.Win.DefaultableBoolean.False;
			this.UltraTree1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.UltraTree1.HideSelection = false;
			this.UltraTree1.Location = new System.Drawing.Point(2, 3);
			this.UltraTree1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.UltraTree1.Name = "UltraTree1";
			this.UltraTree1.Size = new System.Drawing.Size(225, 475);
			this.UltraTree1.TabIndex = 473;
			//
			// CheckboxEX1
			//
			this.CheckboxEX1.Location = new System.Drawing.Point(299, 9);
			this.CheckboxEX1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.CheckboxEX1.Name = "CheckboxEX1";
			this.CheckboxEX1.Size = new System.Drawing.Size(126, 15);
			this.CheckboxEX1.TabIndex = 534;
			this.CheckboxEX1.Text = "Include Salesperson";
			//
			// lblUser1
			//
			this.lblUser1.AutoSize = true;
			this.lblUser1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblUser1.Location = new System.Drawing.Point(5, 421);
			this.lblUser1.Name = "lblUser1";
			this.lblUser1.Size = new System.Drawing.Size(65, 14);
			this.lblUser1.TabIndex = 539;
			this.lblUser1.Text = "User Field 1";
			this.lblUser1.UseAppStyling = false;
			//
			// txtUser1
			//
			this.txtUser1.AutoSize = false;
			this.txtUser1.Location = new System.Drawing.Point(121, 420);
			this.txtUser1.Name = "txtUser1";
			this.txtUser1.Size = new System.Drawing.Size(308, 20);
			this.txtUser1.TabIndex = 535;
			this.txtUser1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			// txtUser2
			//
			this.txtUser2.AutoSize = false;
			this.txtUser2.Location = new System.Drawing.Point(121, 443);
			this.txtUser2.Name = "txtUser2";
			this.txtUser2.Size = new System.Drawing.Size(308, 20);
			this.txtUser2.TabIndex = 536;
			this.txtUser2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			// lblUser2
			//
			this.lblUser2.AutoSize = true;
			this.lblUser2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblUser2.Location = new System.Drawing.Point(5, 444);
			this.lblUser2.Name = "lblUser2";
			this.lblUser2.Size = new System.Drawing.Size(65, 14);
			this.lblUser2.TabIndex = 540;
			this.lblUser2.Text = "User Field 2";
			this.lblUser2.UseAppStyling = false;
			//
			// lblUser3
			//
			this.lblUser3.AutoSize = true;
			this.lblUser3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblUser3.Location = new System.Drawing.Point(5, 467);
			this.lblUser3.Name = "lblUser3";
			this.lblUser3.Size = new System.Drawing.Size(65, 14);
			this.lblUser3.TabIndex = 541;
			this.lblUser3.Text = "User Field 3";
			this.lblUser3.UseAppStyling = false;
			//
			// txtUser3
			//
			this.txtUser3.AutoSize = false;
			this.txtUser3.Location = new System.Drawing.Point(121, 466);
			this.txtUser3.Name = "txtUser3";
			this.txtUser3.Size = new System.Drawing.Size(308, 20);
			this.txtUser3.TabIndex = 537;
			this.txtUser3.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			// txtUser4
			//
			this.txtUser4.AutoSize = false;
			this.txtUser4.Location = new System.Drawing.Point(121, 489);
			this.txtUser4.Name = "txtUser4";
			this.txtUser4.Size = new System.Drawing.Size(308, 20);
			this.txtUser4.TabIndex = 538;
			this.txtUser4.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			// lblUser4
			//
			this.lblUser4.AutoSize = true;
			this.lblUser4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblUser4.Location = new System.Drawing.Point(5, 490);
			this.lblUser4.Name = "lblUser4";
			this.lblUser4.Size = new System.Drawing.Size(65, 14);
			this.lblUser4.TabIndex = 542;
			this.lblUser4.Text = "User Field 4";
			this.lblUser4.UseAppStyling = false;
			//
			// UltraLabel2
			//
			this.UltraLabel2.AutoSize = true;
			this.UltraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UltraLabel2.Location = new System.Drawing.Point(5, 360);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(24, 14);
			this.UltraLabel2.TabIndex = 546;
			this.UltraLabel2.Text = "City";
			this.UltraLabel2.UseAppStyling = false;
			//
			// txtCity
			//
			this.txtCity.AutoSize = false;
			this.txtCity.Location = new System.Drawing.Point(121, 351);
			this.txtCity.Name = "txtCity";
			this.txtCity.Size = new System.Drawing.Size(235, 20);
			this.txtCity.TabIndex = 543;
			this.txtCity.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			// txtCounty
			//
			this.txtCounty.AutoSize = false;
			this.txtCounty.Location = new System.Drawing.Point(121, 374);
			this.txtCounty.Name = "txtCounty";
			this.txtCounty.Size = new System.Drawing.Size(235, 20);
			this.txtCounty.TabIndex = 544;
			this.txtCounty.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			// UltraLabel3
			//
			this.UltraLabel3.AutoSize = true;
			this.UltraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UltraLabel3.Location = new System.Drawing.Point(5, 374);
			this.UltraLabel3.Name = "UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(40, 14);
			this.UltraLabel3.TabIndex = 547;
			this.UltraLabel3.Text = "County";
			this.UltraLabel3.UseAppStyling = false;
			//
			// UltraLabel8
			//
			this.UltraLabel8.AutoSize = true;
			this.UltraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UltraLabel8.Location = new System.Drawing.Point(5, 400);
			this.UltraLabel8.Name = "UltraLabel8";
			this.UltraLabel8.Size = new System.Drawing.Size(31, 14);
			this.UltraLabel8.TabIndex = 548;
			this.UltraLabel8.Text = "State";
			this.UltraLabel8.UseAppStyling = false;
			//
			// txtState
			//
			this.txtState.AutoSize = false;
			this.txtState.Location = new System.Drawing.Point(121, 397);
			this.txtState.Name = "txtState";
			this.txtState.Size = new System.Drawing.Size(235, 20);
			this.txtState.TabIndex = 545;
			this.txtState.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			// UltraPanel1
			//
			this.UltraPanel1.AutoScroll = true;
			//
			// UltraPanel1.ClientArea
			//
			this.UltraPanel1.ClientArea.Controls.Add(this.chkNotGeoCoded);
			this.UltraPanel1.ClientArea.Controls.Add(this.OptCreated);
			this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel9);
			this.UltraPanel1.ClientArea.Controls.Add(this.OptLastOrder);
			this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel10);
			this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel2);
			this.UltraPanel1.ClientArea.Controls.Add(this.chkWarehouse);
			this.UltraPanel1.ClientArea.Controls.Add(this.txtCity);
			this.UltraPanel1.ClientArea.Controls.Add(this.ChkDeleted);
			this.UltraPanel1.ClientArea.Controls.Add(this.txtCounty);
			this.UltraPanel1.ClientArea.Controls.Add(this.CheckBox3);
			this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel3);
			this.UltraPanel1.ClientArea.Controls.Add(this.chkReceivables);
			this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel8);
			this.UltraPanel1.ClientArea.Controls.Add(this.chkSubcontractor);
			this.UltraPanel1.ClientArea.Controls.Add(this.txtState);
			this.UltraPanel1.ClientArea.Controls.Add(this.chkBarcode);
			this.UltraPanel1.ClientArea.Controls.Add(this.lblUser1);
			this.UltraPanel1.ClientArea.Controls.Add(this.chkTaxExempt);
			this.UltraPanel1.ClientArea.Controls.Add(this.txtUser1);
			this.UltraPanel1.ClientArea.Controls.Add(this.CheckboxEX1);
			this.UltraPanel1.ClientArea.Controls.Add(this.txtUser2);
			this.UltraPanel1.ClientArea.Controls.Add(this.txtLastOrderDateStart);
			this.UltraPanel1.ClientArea.Controls.Add(this.lblUser2);
			this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel13);
			this.UltraPanel1.ClientArea.Controls.Add(this.lblUser3);
			this.UltraPanel1.ClientArea.Controls.Add(this.txtLastOrderDateEnd);
			this.UltraPanel1.ClientArea.Controls.Add(this.txtUser3);
			this.UltraPanel1.ClientArea.Controls.Add(this.chkCompanyOrderDateEmpty);
			this.UltraPanel1.ClientArea.Controls.Add(this.txtUser4);
			this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel5);
			this.UltraPanel1.ClientArea.Controls.Add(this.lblUser4);
			this.UltraPanel1.ClientArea.Controls.Add(this.txtCreateStart);
			this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel7);
			this.UltraPanel1.ClientArea.Controls.Add(this.txtSalesEnd);
			this.UltraPanel1.ClientArea.Controls.Add(this.txtCreateEnd);
			this.UltraPanel1.ClientArea.Controls.Add(this.txtSalesStart);
			this.UltraPanel1.Location = new System.Drawing.Point(231, 3);
			this.UltraPanel1.Name = "UltraPanel1";
			this.UltraPanel1.Size = new System.Drawing.Size(466, 302);
			this.UltraPanel1.TabIndex = 549;
			//
			// chkNotGeoCoded
			//
			this.chkNotGeoCoded.Location = new System.Drawing.Point(299, 50);
			this.chkNotGeoCoded.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.chkNotGeoCoded.Name = "chkNotGeoCoded";
			this.chkNotGeoCoded.Size = new System.Drawing.Size(112, 15);
			this.chkNotGeoCoded.TabIndex = 553;
			this.chkNotGeoCoded.Text = "Not Geo-coded";
			//
			// OptCreated
			//
			this.OptCreated.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem1.DataValue = "Today";
			valueListItem1.DisplayText = "Today";
			valueListItem2.DataValue = "ThisWeek";
			valueListItem2.DisplayText = "This Week";
			valueListItem3.DataValue = "LastWeek";
			valueListItem3.DisplayText = "Last Week";
			valueListItem4.DataValue = "ThisMonth";
			valueListItem4.DisplayText = "This Month";
			valueListItem5.DataValue = "LastMonth";
			valueListItem5.DisplayText = "Last Month";
			valueListItem6.DataValue = "ThisQuarter";
			valueListItem6.DisplayText = "This Quarter";
			valueListItem7.DataValue = "LastQuarter";
			valueListItem7.DisplayText = "Last Quarter";
			valueListItem8.DataValue = "ThisYear";
			valueListItem8.DisplayText = "This Year";
			valueListItem9.DataValue = "LastYear";
			valueListItem9.DisplayText = "Last Year";
			valueListItem10.DataValue = "Last2Years";
			valueListItem10.DisplayText = "Last 2 years";
			valueListItem11.DataValue = "Never";
			valueListItem11.DisplayText = "Never";
			valueListItem12.DataValue = "AnyTime";
			valueListItem12.DisplayText = "Any Time";
			this.OptCreated.Items.AddRange(new Infragistics.Win.ValueListItem[] {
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
			valueListItem12});
			this.OptCreated.ItemSpacingHorizontal = 14;
			this.OptCreated.ItemSpacingVertical = 6;
			this.OptCreated.Location = new System.Drawing.Point(123, 180);
			this.OptCreated.Name = "OptCreated";
			this.OptCreated.Size = new System.Drawing.Size(309, 83);
			this.OptCreated.TabIndex = 551;
			this.OptCreated.TextIndentation = 4;
			//
			// UltraLabel9
			//
			this.UltraLabel9.AutoSize = true;
			this.UltraLabel9.Location = new System.Drawing.Point(5, 183);
			this.UltraLabel9.Name = "UltraLabel9";
			this.UltraLabel9.Size = new System.Drawing.Size(44, 14);
			this.UltraLabel9.TabIndex = 552;
			this.UltraLabel9.Text = "Created";
			//
			// OptLastOrder
			//
			this.OptLastOrder.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			valueListItem13.DataValue = "Today";
			valueListItem13.DisplayText = "Today";
			valueListItem14.DataValue = "ThisWeek";
			valueListItem14.DisplayText = "This Week";
			valueListItem15.DataValue = "LastWeek";
			valueListItem15.DisplayText = "Last Week";
			valueListItem16.DataValue = "ThisMonth";
			valueListItem16.DisplayText = "This Month";
			valueListItem17.DataValue = "LastMonth";
			valueListItem17.DisplayText = "Last Month";
			valueListItem18.DataValue = "ThisQuarter";
			valueListItem18.DisplayText = "This Quarter";
			valueListItem19.DataValue = "LastQuarter";
			valueListItem19.DisplayText = "Last Quarter";
			valueListItem20.DataValue = "ThisYear";
			valueListItem20.DisplayText = "This Year";
			valueListItem21.DataValue = "LastYear";
			valueListItem21.DisplayText = "Last Year";
			valueListItem22.DataValue = "Last2Years";
			valueListItem22.DisplayText = "Last 2 years";
			valueListItem23.DataValue = "Never";
			valueListItem23.DisplayText = "Never";
			valueListItem24.DataValue = "AnyTime";
			valueListItem24.DisplayText = "Any Time";
			this.OptLastOrder.Items.AddRange(new Infragistics.Win.ValueListItem[] {
			valueListItem13,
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
			this.OptLastOrder.ItemSpacingHorizontal = 14;
			this.OptLastOrder.ItemSpacingVertical = 6;
			this.OptLastOrder.Location = new System.Drawing.Point(123, 83);
			this.OptLastOrder.Name = "OptLastOrder";
			this.OptLastOrder.Size = new System.Drawing.Size(309, 84);
			this.OptLastOrder.TabIndex = 549;
			this.OptLastOrder.TextIndentation = 4;
			//
			// UltraLabel10
			//
			this.UltraLabel10.AutoSize = true;
			this.UltraLabel10.Location = new System.Drawing.Point(5, 86);
			this.UltraLabel10.Name = "UltraLabel10";
			this.UltraLabel10.Size = new System.Drawing.Size(95, 14);
			this.UltraLabel10.TabIndex = 550;
			this.UltraLabel10.Text = "Last Order Placed";
			//
			// chkPivotGrid
			//
			this.chkPivotGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.chkPivotGrid.AutoSize = true;
			this.chkPivotGrid.Location = new System.Drawing.Point(515, 455);
			this.chkPivotGrid.Name = "chkPivotGrid";
			this.chkPivotGrid.Size = new System.Drawing.Size(94, 17);
			this.chkPivotGrid.TabIndex = 550;
			this.chkPivotGrid.Text = "Use Pivot Grid";
			//
			// CompanyCriteria
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.chkPivotGrid);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.UltraLabel6);
			this.Controls.Add(this.UltraLabel4);
			this.Controls.Add(this.UltraLabel1);
			this.Controls.Add(this.UltraTree1);
			this.Controls.Add(this.UltraPanel1);
			this.Name = "CompanyCriteria";
			this.Size = new System.Drawing.Size(700, 481);
			((System.ComponentModel.ISupportInitialize)(this.chkTaxExempt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkBarcode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSubcontractor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkReceivables)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSalesEnd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSalesStart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkWarehouse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChkDeleted)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateEnd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateStart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkCompanyOrderDateEmpty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastOrderDateEnd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastOrderDateStart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UltraTree1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckboxEX1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUser1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUser2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUser3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUser4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCounty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtState)).EndInit();
			this.UltraPanel1.ClientArea.ResumeLayout(false);
			this.UltraPanel1.ClientArea.PerformLayout();
			this.UltraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkNotGeoCoded)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OptCreated)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OptLastOrder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkPivotGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

#endregion
		
		private string _queryText;
		private string _QuerySubClause;

		private string _QueryTextClause;
		private string cSalesStart;
		private string cSalesEnd;
		private string repString;
		private string cCity;
		private string cState;
		private string cZip;
		private string cAreaCode;
		private string cUserField1;
		private string cUserField2;
		private string cUserField3;
		private string cUserField4;
		private string cCOCH;
		private string cCreateDate;
		private string cLastOrderDate;
		private string cLastOrderDateStart;
		private string cLastOrderDateEnd;
		private string cLastOrderDateEmpty;
		private string cCreateDateStart;
		private string cCreateDateEnd;
		private string HasReceivables;
		private string IsWarehouse;
		private string IncDelete;
		private string CorpDivQuery;
		private string UserManagerOf;
		private string TxExempt;
		private string OnlyNotGeocoded;
		private string _IsFarm;
		
		public CompanyCriteria() : base()
		{
			
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			
			repString = subs.LoadDropDownLists("LoadContactDropDowns3", UltraTree1);
			if ((bool) (CheckboxEX1.Checked)) {
					QueryText = "Select * FROM CompanyAnalysisViewV7wSalesperson";
			} else {
				QueryText = "SELECT * FROM CompanyAnalysisViewV7";
			}
			TextBox1.Text = QueryText;
			QueryTextClause = "";
			QuerySubClause = "";
			IncDelete = " Deleted = 0 AND";
			CorpDivQuery = " CorporateDivisionID in (" + em7User.CurrentUser.GrantedInCorpDivs + ") AND ";
			subs.GetUserFields(lblUser1, lblUser2, lblUser3, lblUser4);
			if (!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("View All Companies"))
			{
				UserManagerOf = " companyid in (Select CompanyID from CompanyAccess where userid = " + em7User.CurrentUser.UserID.ToString() + ") AND ";
			}
			IncDelete = " Deleted = 0 AND";
			BuildSubClause();
			if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Create / Modify Custom Queries Using the new Custom Query Builder / Viewew"))
			{
				TextBox1.ReadOnly = false;
			}
		}
		
		public string QueryTextClause
		{
			get
			{
				return _QueryTextClause;
			}
			set
			{
				_QueryTextClause = value;
			}
		}
		
		public string QueryText
		{
			get
			{
				return _queryText;
			}
			set
			{
				_queryText = value;
			}
		}
		
		public string QuerySubClause
		{
			get
			{
				return _QuerySubClause;
			}
			set
			{
				_QuerySubClause = value;
			}
		}
		private void txtCity_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Strings.StrComp(txtCity.Text, "", CompareMethod.Text) > 0)
			{
				cCity = " City = '" + Strings.Replace(txtCity.Text, "'", "''", 1, -1, CompareMethod.Binary) + "' AND";
			}
			else
			{
				cCity = "";
			}
			BuildSubClause();
		}
		private void UltraTree1_AfterCheck(System.Object eventSender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
		{
			QueryTextClause = "";


			string tText = null;
			if ((bool) (CheckboxEX1.Checked)) {
					QueryText = "Select * FROM CompanyAnalysisViewV7wSalesperson";
			} else {
				QueryText = "SELECT * FROM CompanyAnalysisViewV7";
			}
			foreach (var node in UltraTree1.Nodes)
			{
				if (node is Infragistics.Win.UltraWinTree.UltraTreeNode tnode)
				{
					tText = "";
					foreach (var tchild in tnode.Nodes)
					{
						if (tchild is Infragistics.Win.UltraWinTree.UltraTreeNode node2)
						{
							if (node2.CheckedState == CheckState.Checked)
							{
								tText = tText + "'" + Strings.Replace(node2.Text, "'", "''", 1, -1, CompareMethod.Binary) + "',";
							}
						}
					}
					if (!string.IsNullOrEmpty(tText))
					{
						switch (Strings.RTrim(tnode.Text) ?? "")
						{
							case "Company Types":
								QueryTextClause = QueryTextClause + " CompanyType IN (" + tText.TrimEnd(new[] { ',' }) + ") AND";
								break;
							case "Market Types":
								QueryTextClause = QueryTextClause + " MarketType IN (" + tText.TrimEnd(new[] { ',' }) + ") AND";
								break;
							case "Company Statuses":
								QueryTextClause = QueryTextClause + " Status IN (" + tText.TrimEnd(new[] { ',' }) + ") AND";
								break;
							case "Number of Employees":
								QueryTextClause = QueryTextClause + " Number_of_Employees IN (" + tText.TrimEnd(new[] { ',' }) + ") AND";
								break;
							case "Referred By":
								QueryTextClause = QueryTextClause + " ReferredBy IN (" + tText.TrimEnd(new[] { ',' }) + ") AND";
								break;
							case "Sales Territories":
								QueryTextClause = QueryTextClause + " SalesTerritory IN (" + tText.TrimEnd(new[] { ',' }) + ") AND";
								break;
							case "Salespeople":
								QueryTextClause = QueryTextClause + " Salespeople IN (" + tText.TrimEnd(new[] { ',' }) + ") AND";
								break;
						}
					}
				}
			}
			
			
			if (Strings.InStr(QueryTextClause, " AND", CompareMethod.Binary) > 0)
			{
				QueryTextClause = Strings.Mid(QueryTextClause, 1, Strings.Len(QueryTextClause) - 4);
			}
			
			BuildSubClause();
		}
		public void ClearCriteria()
		{
			
			txtCity.Text = "";
			txtCounty.Text = "";
			txtCity.Text = "";
			txtUser1.Text = "";
			txtUser2.Text = "";
			txtUser3.Text = "";
			txtUser4.Text = "";
			
			txtCreateEnd.Value = null;
			txtCreateStart.Value = null;
			txtLastOrderDateEnd.Value = null;
			txtLastOrderDateStart.Value = null;
			chkCompanyOrderDateEmpty.Checked = false;
			OptCreated.CheckedIndex = -1;
			OptLastOrder.CheckedIndex = -1;
			chkWarehouse.CheckState = CheckState.Unchecked;
			chkNotGeoCoded.CheckState = CheckState.Unchecked;
			chkSubcontractor.CheckState = CheckState.Unchecked;
			chkBarcode.CheckState = CheckState.Unchecked;
			ChkDeleted.CheckState = CheckState.Unchecked;
			chkTaxExempt.CheckState = CheckState.Unchecked;
			chkReceivables.CheckState = CheckState.Unchecked;
			CheckboxEX1.CheckState = CheckState.Unchecked;
			CheckBox3.CheckState = CheckState.Unchecked;
			chkBarcode.CheckState = CheckState.Unchecked;
			if ((bool) (CheckboxEX1.Checked)) {
					QueryText = "Select * FROM CompanyAnalysisViewV7wSalesperson";
			} else {
				QueryText = "SELECT * FROM CompanyAnalysisViewV7";
			}
			TextBox1.Text = QueryText;
			QueryTextClause = "";
			QuerySubClause = "";
			cCreateDate = "";
			cLastOrderDate = "";
			repString = subs.LoadDropDownLists("LoadContactDropDowns3", UltraTree1);
		}
		private void BuildSubClause()
		{
			
			if (Strings.InStr(QueryText, "WHERE", CompareMethod.Binary) == 0)
			{
				QueryText = QueryText + " WHERE ";
			}
			if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("View All Companies"))
			{
				UserManagerOf = "";
			}
			QuerySubClause = cLastOrderDate + cCreateDate + cCity + cSalesStart + cSalesEnd + cState + TxExempt + _IsFarm + cZip + cAreaCode + cUserField1 + cUserField2 + cUserField3 + cUserField4 + cCOCH + cLastOrderDateStart + cLastOrderDateEnd + cLastOrderDateEmpty + HasReceivables + IsWarehouse + IncDelete + UserManagerOf + CorpDivQuery + OnlyNotGeocoded;
			QuerySubClause = QuerySubClause.Replace("AND and", "AND");
			if (Strings.StrComp(QuerySubClause, "", CompareMethod.Text) > 0)
			{
				if (Strings.InStr(QuerySubClause, " AND", CompareMethod.Binary) > 0)
				{
					QuerySubClause = Strings.Mid(QuerySubClause, 1, Strings.Len(QuerySubClause) - 4);
				}
			}
			if (Strings.StrComp(QueryTextClause, "", CompareMethod.Text) > 0 & Strings.StrComp(QuerySubClause, "", CompareMethod.Text) > 0)
			{
				TextBox1.Text = QueryText + QueryTextClause + " AND " + QuerySubClause;
			}
			else if (Strings.StrComp(QueryTextClause, "", CompareMethod.Text) > 0)
			{
				TextBox1.Text = QueryText + QueryTextClause;
			}
			else
			{
				TextBox1.Text = QueryText + QuerySubClause;
			}
			
			if (Strings.StrComp(TextBox1.Text, "", CompareMethod.Text) > 0)
			{
				
				if (Strings.Mid(TextBox1.Text, Strings.Len(TextBox1.Text) - 5, Strings.Len(TextBox1.Text)) == "WHERE ")
				{
					
					TextBox1.Text = Strings.Mid(TextBox1.Text, 1, Strings.Len(TextBox1.Text) - 6);
					
				}
			}
			
			
		}

		private void AxAeEntryBox18_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Strings.StrComp(txtState.Text, "", CompareMethod.Text) > 0)
			{
				cState = " State = '" + Strings.Replace(txtState.Text, "'", "''", 1, -1, CompareMethod.Binary) + "' AND";
			}
			else
			{
				cState = "";
			}
			BuildSubClause();
		}
		private void AxAeEntryBox20_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Strings.StrComp(txtCity.Text, "", CompareMethod.Text) > 0)
			{
				cZip = " City = '" + Strings.Replace(txtCity.Text, "'", "''", 1, -1, CompareMethod.Binary) + "' AND";
			}
			else
			{
				cZip = "";
			}
			BuildSubClause();
		}
		private void AxAeEntryBox24_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Strings.StrComp(txtUser1.Text, "", CompareMethod.Text) > 0)
			{
				cUserField1 = " User1 = '" + Strings.Replace(txtUser1.Text, "'", "''", 1, -1, CompareMethod.Binary) + "' AND";
			}
			else
			{
				cUserField1 = "";
			}
			BuildSubClause();
		}
		private void AxAeEntryBox23_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Strings.StrComp(txtUser2.Text, "", CompareMethod.Text) > 0)
			{
				cUserField2 = " User2 = '" + Strings.Replace(txtUser2.Text, "'", "''", 1, -1, CompareMethod.Binary) + "' AND";
			}
			else
			{
				cUserField2 = "";
			}
			BuildSubClause();
		}
		private void AxAeEntryBox22_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Strings.StrComp(txtUser3.Text, "", CompareMethod.Text) > 0)
			{
				cUserField3 = " User3 = '" + Strings.Replace(txtUser3.Text, "'", "''", 1, -1, CompareMethod.Binary) + "' AND";
			}
			else
			{
				cUserField3 = "";
			}
			BuildSubClause();
		}
		private void AxAeEntryBox21_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Strings.StrComp(txtUser4.Text, "", CompareMethod.Text) > 0)
			{
				cUserField4 = " User4 = '" + Strings.Replace(txtUser4.Text, "'", "''", 1, -1, CompareMethod.Binary) + "' AND";
			}
			else
			{
				cUserField4 = "";
			}
			BuildSubClause();
		}
		private void dtLastOrderDateStart_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!string.IsNullOrEmpty(txtLastOrderDateStart.Text))
			{
				cLastOrderDateStart = " LastOrderDate >= '" + Conversions.ToString(txtLastOrderDateStart.Value) + "' AND";
				cLastOrderDateEmpty = "";
			}
			else
			{
				cLastOrderDateStart = "";
			}
			BuildSubClause();
		}
		private void dtLastOrderDateEnd_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!string.IsNullOrEmpty(txtLastOrderDateEnd.Text))
			{
				cLastOrderDateEnd = " LastOrderDate <= '" + Conversions.ToString(txtLastOrderDateEnd.Value) + "' AND";
				cLastOrderDateEmpty = "";
			}
			else
			{
				cLastOrderDateEnd = "";
			}
			BuildSubClause();
		}
		private void chkCompanyLastOrderDateEmpty_CheckChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if ((bool) (chkCompanyOrderDateEmpty.Checked))
			{
				cLastOrderDateEmpty = " LastOrderDate is null AND";
			}
			else
			{
				cLastOrderDateEmpty = "";
				cLastOrderDateStart = "";
				cLastOrderDateEnd = "";
				txtLastOrderDateStart.Value = null;
				txtLastOrderDateEnd.Value = null;
			}
			BuildSubClause();
		}
		private void CheckBox3_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (CheckBox3.CheckState == CheckState.Checked)
			{
				cCOCH = " OnCreditHold = 1 AND";
			}
			else
			{
				cCOCH = "";
			}
			BuildSubClause();
		}
		private void txtCounty_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (Strings.StrComp(txtCounty.Text, "", CompareMethod.Text) > 0)
			{
				cAreaCode = " County = '" + Strings.Replace(txtCounty.Text, "'", "''", 1, -1, CompareMethod.Binary) + "' AND";
			}
			else
			{
				cAreaCode = "";
			}
			BuildSubClause();
		}
		private void CheckboxEX1_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if ((bool) (CheckboxEX1.Checked)) {
					QueryText = "Select * FROM CompanyAnalysisViewV7wSalesperson";
			} else {
				QueryText = "SELECT * FROM CompanyAnalysisViewV7";
			}
			BuildSubClause();
		}
		private void chkImp_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!(bool) (chkReceivables.Checked))
			{
				HasReceivables = "";
			}
			else
			{
				HasReceivables = " CurrentReceivables > 0 AND";
			}
			BuildSubClause();
		}
		private void chkOpportunities_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!(bool) (chkWarehouse.Checked))
			{
				IsWarehouse = "";
			}
			else
			{
				IsWarehouse = " IsWarehouse = 1 AND";
			}
			BuildSubClause();
		}
		private void ChkDeleted_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			if (!(bool) (ChkDeleted.Checked))
			{
				IncDelete = " Deleted = 0 AND";
			}
			else
			{
				IncDelete = "";
			}
			BuildSubClause();
			
			
		}
		private void Button1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Analyze Companies in Query Analyzer"))
			{
				Interaction.MsgBox("You do not have sufficient rights to Perform Analysis on Companies");
			}
			else
			{
				if (chkPivotGrid.Checked)
				{
					subs.AddPivotAnalysisMDIWindow("e-manage Verson 7 Company Location Analysis", "New Company Analysis", TextBox1.Text.Replace("and and", "AND"), "CompanyAnalysisTable", DragRecordType.Company, jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Print / Export Lists of Data From Company Location Analysis Window"), "Company", repString);
				}
				else
				{
					subs.AddNewAnalysisMDIWindow("e-manage Verson 7 Company Location Analysis", "New Company Analysis", TextBox1.Text.Replace("and and", "AND"), "CompanyAnalysisTable", DragRecordType.Company, jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Print / Export Lists of Data From Company Location Analysis Window"), "Company", repString);
				}

				this.ParentForm.Close();
			}
		}
		private void txtSalesStart_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			if (txtSalesStart.Value > 0)
			{
				cSalesStart = " TotalSales >= " + txtSalesStart.Value + " AND";
			}
			else
			{
				cSalesStart = "";
			}
			BuildSubClause();
			
			
		}
		private void txtSalesEnd_Leave(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			if (txtSalesEnd.Value > 0)
			{
				cSalesEnd = " TotalSales <= " + txtSalesEnd.Value + " AND";
			}
			else
			{
				cSalesEnd = "";
			}
			BuildSubClause();
			
			
		}
		
		private void chkTaxExempt_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!(bool) (chkTaxExempt.Checked))
			{
				TxExempt = "";
			}
			else
			{
				TxExempt = " TaxExempt = 1 AND";
			}
			BuildSubClause();
		}
		private void chkBarcode_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (!(bool) (chkBarcode.Checked))
			{
				_IsFarm = "";
			}
			else
			{
				_IsFarm = " isFarm = 1 AND";
			}
			BuildSubClause();
		}
		
		private void Button2_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			ClearCriteria();
		}
		private void OptLastOrder_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			switch (Conversions.ToString(OptLastOrder.Value))
			{
				case "Today":
					cLastOrderDate = "CONVERT (datetime, CONVERT (varchar(11),LastOrderDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
					break;
				case "Yesterday":
					cLastOrderDate = "CONVERT (datetime, CONVERT (varchar(11),LastOrderDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
					break;
				case "ThisWeek":
					cLastOrderDate = "datepart(week, LastOrderDate) = datepart(week, getdate()) and Year(LastOrderDate) = year(getdate()) AND ";
					break;
				case "LastWeek":
					cLastOrderDate = "datepart(week, LastOrderDate) = datepart(week, getdate()) -1 and Year(LastOrderDate) = year(dateadd(wk, -1,getdate())) AND ";
					break;
				case "ThisMonth":
					cLastOrderDate = "month(LastOrderDate) = month(getdate()) and Year(LastOrderDate) = year(getdate()) AND ";
					break;
				case "LastMonth":
					cLastOrderDate = "month(LastOrderDate) = month(dateadd(m, -1,getdate())) and year(LastOrderDate) = year(dateadd(m, -1, getdate())) AND ";
					break;
				case "ThisQuarter":
					cLastOrderDate = "datepart(quarter,LastOrderDate) = datepart(quarter,getdate()) and Year(LastOrderDate) = year(getdate()) AND ";
					break;
				case "LastQuarter":
					cLastOrderDate = "datepart(quarter,LastOrderDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(LastOrderDate) = year(dateadd(quarter,-1,getdate())) AND ";
					break;
				case "ThisYear":
					cLastOrderDate = "Year(LastOrderDate) = Year(getdate()) AND ";
					break;
				case "LastYear":
					cLastOrderDate = "Year(LastOrderDate) = Year(getdate()) -1 AND ";
					break;
				case "Last2Years":
					cLastOrderDate = "LastOrderDate >= dateadd(year, -2, getdate()) AND ";
					break;
				case "AnyTime":
					cLastOrderDate = "LastorderDate is not null AND ";
					break;
				case "Never":
					cLastOrderDate = "LastorderDate is null AND ";
					break;
			}
			
			BuildSubClause();
			
		}
		private void OptCreated_ValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			switch (Conversions.ToString(OptCreated.Value))
			{
				case "Today":
					cCreateDate = "CONVERT (datetime, CONVERT (varchar(11),CreateDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
					break;
				case "Yesterday":
					cCreateDate = "CONVERT (datetime, CONVERT (varchar(11),CreateDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
					break;
				case "ThisWeek":
					cCreateDate = "datepart(week, CreateDate) = datepart(week, getdate()) and Year(CreateDate) = year(getdate()) AND ";
					break;
				case "LastWeek":
					cCreateDate = "datepart(week, CreateDate) = datepart(week, getdate()) -1 and Year(CreateDate) = year(dateadd(wk, -1,getdate())) AND ";
					break;
				case "ThisMonth":
					cCreateDate = "month(CreateDate) = month(getdate()) and Year(CreateDate) = year(getdate()) AND ";
					break;
				case "LastMonth":
					cCreateDate = "month(CreateDate) = month(dateadd(m, -1,getdate())) and year(CreateDate) = year(dateadd(m, -1, getdate())) AND ";
					break;
				case "ThisQuarter":
					cCreateDate = "datepart(quarter,CreateDate) = datepart(quarter,getdate()) and Year(CreateDate) = year(getdate()) AND ";
					break;
				case "LastQuarter":
					cCreateDate = "datepart(quarter,CreateDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(CreateDate) = year(dateadd(quarter,-1,getdate())) AND ";
					break;
				case "ThisYear":
					cCreateDate = "Year(CreateDate) = Year(getdate()) AND ";
					break;
				case "LastYear":
					cCreateDate = "Year(CreateDate) = Year(getdate()) -1 AND ";
					break;
				case "Last2Years":
					cCreateDate = "CreateDate >= dateadd(year, -2, getdate()) AND ";
					break;
				case "AnyTime":
					cCreateDate = "CreateDate is not null AND ";
					break;
				case "Never":
					cCreateDate = "CreateDate is null AND ";
					break;
			}
			
			BuildSubClause();
			
			
		}

		private void chkNotGeoCoded_CheckedChanged(object sender, EventArgs e)
		{
			if ((bool)(chkNotGeoCoded.Checked))
			{
				OnlyNotGeocoded = " rtrim(CrossStreets) = '' AND";
			}
			else
			{
				OnlyNotGeocoded = "";
			}
			BuildSubClause();
		}

		private void TextBox1_ValueChanged(object sender, EventArgs e)
		{

		}
	}
}
