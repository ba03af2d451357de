/*
 * Divides a deposit between two orders. The constructor shows the order total, the deposit and
 * both order amounts. It sets each split's percentage to that order's share of the total, and each
 * split's amount to the deposit times that percentage. Editing any of the two split amounts or two
 * percentages recomputes the other three, so the two amounts always add up to the deposit. Before
 * writing, each handler detaches the handlers of the fields it writes and reattaches them
 * afterwards, so one edit never cascades. Apply looks up the deposit for the original order and
 * passes both amounts and the new order number to a stored procedure.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

[DesignerGenerated]
public class frmSplitDeposit : XtraForm {
	private IContainer components;

	internal LayoutControl frmSplitDepositLayoutControl1ConvertedLayout;

	/// <summary>
	/// The two split amounts and the two percentages are the editable fields; the total, deposit
	/// and order-amount fields are read-only.
	/// </summary>
	internal TextEdit numDepSplit2;

	internal TextEdit numPercDep2;

	internal TextEdit numOrdAmt2;

	internal TextEdit numPercDeposit1;

	internal TextEdit numOrderTotal;

	internal TextEdit numDepSplit1;

	internal TextEdit numDepositAmt;

	internal TextEdit numFirstOrderAmt;

	internal SimpleButton btnApply;

	internal LayoutControlGroup LayoutControlGroup1;

	internal LayoutControlItem LayoutControlItem1;

	internal LayoutControlItem LayoutControlItem3;

	internal LayoutControlItem LayoutControlItem5;

	internal LayoutControlItem LayoutControlItem2;

	internal LayoutControlItem LayoutControlItem6;

	internal LayoutControlItem LayoutControlItem7;

	internal SimpleSeparator SimpleSeparator1;

	internal LayoutControlItem LayoutControlItem9;

	internal LayoutControlItem LayoutControlItem10;

	internal SimpleSeparator SimpleSeparator2;

	internal LayoutControlItem LayoutControlItem11;

	internal EmptySpaceItem EmptySpaceItem2;

	/// <summary>
	/// The order number passed in as oldOENum; Apply uses it to find the deposit row to split.
	/// </summary>
	private int OrigNum;

	private int NewNum;

	[DebuggerNonUserCode]
	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The second order amount's layout item is in HiddenItems, so it is not shown; it shares its
	/// position with Deposit Split 2. The percentage fields display with "p" and the amounts with
	/// "c".
	/// </summary>
	[DebuggerStepThrough]
	private void InitializeComponent() {
		this.frmSplitDepositLayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
		this.numDepSplit2 = new DevExpress.XtraEditors.TextEdit();
		this.numPercDep2 = new DevExpress.XtraEditors.TextEdit();
		this.numOrdAmt2 = new DevExpress.XtraEditors.TextEdit();
		this.numPercDeposit1 = new DevExpress.XtraEditors.TextEdit();
		this.numOrderTotal = new DevExpress.XtraEditors.TextEdit();
		this.numDepSplit1 = new DevExpress.XtraEditors.TextEdit();
		this.numDepositAmt = new DevExpress.XtraEditors.TextEdit();
		this.numFirstOrderAmt = new DevExpress.XtraEditors.TextEdit();
		this.btnApply = new DevExpress.XtraEditors.SimpleButton();
		this.LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
		this.LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
		this.LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
		this.LayoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
		this.LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
		this.LayoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
		this.LayoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
		this.SimpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
		this.LayoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
		this.LayoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
		this.SimpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
		this.LayoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
		this.EmptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
		((System.ComponentModel.ISupportInitialize)(this.frmSplitDepositLayoutControl1ConvertedLayout)).BeginInit();
		this.frmSplitDepositLayoutControl1ConvertedLayout.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numDepSplit2.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numPercDep2.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numOrdAmt2.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numPercDeposit1.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numOrderTotal.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numDepSplit1.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numDepositAmt.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.numFirstOrderAmt.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem3)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem5)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem6)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem7)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.SimpleSeparator1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem9)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem10)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.SimpleSeparator2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem11)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem2)).BeginInit();
		this.SuspendLayout();
		this.frmSplitDepositLayoutControl1ConvertedLayout.Controls.Add(this.numDepSplit2);
		this.frmSplitDepositLayoutControl1ConvertedLayout.Controls.Add(this.numPercDep2);
		this.frmSplitDepositLayoutControl1ConvertedLayout.Controls.Add(this.numOrdAmt2);
		this.frmSplitDepositLayoutControl1ConvertedLayout.Controls.Add(this.numPercDeposit1);
		this.frmSplitDepositLayoutControl1ConvertedLayout.Controls.Add(this.numOrderTotal);
		this.frmSplitDepositLayoutControl1ConvertedLayout.Controls.Add(this.numDepSplit1);
		this.frmSplitDepositLayoutControl1ConvertedLayout.Controls.Add(this.numDepositAmt);
		this.frmSplitDepositLayoutControl1ConvertedLayout.Controls.Add(this.numFirstOrderAmt);
		this.frmSplitDepositLayoutControl1ConvertedLayout.Controls.Add(this.btnApply);
		this.frmSplitDepositLayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
		this.frmSplitDepositLayoutControl1ConvertedLayout.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.LayoutControlItem7});
		this.frmSplitDepositLayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
		this.frmSplitDepositLayoutControl1ConvertedLayout.Name = "frmSplitDepositLayoutControl1ConvertedLayout";
		this.frmSplitDepositLayoutControl1ConvertedLayout.Root = this.LayoutControlGroup1;
		this.frmSplitDepositLayoutControl1ConvertedLayout.Size = new System.Drawing.Size(219, 217);
		this.frmSplitDepositLayoutControl1ConvertedLayout.TabIndex = 1;
		this.numDepSplit2.Location = new System.Drawing.Point(106, 154);
		this.numDepSplit2.Name = "numDepSplit2";
		this.numDepSplit2.Properties.DisplayFormat.FormatString = "c";
		this.numDepSplit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.numDepSplit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.numDepSplit2.Size = new System.Drawing.Size(105, 20);
		this.numDepSplit2.StyleController = this.frmSplitDepositLayoutControl1ConvertedLayout;
		this.numDepSplit2.TabIndex = 5;
		this.numDepSplit2.EditValueChanged += new System.EventHandler(numDepSplit2_EditValueChanged);
		this.numPercDep2.Location = new System.Drawing.Point(106, 130);
		this.numPercDep2.Name = "numPercDep2";
		this.numPercDep2.Properties.DisplayFormat.FormatString = "p";
		this.numPercDep2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.numPercDep2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.numPercDep2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.numPercDep2.Size = new System.Drawing.Size(105, 20);
		this.numPercDep2.StyleController = this.frmSplitDepositLayoutControl1ConvertedLayout;
		this.numPercDep2.TabIndex = 5;
		this.numPercDep2.EditValueChanged += new System.EventHandler(numPercDep2_EditValueChanged);
		this.numOrdAmt2.Location = new System.Drawing.Point(106, 154);
		this.numOrdAmt2.Name = "numOrdAmt2";
		this.numOrdAmt2.Properties.DisplayFormat.FormatString = "c";
		this.numOrdAmt2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.numOrdAmt2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.numOrdAmt2.Properties.ReadOnly = true;
		this.numOrdAmt2.Size = new System.Drawing.Size(105, 20);
		this.numOrdAmt2.StyleController = this.frmSplitDepositLayoutControl1ConvertedLayout;
		this.numOrdAmt2.TabIndex = 5;
		this.numPercDeposit1.Location = new System.Drawing.Point(106, 80);
		this.numPercDeposit1.Name = "numPercDeposit1";
		this.numPercDeposit1.Properties.DisplayFormat.FormatString = "p";
		this.numPercDeposit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.numPercDeposit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.numPercDeposit1.Size = new System.Drawing.Size(105, 20);
		this.numPercDeposit1.StyleController = this.frmSplitDepositLayoutControl1ConvertedLayout;
		this.numPercDeposit1.TabIndex = 6;
		this.numPercDeposit1.EditValueChanged += new System.EventHandler(numPercDeposit1_EditValueChanged);
		this.numOrderTotal.Location = new System.Drawing.Point(106, 8);
		this.numOrderTotal.Name = "numOrderTotal";
		this.numOrderTotal.Properties.DisplayFormat.FormatString = "c";
		this.numOrderTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.numOrderTotal.Properties.EditFormat.FormatString = "c";
		this.numOrderTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.numOrderTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.numOrderTotal.Properties.ReadOnly = true;
		this.numOrderTotal.Size = new System.Drawing.Size(105, 20);
		this.numOrderTotal.StyleController = this.frmSplitDepositLayoutControl1ConvertedLayout;
		this.numOrderTotal.TabIndex = 6;
		this.numDepSplit1.Location = new System.Drawing.Point(106, 104);
		this.numDepSplit1.Name = "numDepSplit1";
		this.numDepSplit1.Properties.DisplayFormat.FormatString = "c";
		this.numDepSplit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.numDepSplit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.numDepSplit1.Size = new System.Drawing.Size(105, 20);
		this.numDepSplit1.StyleController = this.frmSplitDepositLayoutControl1ConvertedLayout;
		this.numDepSplit1.TabIndex = 5;
		this.numDepSplit1.EditValueChanged += new System.EventHandler(numDepSplit1_EditValueChanged);
		this.numDepositAmt.Location = new System.Drawing.Point(106, 32);
		this.numDepositAmt.Name = "numDepositAmt";
		this.numDepositAmt.Properties.DisplayFormat.FormatString = "c";
		this.numDepositAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.numDepositAmt.Properties.EditFormat.FormatString = "c";
		this.numDepositAmt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.numDepositAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.numDepositAmt.Properties.ReadOnly = true;
		this.numDepositAmt.Size = new System.Drawing.Size(105, 20);
		this.numDepositAmt.StyleController = this.frmSplitDepositLayoutControl1ConvertedLayout;
		this.numDepositAmt.TabIndex = 5;
		this.numFirstOrderAmt.Location = new System.Drawing.Point(106, 56);
		this.numFirstOrderAmt.Name = "numFirstOrderAmt";
		this.numFirstOrderAmt.Properties.DisplayFormat.FormatString = "c";
		this.numFirstOrderAmt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
		this.numFirstOrderAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
		this.numFirstOrderAmt.Properties.ReadOnly = true;
		this.numFirstOrderAmt.Size = new System.Drawing.Size(105, 20);
		this.numFirstOrderAmt.StyleController = this.frmSplitDepositLayoutControl1ConvertedLayout;
		this.numFirstOrderAmt.TabIndex = 4;
		this.btnApply.Location = new System.Drawing.Point(112, 180);
		this.btnApply.Name = "btnApply";
		this.btnApply.Size = new System.Drawing.Size(99, 22);
		this.btnApply.StyleController = this.frmSplitDepositLayoutControl1ConvertedLayout;
		this.btnApply.TabIndex = 7;
		this.btnApply.Text = "Apply Changes";
		this.btnApply.Click += new System.EventHandler(btnApply_Click);
		this.LayoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
		this.LayoutControlGroup1.GroupBordersVisible = false;
		this.LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.LayoutControlItem1,
			this.LayoutControlItem3,
			this.LayoutControlItem5,
			this.LayoutControlItem2,
			this.LayoutControlItem6,
			this.SimpleSeparator1,
			this.LayoutControlItem9,
			this.LayoutControlItem10,
			this.SimpleSeparator2,
			this.LayoutControlItem11,
			this.EmptySpaceItem2});
		this.LayoutControlGroup1.Location = new System.Drawing.Point(0, 0);
		this.LayoutControlGroup1.Name = "LayoutControlGroup1";
		this.LayoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
		this.LayoutControlGroup1.Size = new System.Drawing.Size(219, 217);
		this.LayoutControlGroup1.TextVisible = false;
		this.LayoutControlItem1.Control = this.numFirstOrderAmt;
		this.LayoutControlItem1.Location = new System.Drawing.Point(0, 48);
		this.LayoutControlItem1.Name = "LayoutControlItem1";
		this.LayoutControlItem1.Size = new System.Drawing.Size(207, 24);
		this.LayoutControlItem1.Text = "1st Order Amount";
		this.LayoutControlItem1.TextSize = new System.Drawing.Size(95, 13);
		this.LayoutControlItem3.Control = this.numDepSplit1;
		this.LayoutControlItem3.Location = new System.Drawing.Point(0, 96);
		this.LayoutControlItem3.Name = "LayoutControlItem3";
		this.LayoutControlItem3.Size = new System.Drawing.Size(207, 24);
		this.LayoutControlItem3.Text = "Deposit Split 1";
		this.LayoutControlItem3.TextSize = new System.Drawing.Size(95, 13);
		this.LayoutControlItem5.Control = this.numOrderTotal;
		this.LayoutControlItem5.Location = new System.Drawing.Point(0, 0);
		this.LayoutControlItem5.Name = "LayoutControlItem5";
		this.LayoutControlItem5.Size = new System.Drawing.Size(207, 24);
		this.LayoutControlItem5.Text = "Order Total";
		this.LayoutControlItem5.TextSize = new System.Drawing.Size(95, 13);
		this.LayoutControlItem2.Control = this.numDepositAmt;
		this.LayoutControlItem2.Location = new System.Drawing.Point(0, 24);
		this.LayoutControlItem2.Name = "LayoutControlItem2";
		this.LayoutControlItem2.Size = new System.Drawing.Size(207, 24);
		this.LayoutControlItem2.Text = "Deposit Amt";
		this.LayoutControlItem2.TextSize = new System.Drawing.Size(95, 13);
		this.LayoutControlItem6.Control = this.numPercDeposit1;
		this.LayoutControlItem6.Location = new System.Drawing.Point(0, 72);
		this.LayoutControlItem6.Name = "LayoutControlItem6";
		this.LayoutControlItem6.Size = new System.Drawing.Size(207, 24);
		this.LayoutControlItem6.Text = "% of Deposit Split 1";
		this.LayoutControlItem6.TextSize = new System.Drawing.Size(95, 13);
		this.LayoutControlItem7.Control = this.numOrdAmt2;
		this.LayoutControlItem7.Location = new System.Drawing.Point(0, 146);
		this.LayoutControlItem7.Name = "LayoutControlItem7";
		this.LayoutControlItem7.Size = new System.Drawing.Size(207, 24);
		this.LayoutControlItem7.Text = "2nd Order Amount";
		this.LayoutControlItem7.TextSize = new System.Drawing.Size(95, 13);
		this.SimpleSeparator1.AllowHotTrack = false;
		this.SimpleSeparator1.Location = new System.Drawing.Point(0, 120);
		this.SimpleSeparator1.Name = "SimpleSeparator1";
		this.SimpleSeparator1.Size = new System.Drawing.Size(207, 2);
		this.LayoutControlItem9.Control = this.numPercDep2;
		this.LayoutControlItem9.Location = new System.Drawing.Point(0, 122);
		this.LayoutControlItem9.Name = "LayoutControlItem9";
		this.LayoutControlItem9.Size = new System.Drawing.Size(207, 24);
		this.LayoutControlItem9.Text = "% of Deposit Split 2";
		this.LayoutControlItem9.TextSize = new System.Drawing.Size(95, 13);
		this.LayoutControlItem10.Control = this.numDepSplit2;
		this.LayoutControlItem10.Location = new System.Drawing.Point(0, 146);
		this.LayoutControlItem10.Name = "LayoutControlItem10";
		this.LayoutControlItem10.Size = new System.Drawing.Size(207, 24);
		this.LayoutControlItem10.Text = "Deposit Spit 2";
		this.LayoutControlItem10.TextSize = new System.Drawing.Size(95, 13);
		this.SimpleSeparator2.AllowHotTrack = false;
		this.SimpleSeparator2.Location = new System.Drawing.Point(0, 170);
		this.SimpleSeparator2.Name = "SimpleSeparator2";
		this.SimpleSeparator2.Size = new System.Drawing.Size(207, 2);
		this.LayoutControlItem11.Control = this.btnApply;
		this.LayoutControlItem11.Location = new System.Drawing.Point(104, 172);
		this.LayoutControlItem11.Name = "LayoutControlItem11";
		this.LayoutControlItem11.Size = new System.Drawing.Size(103, 33);
		this.LayoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
		this.LayoutControlItem11.TextVisible = false;
		this.EmptySpaceItem2.AllowHotTrack = false;
		this.EmptySpaceItem2.Location = new System.Drawing.Point(0, 172);
		this.EmptySpaceItem2.Name = "EmptySpaceItem2";
		this.EmptySpaceItem2.Size = new System.Drawing.Size(104, 33);
		this.EmptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(219, 217);
		base.Controls.Add(this.frmSplitDepositLayoutControl1ConvertedLayout);
		this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
		base.Name = "frmSplitDeposit";
		this.Text = "Deposit Split";
		((System.ComponentModel.ISupportInitialize)(this.frmSplitDepositLayoutControl1ConvertedLayout)).EndInit();
		this.frmSplitDepositLayoutControl1ConvertedLayout.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.numDepSplit2.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.numPercDep2.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.numOrdAmt2.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.numPercDeposit1.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.numOrderTotal.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.numDepSplit1.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.numDepositAmt.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.numFirstOrderAmt.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem3)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem5)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem6)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem7)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.SimpleSeparator1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem9)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem10)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.SimpleSeparator2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem11)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem2)).EndInit();
		this.ResumeLayout(false);
	}

	/// <summary>
	/// Requires a nonzero OrderSale: the double division below gives Infinity or NaN for zero
	/// instead of throwing.
	/// </summary>
	public frmSplitDeposit(double OrderSale, double depAmt, double firstOrd, double secondOrd, int oldOENum, int newOENum) {
		InitializeComponent();
		// The handlers are detached while the fields are seeded, so setting one percentage cannot
		// recompute the others from values that are only partly filled in.
		numDepSplit2.EditValueChanged -= numDepSplit2_EditValueChanged;
		numPercDep2.EditValueChanged -= numPercDep2_EditValueChanged;
		numPercDeposit1.EditValueChanged -= numPercDeposit1_EditValueChanged;
		numDepSplit1.EditValueChanged -= numDepSplit1_EditValueChanged;
		NewNum = newOENum;
		OrigNum = oldOENum;
		numOrderTotal.EditValue = OrderSale;
		numDepositAmt.EditValue = depAmt;
		numFirstOrderAmt.EditValue = firstOrd;
		numOrdAmt2.EditValue = secondOrd;
		// Example: total 1000, first order 600, second 400, deposit 200 gives percentages 0.6 and
		// 0.4 and splits 120 and 80.
		numPercDeposit1.EditValue = firstOrd / OrderSale;
		numPercDep2.EditValue = secondOrd / OrderSale;
		// A late-bound multiply, because EditValue is typed as object.
		numDepSplit1.EditValue = Operators.MultiplyObject(depAmt, numPercDeposit1.EditValue);
		numDepSplit2.EditValue = Operators.MultiplyObject(depAmt, numPercDep2.EditValue);
		numDepSplit2.EditValueChanged += numDepSplit2_EditValueChanged;
		numPercDep2.EditValueChanged += numPercDep2_EditValueChanged;
		numPercDeposit1.EditValueChanged += numPercDeposit1_EditValueChanged;
		numDepSplit1.EditValueChanged += numDepSplit1_EditValueChanged;
	}

	/// <summary>
	/// A cleared field holds DBNull and is skipped. Example: with a deposit of 200, entering 150
	/// sets percentage 1 to 0.75, split 2 to 50 and percentage 2 to 0.25.
	/// </summary>
	private void numDepSplit1_EditValueChanged(object sender, EventArgs e) {
		if (numDepSplit1.EditValue != DBNull.Value) {
			numDepSplit2.EditValueChanged -= numDepSplit2_EditValueChanged;
			numPercDep2.EditValueChanged -= numPercDep2_EditValueChanged;
			numPercDeposit1.EditValueChanged -= numPercDeposit1_EditValueChanged;
			numPercDeposit1.EditValue = Operators.DivideObject(numDepSplit1.EditValue, numDepositAmt.EditValue);
			numDepSplit2.EditValue = Operators.SubtractObject(numDepositAmt.EditValue, numDepSplit1.EditValue);
			numPercDep2.EditValue = Operators.DivideObject(numDepSplit2.EditValue, numDepositAmt.EditValue);
			numDepSplit2.EditValueChanged += numDepSplit2_EditValueChanged;
			numPercDep2.EditValueChanged += numPercDep2_EditValueChanged;
			numPercDeposit1.EditValueChanged += numPercDeposit1_EditValueChanged;
		}
	}

	/// <summary>
	/// Mirrors the split 1 handler: split 1 becomes the deposit minus split 2, and both percentages
	/// are recomputed from the amounts.
	/// </summary>
	private void numDepSplit2_EditValueChanged(object sender, EventArgs e) {
		if (numDepSplit2.EditValue != DBNull.Value) {
			numDepSplit1.EditValueChanged -= numDepSplit1_EditValueChanged;
			numPercDep2.EditValueChanged -= numPercDep2_EditValueChanged;
			numPercDeposit1.EditValueChanged -= numPercDeposit1_EditValueChanged;
			numPercDep2.EditValue = Operators.DivideObject(numDepSplit2.EditValue, numDepositAmt.EditValue);
			numDepSplit1.EditValue = Operators.SubtractObject(numDepositAmt.EditValue, numDepSplit2.EditValue);
			numPercDeposit1.EditValue = Operators.DivideObject(numDepSplit1.EditValue, numDepositAmt.EditValue);
			numDepSplit1.EditValueChanged += numDepSplit1_EditValueChanged;
			numPercDep2.EditValueChanged += numPercDep2_EditValueChanged;
			numPercDeposit1.EditValueChanged += numPercDeposit1_EditValueChanged;
		}
	}

	/// <summary>
	/// A value above 1 is read as a whole-number percent and divided by 100, so 25 becomes 0.25; a
	/// value of 1 or less is used as a fraction. With a deposit of 200, entering 25 gives split 1
	/// 50, split 2 150 and percentage 2 0.75.
	/// </summary>
	private void numPercDeposit1_EditValueChanged(object sender, EventArgs e) {
		if (numPercDeposit1.EditValue != DBNull.Value) {
			numDepSplit2.EditValueChanged -= numDepSplit2_EditValueChanged;
			numPercDep2.EditValueChanged -= numPercDep2_EditValueChanged;
			numDepSplit1.EditValueChanged -= numDepSplit1_EditValueChanged;
			numDepSplit1.EditValue = Operators.MultiplyObject(numDepositAmt.EditValue, ((!Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(numPercDeposit1.EditValue, 1, false))) ? numPercDeposit1.EditValue : Operators.DivideObject(numPercDeposit1.EditValue, 100)));
			numDepSplit2.EditValue = Operators.SubtractObject(numDepositAmt.EditValue, numDepSplit1.EditValue);
			numPercDep2.EditValue = Operators.DivideObject(numDepSplit2.EditValue, numDepositAmt.EditValue);
			numDepSplit2.EditValueChanged += numDepSplit2_EditValueChanged;
			numPercDep2.EditValueChanged += numPercDep2_EditValueChanged;
			numDepSplit1.EditValueChanged += numDepSplit1_EditValueChanged;
		}
	}

	/// <summary>
	/// Mirrors the percentage 1 handler for split 2. Percentage 1 is then derived from the
	/// resulting split 1 rather than as one minus the entered value.
	/// </summary>
	private void numPercDep2_EditValueChanged(object sender, EventArgs e) {
		if (numPercDep2.EditValue != DBNull.Value) {
			numDepSplit2.EditValueChanged -= numDepSplit2_EditValueChanged;
			numPercDeposit1.EditValueChanged -= numPercDeposit1_EditValueChanged;
			numDepSplit1.EditValueChanged -= numDepSplit1_EditValueChanged;
			numDepSplit2.EditValue = Operators.MultiplyObject(numDepositAmt.EditValue, ((!Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(numPercDep2.EditValue, 1, false))) ? numPercDep2.EditValue : Operators.DivideObject(numPercDep2.EditValue, 100)));
			numDepSplit1.EditValue = Operators.SubtractObject(numDepositAmt.EditValue, numDepSplit2.EditValue);
			numPercDeposit1.EditValue = Operators.DivideObject(numDepSplit1.EditValue, numDepositAmt.EditValue);
			numDepSplit2.EditValueChanged += numDepSplit2_EditValueChanged;
			numPercDeposit1.EditValueChanged += numPercDeposit1_EditValueChanged;
			numDepSplit1.EditValueChanged += numDepSplit1_EditValueChanged;
		}
	}

	/// <summary>
	/// Runs two commands on one open connection: a scalar query for the deposit ID, then the
	/// SplitDeposit procedure. If no deposit row matches, ExecuteScalar returns null and ToInteger
	/// turns it into 0.
	/// </summary>
	private void btnApply_Click(object sender, EventArgs e) {
		System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
		System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand("", sqlConnection);
		sqlConnection.Open();
		sqlCommand.CommandText = "Select DepositID from Deposits where ProjectOrderID = @ProjectOrderID";
		sqlCommand.Parameters.AddWithValue("@ProjectOrderID", OrigNum);
		int value = Conversions.ToInteger(sqlCommand.ExecuteScalar());
		// The query's parameter is cleared so it is not sent along with the procedure's
		// parameters.
		sqlCommand.Parameters.Clear();
		sqlCommand.CommandType = CommandType.StoredProcedure;
		sqlCommand.CommandText = "SplitDeposit";
		System.Data.SqlClient.SqlParameter sqlParameter = new System.Data.SqlClient.SqlParameter("@DepositID", value);
		sqlCommand.Parameters.Add(sqlParameter);
		System.Data.SqlClient.SqlParameter sqlParameter2 = new System.Data.SqlClient.SqlParameter("@UserID", em7User.CurrentUser.UserID);
		sqlCommand.Parameters.Add(sqlParameter2);
		// The split amounts are passed as the editors' current EditValue objects, exactly as the
		// handlers last left them.
		System.Data.SqlClient.SqlParameter sqlParameter3 = new System.Data.SqlClient.SqlParameter("@Dep1Amount", numDepSplit1.EditValue);
		sqlCommand.Parameters.Add(sqlParameter3);
		System.Data.SqlClient.SqlParameter sqlParameter4 = new System.Data.SqlClient.SqlParameter("@Dep2Amount", numDepSplit2.EditValue);
		sqlCommand.Parameters.Add(sqlParameter4);
		System.Data.SqlClient.SqlParameter sqlParameter5 = new System.Data.SqlClient.SqlParameter("@NewOENum", NewNum);
		sqlCommand.Parameters.Add(sqlParameter5);
		sqlCommand.ExecuteNonQuery();
		// The connection is closed before the form, and only after the procedure has returned.
		sqlConnection.Close();
		Close();
	}
}
