using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;

namespace mirevik
{
	[DesignerGenerated()]
	public partial class ctlInvPOInvoice : UserControl
	{
		private System.ComponentModel.IContainer components;
		[DebuggerStepThrough()]
		private void InitializeComponent() {
			Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
			this.pnlAckGrid = new System.Windows.Forms.Panel();
			this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.curRemainingAmt = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.curAckAmt = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.Button1 = new Infragistics.Win.Misc.UltraButton();
			this.Button1.Click += new System.EventHandler(Button1_Click);
			this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraCurrencyEditor2 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraCurrencyEditor1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.txtPaidOn = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.AxAeEntryBox3.ValueChanged += new System.EventHandler(AxAeEntryBox3_ValueChanged);
			this.AxAeEntrybox6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.AxAeEntrybox2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.AxAeEntrybox2.Leave += new System.EventHandler(AxAeEntrybox2_Leave);
			this.Panel1 = new System.Windows.Forms.Panel();
			this.chkRemoveFromBatch = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cboClass = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboClass.SelectionChanged += new System.EventHandler(cboClass_SelectionChanged);
			this.glDelete = new Infragistics.Win.Misc.UltraButton();
			this.glDelete.Click += new System.EventHandler(glDelete_Click);
			this.glApply = new Infragistics.Win.Misc.UltraButton();
			this.glApply.Click += new System.EventHandler(glApply_Click);
			this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.glAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.glAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(glAmount_KeyDown);
			this.cboClassList = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.glAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.glTotalAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.glAppliedAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.CheckBoxEx1.CheckedChanged += new System.EventHandler(CheckBoxEx1_CheckedChanged_1);
			this.chkQB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkQB.CheckedChanged += new System.EventHandler(CheckBoxEx1_CheckedChanged);
			this.Panel2 = new System.Windows.Forms.Panel();
			this.cboAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlRemitTo = new System.Windows.Forms.Panel();
			this.GroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
			this.btnApplyFreight = new Infragistics.Win.Misc.UltraButton();
			this.btnApplyFreight.Click += new System.EventHandler(btnApplyFreight_Click);
			this.UltraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.txtFreight = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.Label25 = new Infragistics.Win.Misc.UltraLabel();
			this.Panel4 = new System.Windows.Forms.Panel();
			this.Panel5 = new System.Windows.Forms.Panel();
			this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			this.Panel6 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)this.curRemainingAmt).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.curAckAmt).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraGroupBox1).BeginInit();
			this.UltraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.UltraCurrencyEditor2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraCurrencyEditor1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtPaidOn).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox6).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox2).BeginInit();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.chkRemoveFromBatch).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboClass).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.glAmount).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboClassList).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.glAccount).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.glTotalAmount).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.glAppliedAmount).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CheckBoxEx1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkQB).BeginInit();
			this.Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.cboAccount).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.GroupBox4).BeginInit();
			this.GroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.UltraOptionSet1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtFreight).BeginInit();
			this.Panel4.SuspendLayout();
			this.Panel5.SuspendLayout();
			this.Panel6.SuspendLayout();
			this.SuspendLayout();
			//
			//pnlAckGrid
			//
			this.pnlAckGrid.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.pnlAckGrid.Location = new System.Drawing.Point(7, 23);
			this.pnlAckGrid.Name = "pnlAckGrid";
			this.pnlAckGrid.Size = new System.Drawing.Size(505, 119);
			this.pnlAckGrid.TabIndex = 0;
			//
			//UltraLabel10
			//
			this.UltraLabel10.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.UltraLabel10.AutoSize = true;
			this.UltraLabel10.Location = new System.Drawing.Point(224, 499);
			this.UltraLabel10.Name = "UltraLabel10";
			this.UltraLabel10.Size = new System.Drawing.Size(58, 14);
			this.UltraLabel10.TabIndex = 413;
			this.UltraLabel10.Text = "Remaining";
			//
			//curRemainingAmt
			//
			this.curRemainingAmt.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.curRemainingAmt.AutoSize = false;
			this.curRemainingAmt.Location = new System.Drawing.Point(290, 496);
			this.curRemainingAmt.MaskInput = "{currency:-9.2}";
			this.curRemainingAmt.Name = "curRemainingAmt";
			this.curRemainingAmt.ReadOnly = true;
			this.curRemainingAmt.Size = new System.Drawing.Size(104, 20);
			this.curRemainingAmt.TabIndex = 412;
			//
			//UltraLabel9
			//
			this.UltraLabel9.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.UltraLabel9.AutoSize = true;
			this.UltraLabel9.Location = new System.Drawing.Point(15, 498);
			this.UltraLabel9.Name = "UltraLabel9";
			this.UltraLabel9.Size = new System.Drawing.Size(84, 14);
			this.UltraLabel9.TabIndex = 411;
			this.UltraLabel9.Text = "Applied Amount";
			//
			//curAckAmt
			//
			this.curAckAmt.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.curAckAmt.AutoSize = false;
			this.curAckAmt.Location = new System.Drawing.Point(111, 496);
			this.curAckAmt.Name = "curAckAmt";
			this.curAckAmt.ReadOnly = true;
			this.curAckAmt.Size = new System.Drawing.Size(101, 20);
			this.curAckAmt.TabIndex = 410;
			//
			//UltraGroupBox1
			//
			this.UltraGroupBox1.Controls.Add(this.pnlAckGrid);
			this.UltraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.UltraGroupBox1.Location = new System.Drawing.Point(0, 0);
			this.UltraGroupBox1.Name = "UltraGroupBox1";
			this.UltraGroupBox1.Size = new System.Drawing.Size(518, 148);
			this.UltraGroupBox1.TabIndex = 409;
			this.UltraGroupBox1.Text = "Acknowledgements (Check Apply To Assign To This Invoice)";
			//
			//Button1
			//
			this.Button1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.Button1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.Button1.Location = new System.Drawing.Point(644, 497);
			this.Button1.Name = "Button1";
			this.Button1.ShowFocusRect = false;
			this.Button1.Size = new System.Drawing.Size(125, 22);
			this.Button1.TabIndex = 398;
			this.Button1.TabStop = false;
			this.Button1.Text = "Save Invoice / Close";
			//
			//UltraLabel6
			//
			Appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.UltraLabel6.Appearance = Appearance1;
			this.UltraLabel6.AutoSize = true;
			this.UltraLabel6.Location = new System.Drawing.Point(11, 293);
			this.UltraLabel6.Name = "UltraLabel6";
			this.UltraLabel6.Size = new System.Drawing.Size(34, 14);
			this.UltraLabel6.TabIndex = 408;
			this.UltraLabel6.Text = "Credit";
			//
			//UltraCurrencyEditor2
			//
			this.UltraCurrencyEditor2.AutoSize = false;
			this.UltraCurrencyEditor2.Enabled = false;
			this.UltraCurrencyEditor2.Location = new System.Drawing.Point(121, 291);
			this.UltraCurrencyEditor2.Name = "UltraCurrencyEditor2";
			this.UltraCurrencyEditor2.Size = new System.Drawing.Size(138, 20);
			this.UltraCurrencyEditor2.TabIndex = 396;
			//
			//UltraLabel5
			//
			Appearance2.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.UltraLabel5.Appearance = Appearance2;
			this.UltraLabel5.AutoSize = true;
			this.UltraLabel5.Location = new System.Drawing.Point(11, 271);
			this.UltraLabel5.Name = "UltraLabel5";
			this.UltraLabel5.Size = new System.Drawing.Size(48, 14);
			this.UltraLabel5.TabIndex = 407;
			this.UltraLabel5.Text = "Discount";
			//
			//UltraCurrencyEditor1
			//
			this.UltraCurrencyEditor1.AutoSize = false;
			this.UltraCurrencyEditor1.Enabled = false;
			this.UltraCurrencyEditor1.Location = new System.Drawing.Point(121, 269);
			this.UltraCurrencyEditor1.Name = "UltraCurrencyEditor1";
			this.UltraCurrencyEditor1.Size = new System.Drawing.Size(138, 20);
			this.UltraCurrencyEditor1.TabIndex = 395;
			//
			//txtPaidOn
			//
			this.txtPaidOn.AutoSize = false;
			this.txtPaidOn.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.txtPaidOn.Location = new System.Drawing.Point(121, 313);
			this.txtPaidOn.Name = "txtPaidOn";
			this.txtPaidOn.Size = new System.Drawing.Size(138, 20);
			this.txtPaidOn.TabIndex = 397;
			this.txtPaidOn.Value = null;
			//
			//UltraLabel3
			//
			this.UltraLabel3.AutoSize = true;
			this.UltraLabel3.Location = new System.Drawing.Point(11, 315);
			this.UltraLabel3.Name = "UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(45, 14);
			this.UltraLabel3.TabIndex = 406;
			this.UltraLabel3.Text = "Paid On";
			//
			//UltraLabel8
			//
			Appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.UltraLabel8.Appearance = Appearance3;
			this.UltraLabel8.AutoSize = true;
			this.UltraLabel8.Location = new System.Drawing.Point(11, 249);
			this.UltraLabel8.Name = "UltraLabel8";
			this.UltraLabel8.Size = new System.Drawing.Size(30, 14);
			this.UltraLabel8.TabIndex = 405;
			this.UltraLabel8.Text = "Tax *";
			//
			//AxAeEntryBox4
			//
			this.AxAeEntryBox4.AutoSize = false;
			this.AxAeEntryBox4.Location = new System.Drawing.Point(121, 247);
			this.AxAeEntryBox4.MaskInput = "{currency:-9.2}";
			this.AxAeEntryBox4.Name = "AxAeEntryBox4";
			this.AxAeEntryBox4.Size = new System.Drawing.Size(138, 20);
			this.AxAeEntryBox4.TabIndex = 394;
			//
			//UltraLabel7
			//
			Appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.UltraLabel7.Appearance = Appearance4;
			this.UltraLabel7.AutoSize = true;
			this.UltraLabel7.Location = new System.Drawing.Point(11, 227);
			this.UltraLabel7.Name = "UltraLabel7";
			this.UltraLabel7.Size = new System.Drawing.Size(51, 14);
			this.UltraLabel7.TabIndex = 404;
			this.UltraLabel7.Text = "Amount *";
			//
			//AxAeEntryBox3
			//
			this.AxAeEntryBox3.AutoSize = false;
			this.AxAeEntryBox3.Location = new System.Drawing.Point(121, 225);
			this.AxAeEntryBox3.MaskInput = "{currency:-9.2}";
			this.AxAeEntryBox3.Name = "AxAeEntryBox3";
			this.AxAeEntryBox3.Size = new System.Drawing.Size(138, 20);
			this.AxAeEntryBox3.TabIndex = 393;
			//
			//AxAeEntrybox6
			//
			this.AxAeEntrybox6.AutoSize = false;
			this.AxAeEntrybox6.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.AxAeEntrybox6.Location = new System.Drawing.Point(121, 203);
			this.AxAeEntrybox6.Name = "AxAeEntrybox6";
			this.AxAeEntrybox6.Size = new System.Drawing.Size(138, 20);
			this.AxAeEntrybox6.TabIndex = 391;
			this.AxAeEntrybox6.Value = null;
			//
			//UltraLabel2
			//
			this.UltraLabel2.AutoSize = true;
			this.UltraLabel2.Location = new System.Drawing.Point(11, 205);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(59, 14);
			this.UltraLabel2.TabIndex = 403;
			this.UltraLabel2.Text = "Due Date *";
			//
			//AxAeEntrybox2
			//
			this.AxAeEntrybox2.AutoSize = false;
			this.AxAeEntrybox2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.AxAeEntrybox2.Location = new System.Drawing.Point(121, 181);
			this.AxAeEntrybox2.Name = "AxAeEntrybox2";
			this.AxAeEntrybox2.Size = new System.Drawing.Size(138, 20);
			this.AxAeEntrybox2.TabIndex = 389;
			this.AxAeEntrybox2.Value = null;
			//
			//Panel1
			//
			this.Panel1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.Panel1.Controls.Add(this.chkRemoveFromBatch);
			this.Panel1.Controls.Add(this.cboClass);
			this.Panel1.Controls.Add(this.glDelete);
			this.Panel1.Controls.Add(this.glApply);
			this.Panel1.Controls.Add(this.UltraLabel15);
			this.Panel1.Controls.Add(this.glAmount);
			this.Panel1.Controls.Add(this.cboClassList);
			this.Panel1.Controls.Add(this.UltraLabel14);
			this.Panel1.Controls.Add(this.glAccount);
			this.Panel1.Controls.Add(this.UltraLabel13);
			this.Panel1.Controls.Add(this.UltraLabel12);
			this.Panel1.Controls.Add(this.glTotalAmount);
			this.Panel1.Controls.Add(this.UltraLabel11);
			this.Panel1.Controls.Add(this.glAppliedAmount);
			this.Panel1.Controls.Add(this.CheckBoxEx1);
			this.Panel1.Controls.Add(this.chkQB);
			this.Panel1.Controls.Add(this.Panel2);
			this.Panel1.Enabled = false;
			this.Panel1.Location = new System.Drawing.Point(271, 3);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(503, 331);
			this.Panel1.TabIndex = 399;
			//
			//chkRemoveFromBatch
			//
			this.chkRemoveFromBatch.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.chkRemoveFromBatch.Location = new System.Drawing.Point(13, 274);
			this.chkRemoveFromBatch.Name = "chkRemoveFromBatch";
			this.chkRemoveFromBatch.Size = new System.Drawing.Size(88, 19);
			this.chkRemoveFromBatch.TabIndex = 394;
			this.chkRemoveFromBatch.Text = "Complete";
			//
			//cboClass
			//
			this.cboClass.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboClass.AutoSize = false;
			this.cboClass.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.cboClass.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboClass.Location = new System.Drawing.Point(-900, -900);
			this.cboClass.Name = "cboClass";
			this.cboClass.Size = new System.Drawing.Size(190, 21);
			this.cboClass.TabIndex = 392;
			//
			//glDelete
			//
			this.glDelete.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.glDelete.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.glDelete.Location = new System.Drawing.Point(452, 51);
			this.glDelete.Name = "glDelete";
			this.glDelete.ShowFocusRect = false;
			this.glDelete.Size = new System.Drawing.Size(45, 22);
			this.glDelete.TabIndex = 3;
			this.glDelete.TabStop = false;
			this.glDelete.Text = "Delete";
			//
			//glApply
			//
			this.glApply.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.glApply.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.glApply.Location = new System.Drawing.Point(410, 51);
			this.glApply.Name = "glApply";
			this.glApply.ShowFocusRect = false;
			this.glApply.Size = new System.Drawing.Size(41, 22);
			this.glApply.TabIndex = 4;
			this.glApply.TabStop = false;
			this.glApply.Text = "Apply";
			//
			//UltraLabel15
			//
			this.UltraLabel15.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			Appearance5.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.UltraLabel15.Appearance = Appearance5;
			this.UltraLabel15.Location = new System.Drawing.Point(207, 57);
			this.UltraLabel15.Name = "UltraLabel15";
			this.UltraLabel15.Size = new System.Drawing.Size(95, 15);
			this.UltraLabel15.TabIndex = 389;
			this.UltraLabel15.Text = "Amount To Post *";
			//
			//glAmount
			//
			this.glAmount.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.glAmount.AutoSize = false;
			this.glAmount.Location = new System.Drawing.Point(307, 52);
			this.glAmount.MaskInput = "{currency:-9.2}";
			this.glAmount.Name = "glAmount";
			this.glAmount.Size = new System.Drawing.Size(101, 20);
			this.glAmount.TabIndex = 2;
			//
			//cboClassList
			//
			this.cboClassList.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.cboClassList.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboClassList.AutoSize = false;
			this.cboClassList.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.cboClassList.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboClassList.Location = new System.Drawing.Point(307, 28);
			this.cboClassList.Name = "cboClassList";
			this.cboClassList.Size = new System.Drawing.Size(190, 21);
			this.cboClassList.TabIndex = 1;
			//
			//UltraLabel14
			//
			this.UltraLabel14.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			Appearance6.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.UltraLabel14.Appearance = Appearance6;
			this.UltraLabel14.Location = new System.Drawing.Point(207, 33);
			this.UltraLabel14.Name = "UltraLabel14";
			this.UltraLabel14.Size = new System.Drawing.Size(95, 15);
			this.UltraLabel14.TabIndex = 387;
			this.UltraLabel14.Text = "Class";
			//
			//glAccount
			//
			this.glAccount.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.glAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.glAccount.AutoSize = false;
			this.glAccount.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.glAccount.Location = new System.Drawing.Point(307, 4);
			this.glAccount.Name = "glAccount";
			this.glAccount.Size = new System.Drawing.Size(190, 21);
			this.glAccount.TabIndex = 0;
			//
			//UltraLabel13
			//
			this.UltraLabel13.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			Appearance7.ForeColor = System.Drawing.Color.LightSlateGray;
			Appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.UltraLabel13.Appearance = Appearance7;
			this.UltraLabel13.Location = new System.Drawing.Point(207, 9);
			this.UltraLabel13.Name = "UltraLabel13";
			this.UltraLabel13.Size = new System.Drawing.Size(95, 15);
			this.UltraLabel13.TabIndex = 385;
			this.UltraLabel13.Text = "Account *";
			//
			//UltraLabel12
			//
			this.UltraLabel12.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			Appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.UltraLabel12.Appearance = Appearance8;
			this.UltraLabel12.Location = new System.Drawing.Point(135, 301);
			this.UltraLabel12.Name = "UltraLabel12";
			this.UltraLabel12.Size = new System.Drawing.Size(87, 15);
			this.UltraLabel12.TabIndex = 383;
			this.UltraLabel12.Text = "Remaining";
			//
			//glTotalAmount
			//
			this.glTotalAmount.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.glTotalAmount.AutoSize = false;
			this.glTotalAmount.Location = new System.Drawing.Point(228, 299);
			this.glTotalAmount.MaskInput = "{currency:-9.2}";
			this.glTotalAmount.Name = "glTotalAmount";
			this.glTotalAmount.ReadOnly = true;
			this.glTotalAmount.Size = new System.Drawing.Size(101, 20);
			this.glTotalAmount.TabIndex = 4;
			//
			//UltraLabel11
			//
			this.UltraLabel11.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			Appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.UltraLabel11.Appearance = Appearance9;
			this.UltraLabel11.Location = new System.Drawing.Point(135, 274);
			this.UltraLabel11.Name = "UltraLabel11";
			this.UltraLabel11.Size = new System.Drawing.Size(87, 15);
			this.UltraLabel11.TabIndex = 381;
			this.UltraLabel11.Text = "Applied Amount";
			//
			//glAppliedAmount
			//
			this.glAppliedAmount.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.glAppliedAmount.AutoSize = false;
			this.glAppliedAmount.Location = new System.Drawing.Point(228, 272);
			this.glAppliedAmount.Name = "glAppliedAmount";
			this.glAppliedAmount.ReadOnly = true;
			this.glAppliedAmount.Size = new System.Drawing.Size(101, 20);
			this.glAppliedAmount.TabIndex = 380;
			//
			//CheckBoxEx1
			//
			this.CheckBoxEx1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.CheckBoxEx1.Location = new System.Drawing.Point(339, 301);
			this.CheckBoxEx1.Name = "CheckBoxEx1";
			this.CheckBoxEx1.Size = new System.Drawing.Size(143, 19);
			this.CheckBoxEx1.TabIndex = 379;
			this.CheckBoxEx1.Text = "Sent To Accounting";
			//
			//chkQB
			//
			this.chkQB.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.chkQB.Location = new System.Drawing.Point(339, 274);
			this.chkQB.Name = "chkQB";
			this.chkQB.Size = new System.Drawing.Size(143, 19);
			this.chkQB.TabIndex = 378;
			this.chkQB.Text = "Show As QB Payable";
			//
			//Panel2
			//
			this.Panel2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.Panel2.Controls.Add(this.cboClass);
			this.Panel2.Controls.Add(this.cboAccount);
			this.Panel2.Location = new System.Drawing.Point(5, 80);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(493, 183);
			this.Panel2.TabIndex = 153;
			//
			//cboAccount
			//
			this.cboAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboAccount.AutoSize = false;
			this.cboAccount.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.cboAccount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboAccount.Location = new System.Drawing.Point(-900, -920);
			this.cboAccount.Margin = new System.Windows.Forms.Padding(4);
			this.cboAccount.Name = "cboAccount";
			this.cboAccount.Size = new System.Drawing.Size(238, 22);
			this.cboAccount.TabIndex = 0;
			//
			//UltraLabel4
			//
			this.UltraLabel4.AutoSize = true;
			this.UltraLabel4.Location = new System.Drawing.Point(11, 183);
			this.UltraLabel4.Name = "UltraLabel4";
			this.UltraLabel4.Size = new System.Drawing.Size(74, 14);
			this.UltraLabel4.TabIndex = 402;
			this.UltraLabel4.Text = "Invoice Date *";
			//
			//AxAeEntryBox1
			//
			this.AxAeEntryBox1.AutoSize = false;
			this.AxAeEntryBox1.Location = new System.Drawing.Point(121, 158);
			this.AxAeEntryBox1.Name = "AxAeEntryBox1";
			this.AxAeEntryBox1.Size = new System.Drawing.Size(138, 21);
			this.AxAeEntryBox1.TabIndex = 387;
			//
			//UltraLabel1
			//
			Appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.UltraLabel1.Appearance = Appearance10;
			this.UltraLabel1.AutoSize = true;
			this.UltraLabel1.Location = new System.Drawing.Point(11, 162);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(57, 14);
			this.UltraLabel1.TabIndex = 401;
			this.UltraLabel1.Text = "Invoice # *";
			//
			//pnlRemitTo
			//
			this.pnlRemitTo.Location = new System.Drawing.Point(3, 3);
			this.pnlRemitTo.Name = "pnlRemitTo";
			this.pnlRemitTo.Size = new System.Drawing.Size(256, 147);
			this.pnlRemitTo.TabIndex = 400;
			//
			//GroupBox4
			//
			this.GroupBox4.Controls.Add(this.btnApplyFreight);
			this.GroupBox4.Controls.Add(this.UltraOptionSet1);
			this.GroupBox4.Controls.Add(this.txtFreight);
			this.GroupBox4.Controls.Add(this.Label25);
			this.GroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GroupBox4.Location = new System.Drawing.Point(0, 0);
			this.GroupBox4.Name = "GroupBox4";
			this.GroupBox4.Size = new System.Drawing.Size(246, 148);
			this.GroupBox4.TabIndex = 110;
			this.GroupBox4.Text = "Apply Freight To Inventory By This Method";
			//
			//btnApplyFreight
			//
			this.btnApplyFreight.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btnApplyFreight.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.btnApplyFreight.Location = new System.Drawing.Point(186, 120);
			this.btnApplyFreight.Name = "btnApplyFreight";
			this.btnApplyFreight.ShowFocusRect = false;
			this.btnApplyFreight.Size = new System.Drawing.Size(55, 22);
			this.btnApplyFreight.TabIndex = 399;
			this.btnApplyFreight.TabStop = false;
			this.btnApplyFreight.Text = "Apply";
			//
			//UltraOptionSet1
			//
			this.UltraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.UltraOptionSet1.CheckedIndex = 1;
			ValueListItem1.DataValue = "Weight";
			ValueListItem1.DisplayText = "";
			ValueListItem2.CheckState = System.Windows.Forms.CheckState.Checked;
			ValueListItem2.DataValue = "Price";
			ValueListItem3.DataValue = "Average";
			this.UltraOptionSet1.Items.AddRange(((Infragistics.Win.ValueListItem[])new Infragistics.Win.ValueListItem[] {
				ValueListItem1,
				ValueListItem2,
				ValueListItem3
			}));
			this.UltraOptionSet1.ItemSpacingVertical = 6;
			this.UltraOptionSet1.Location = new System.Drawing.Point(118, 52);
			this.UltraOptionSet1.Name = "UltraOptionSet1";
			this.UltraOptionSet1.Size = new System.Drawing.Size(72, 72);
			this.UltraOptionSet1.TabIndex = 111;
			this.UltraOptionSet1.Text = "Price";
			//
			//txtFreight
			//
			this.txtFreight.Location = new System.Drawing.Point(112, 23);
			this.txtFreight.Name = "txtFreight";
			this.txtFreight.Size = new System.Drawing.Size(100, 21);
			this.txtFreight.TabIndex = 110;
			//
			//Label25
			//
			this.Label25.Location = new System.Drawing.Point(26, 27);
			this.Label25.Name = "Label25";
			this.Label25.Size = new System.Drawing.Size(84, 14);
			this.Label25.TabIndex = 105;
			this.Label25.Text = "Freight Costs";
			//
			//Panel4
			//
			this.Panel4.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
			this.Panel4.Controls.Add(this.Panel5);
			this.Panel4.Controls.Add(this.UltraSplitter1);
			this.Panel4.Controls.Add(this.Panel6);
			this.Panel4.Location = new System.Drawing.Point(3, 341);
			this.Panel4.Name = "Panel4";
			this.Panel4.Size = new System.Drawing.Size(770, 148);
			this.Panel4.TabIndex = 423;
			//
			//Panel5
			//
			this.Panel5.Controls.Add(this.UltraGroupBox1);
			this.Panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel5.Location = new System.Drawing.Point(0, 0);
			this.Panel5.Name = "Panel5";
			this.Panel5.Size = new System.Drawing.Size(518, 148);
			this.Panel5.TabIndex = 410;
			//
			//UltraSplitter1
			//
			this.UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
			this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.UltraSplitter1.Location = new System.Drawing.Point(518, 0);
			this.UltraSplitter1.Name = "UltraSplitter1";
			this.UltraSplitter1.RestoreExtent = 228;
			this.UltraSplitter1.Size = new System.Drawing.Size(6, 148);
			this.UltraSplitter1.TabIndex = 412;
			//
			//Panel6
			//
			this.Panel6.Controls.Add(this.GroupBox4);
			this.Panel6.Dock = System.Windows.Forms.DockStyle.Right;
			this.Panel6.Location = new System.Drawing.Point(524, 0);
			this.Panel6.Name = "Panel6";
			this.Panel6.Size = new System.Drawing.Size(246, 148);
			this.Panel6.TabIndex = 411;
			//
			//ctlInvPOInvoice
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.Panel4);
			this.Controls.Add(this.UltraLabel10);
			this.Controls.Add(this.curRemainingAmt);
			this.Controls.Add(this.UltraLabel9);
			this.Controls.Add(this.curAckAmt);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.UltraLabel6);
			this.Controls.Add(this.UltraCurrencyEditor2);
			this.Controls.Add(this.UltraLabel5);
			this.Controls.Add(this.UltraCurrencyEditor1);
			this.Controls.Add(this.txtPaidOn);
			this.Controls.Add(this.UltraLabel3);
			this.Controls.Add(this.UltraLabel8);
			this.Controls.Add(this.AxAeEntryBox4);
			this.Controls.Add(this.UltraLabel7);
			this.Controls.Add(this.AxAeEntryBox3);
			this.Controls.Add(this.AxAeEntrybox6);
			this.Controls.Add(this.UltraLabel2);
			this.Controls.Add(this.AxAeEntrybox2);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.UltraLabel4);
			this.Controls.Add(this.AxAeEntryBox1);
			this.Controls.Add(this.UltraLabel1);
			this.Controls.Add(this.pnlRemitTo);
			this.Name = "ctlInvPOInvoice";
			this.Size = new System.Drawing.Size(779, 525);
			((System.ComponentModel.ISupportInitialize)this.curRemainingAmt).EndInit();
			((System.ComponentModel.ISupportInitialize)this.curAckAmt).EndInit();
			((System.ComponentModel.ISupportInitialize)this.UltraGroupBox1).EndInit();
			this.UltraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.UltraCurrencyEditor2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.UltraCurrencyEditor1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtPaidOn).EndInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox4).EndInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox6).EndInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox2).EndInit();
			this.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.chkRemoveFromBatch).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboClass).EndInit();
			((System.ComponentModel.ISupportInitialize)this.glAmount).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboClassList).EndInit();
			((System.ComponentModel.ISupportInitialize)this.glAccount).EndInit();
			((System.ComponentModel.ISupportInitialize)this.glTotalAmount).EndInit();
			((System.ComponentModel.ISupportInitialize)this.glAppliedAmount).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CheckBoxEx1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkQB).EndInit();
			this.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.cboAccount).EndInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.GroupBox4).EndInit();
			this.GroupBox4.ResumeLayout(false);
			this.GroupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.UltraOptionSet1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtFreight).EndInit();
			this.Panel4.ResumeLayout(false);
			this.Panel5.ResumeLayout(false);
			this.Panel6.ResumeLayout(false);
			this.Load += new System.EventHandler(POInvoice_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		internal Panel pnlAckGrid;
		internal UltraLabel UltraLabel10;
		internal UltraCurrencyEditor curRemainingAmt;
		internal UltraLabel UltraLabel9;
		internal UltraCurrencyEditor curAckAmt;
		internal UltraGroupBox UltraGroupBox1;
		internal UltraButton Button1;
		internal UltraLabel UltraLabel6;
		internal UltraCurrencyEditor UltraCurrencyEditor2;
		internal UltraLabel UltraLabel5;
		internal UltraCurrencyEditor UltraCurrencyEditor1;
		internal UltraDateTimeEditor txtPaidOn;
		internal UltraLabel UltraLabel3;
		internal UltraLabel UltraLabel8;
		internal UltraCurrencyEditor AxAeEntryBox4;
		internal UltraLabel UltraLabel7;
		internal UltraCurrencyEditor AxAeEntryBox3;
		internal UltraDateTimeEditor AxAeEntrybox6;
		internal UltraLabel UltraLabel2;
		internal UltraDateTimeEditor AxAeEntrybox2;
		internal Panel Panel1;
		internal UltraComboEditor cboClass;
		internal UltraButton glDelete;
		internal UltraButton glApply;
		internal UltraLabel UltraLabel15;
		internal UltraCurrencyEditor glAmount;
		internal UltraComboEditor cboClassList;
		internal UltraLabel UltraLabel14;
		internal UltraComboEditor glAccount;
		internal UltraLabel UltraLabel13;
		internal UltraLabel UltraLabel12;
		internal UltraCurrencyEditor glTotalAmount;
		internal UltraLabel UltraLabel11;
		internal UltraCurrencyEditor glAppliedAmount;
		internal UltraCheckEditor CheckBoxEx1;
		internal UltraCheckEditor chkQB;
		internal Panel Panel2;
		internal UltraComboEditor cboAccount;
		internal UltraLabel UltraLabel4;
		internal UltraTextEditor AxAeEntryBox1;
		internal UltraLabel UltraLabel1;
		internal Panel pnlRemitTo;
		internal UltraGroupBox GroupBox4;
		internal UltraLabel Label25;
		internal Panel Panel4;
		internal Panel Panel5;
		internal UltraSplitter UltraSplitter1;
		internal Panel Panel6;
		internal UltraOptionSet UltraOptionSet1;
		internal UltraCurrencyEditor txtFreight;
		internal UltraButton btnApplyFreight;
		internal UltraCheckEditor chkRemoveFromBatch;
	}
}
