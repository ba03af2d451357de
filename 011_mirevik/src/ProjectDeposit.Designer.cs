using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class ProjectDeposit : System.Windows.Forms.UserControl
	{
		//UserControl overrides dispose to clean up the component list.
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
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.cboAccount = new DevExpress.XtraEditors.LookUpEdit();
			this.cboClass = new DevExpress.XtraEditors.LookUpEdit();
			this.layoutControlDeposits = new DevExpress.XtraLayout.LayoutControl();
			this.cboPaidBy = new DevExpress.XtraEditors.LookUpEdit();
			this.dtReceived = new DevExpress.XtraEditors.DateEdit();
			this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
			this.chkSentToQB = new DevExpress.XtraEditors.CheckEdit();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.txtAmount = new DevExpress.XtraEditors.SpinEdit();
			this.chkSendToQB = new DevExpress.XtraEditors.CheckEdit();
			this.txtDepositPercent = new DevExpress.XtraEditors.SpinEdit();
			this.cboTermsOfSale = new DevExpress.XtraEditors.LookUpEdit();
			this.txtOrderAmount = new DevExpress.XtraEditors.SpinEdit();
			this.txtRefNumber = new DevExpress.XtraEditors.TextEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutItemOrderAmount = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutItemTerms = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemDepositPercent = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemDepositAmount = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemRecDate = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemRefNumber = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemAccount = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemClass = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemSendtoQB = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemSentToQB = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemDeleted = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutItemPaidBy = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize) this.cboAccount.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.cboClass.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.layoutControlDeposits).BeginInit();
			this.layoutControlDeposits.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) this.cboPaidBy.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.dtReceived.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.dtReceived.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.chkSentToQB.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.txtAmount.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.chkSendToQB.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.txtDepositPercent.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.cboTermsOfSale.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.txtOrderAmount.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.txtRefNumber.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.Root).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemOrderAmount).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.emptySpaceItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemTerms).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemDepositPercent).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemDepositAmount).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemRecDate).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemRefNumber).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemAccount).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemClass).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemSendtoQB).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemSentToQB).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemSave).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemDeleted).BeginInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemPaidBy).BeginInit();
			this.SuspendLayout();
			//
			//cboAccount
			//
			this.cboAccount.Location = new System.Drawing.Point(126, 263);
			this.cboAccount.Name = "cboAccount";
			this.cboAccount.Properties.Buttons.AddRange((new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}));
			this.cboAccount.Properties.NullText = "Select a Deposit Account";
			this.cboAccount.Size = new System.Drawing.Size(256, 32);
			this.cboAccount.StyleController = this.layoutControlDeposits;
			this.cboAccount.TabIndex = 399;
			//
			//cboClass
			//
			this.cboClass.Location = new System.Drawing.Point(126, 299);
			this.cboClass.Name = "cboClass";
			this.cboClass.Properties.Buttons.AddRange((new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}));
			this.cboClass.Properties.NullText = "Select a Class";
			this.cboClass.Size = new System.Drawing.Size(256, 32);
			this.cboClass.StyleController = this.layoutControlDeposits;
			this.cboClass.TabIndex = 406;
			//
			//layoutControlDeposits
			//
			this.layoutControlDeposits.Controls.Add(this.cboPaidBy);
			this.layoutControlDeposits.Controls.Add(this.dtReceived);
			this.layoutControlDeposits.Controls.Add(this.btnDelete);
			this.layoutControlDeposits.Controls.Add(this.chkSentToQB);
			this.layoutControlDeposits.Controls.Add(this.btnSave);
			this.layoutControlDeposits.Controls.Add(this.txtAmount);
			this.layoutControlDeposits.Controls.Add(this.chkSendToQB);
			this.layoutControlDeposits.Controls.Add(this.txtDepositPercent);
			this.layoutControlDeposits.Controls.Add(this.cboTermsOfSale);
			this.layoutControlDeposits.Controls.Add(this.txtOrderAmount);
			this.layoutControlDeposits.Controls.Add(this.cboAccount);
			this.layoutControlDeposits.Controls.Add(this.cboClass);
			this.layoutControlDeposits.Controls.Add(this.txtRefNumber);
			this.layoutControlDeposits.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControlDeposits.Location = new System.Drawing.Point(0, 0);
			this.layoutControlDeposits.Name = "layoutControlDeposits";
			this.layoutControlDeposits.Root = Root;
			this.layoutControlDeposits.Size = new System.Drawing.Size(393, 423);
			this.layoutControlDeposits.TabIndex = 405;
			this.layoutControlDeposits.Text = "layoutControl1";
			//
			//cboPaidBy
			//
			this.cboPaidBy.Location = new System.Drawing.Point(126, 191);
			this.cboPaidBy.Name = "cboPaidBy";
			this.cboPaidBy.Properties.Buttons.AddRange((new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}));
			this.cboPaidBy.Properties.NullText = "";
			this.cboPaidBy.Size = new System.Drawing.Size(256, 32);
			this.cboPaidBy.StyleController = this.layoutControlDeposits;
			this.cboPaidBy.TabIndex = 405;
			//
			//dtReceived
			//
			this.dtReceived.EditValue = null;
			this.dtReceived.Location = new System.Drawing.Point(126, 155);
			this.dtReceived.Name = "dtReceived";
			this.dtReceived.Properties.Buttons.AddRange((new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}));
			this.dtReceived.Properties.CalendarTimeProperties.Buttons.AddRange((new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}));
			this.dtReceived.Size = new System.Drawing.Size(256, 32);
			this.dtReceived.StyleController = this.layoutControlDeposits;
			this.dtReceived.TabIndex = 8;
			//
			//btnDelete
			//
			this.btnDelete.Location = new System.Drawing.Point(11, 344);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(183, 32);
			this.btnDelete.StyleController = this.layoutControlDeposits;
			this.btnDelete.TabIndex = 402;
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new System.EventHandler(btnDelete_Click);
			//
			//chkSentToQB
			//
			this.chkSentToQB.Location = new System.Drawing.Point(198, 299);
			this.chkSentToQB.Name = "chkSentToQB";
			this.chkSentToQB.Properties.Caption = "Sent To QB";
			this.chkSentToQB.Size = new System.Drawing.Size(184, 28);
			this.chkSentToQB.StyleController = this.layoutControlDeposits;
			this.chkSentToQB.TabIndex = 404;
			//
			//btnSave
			//
			this.btnSave.Location = new System.Drawing.Point(198, 344);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(184, 32);
			this.btnSave.StyleController = this.layoutControlDeposits;
			this.btnSave.TabIndex = 401;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(btnSave_Click);
			//
			//txtAmount
			//
			this.txtAmount.EditValue = 0m;
			this.txtAmount.Location = new System.Drawing.Point(126, 119);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Properties.Buttons.AddRange((new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}));
			this.txtAmount.Properties.MaskSettings.Set("mask", "c2");
			this.txtAmount.Properties.UseMaskAsDisplayFormat = true;
			this.txtAmount.Size = new System.Drawing.Size(256, 32);
			this.txtAmount.StyleController = this.layoutControlDeposits;
			this.txtAmount.TabIndex = 7;
			//
			//chkSendToQB
			//
			this.chkSendToQB.Location = new System.Drawing.Point(11, 299);
			this.chkSendToQB.Name = "chkSendToQB";
			this.chkSendToQB.Properties.Caption = "Send to QB";
			this.chkSendToQB.Size = new System.Drawing.Size(183, 28);
			this.chkSendToQB.StyleController = this.layoutControlDeposits;
			this.chkSendToQB.TabIndex = 403;
			//
			//txtDepositPercent
			//
			this.txtDepositPercent.EditValue = 0m;
			this.txtDepositPercent.Location = new System.Drawing.Point(126, 83);
			this.txtDepositPercent.Name = "txtDepositPercent";
			this.txtDepositPercent.Properties.Buttons.AddRange((new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}));
			this.txtDepositPercent.Properties.MaskSettings.Set("mask", "P2");
			this.txtDepositPercent.Properties.MaxValue = new decimal(new int[] {100, 0, 0, 0});
			this.txtDepositPercent.Properties.UseMaskAsDisplayFormat = true;
			this.txtDepositPercent.Size = new System.Drawing.Size(256, 32);
			this.txtDepositPercent.StyleController = this.layoutControlDeposits;
			this.txtDepositPercent.TabIndex = 6;
			this.txtDepositPercent.EditValueChanged += new System.EventHandler(txtDepositPercent_EditValueChanged);
			//
			//cboTermsOfSale
			//
			this.cboTermsOfSale.Location = new System.Drawing.Point(126, 47);
			this.cboTermsOfSale.Name = "cboTermsOfSale";
			this.cboTermsOfSale.Properties.Buttons.AddRange((new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}));
			this.cboTermsOfSale.Properties.NullText = "";
			this.cboTermsOfSale.Size = new System.Drawing.Size(256, 32);
			this.cboTermsOfSale.StyleController = this.layoutControlDeposits;
			this.cboTermsOfSale.TabIndex = 5;
			this.cboTermsOfSale.EditValueChanged += new System.EventHandler(cboTermsOfSale_EditValueChanged);
			//
			//txtOrderAmount
			//
			this.txtOrderAmount.EditValue = 0m;
			this.txtOrderAmount.Location = new System.Drawing.Point(126, 11);
			this.txtOrderAmount.Name = "txtOrderAmount";
			this.txtOrderAmount.Properties.Buttons.AddRange((new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)}));
			this.txtOrderAmount.Properties.MaskSettings.Set("mask", "c2");
			this.txtOrderAmount.Properties.ReadOnly = true;
			this.txtOrderAmount.Properties.UseMaskAsDisplayFormat = true;
			this.txtOrderAmount.Size = new System.Drawing.Size(256, 32);
			this.txtOrderAmount.StyleController = this.layoutControlDeposits;
			this.txtOrderAmount.TabIndex = 4;
			//
			//txtRefNumber
			//
			this.txtRefNumber.EditValue = "";
			this.txtRefNumber.Location = new System.Drawing.Point(126, 227);
			this.txtRefNumber.Name = "txtRefNumber";
			this.txtRefNumber.Size = new System.Drawing.Size(256, 32);
			this.txtRefNumber.StyleController = this.layoutControlDeposits;
			this.txtRefNumber.TabIndex = 400;
			//
			//Root
			//
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange((new DevExpress.XtraLayout.BaseLayoutItem[] {this.layoutItemOrderAmount, this.emptySpaceItem1, this.layoutItemTerms, this.layoutItemDepositPercent, this.layoutItemDepositAmount, this.layoutItemRecDate, this.layoutItemRefNumber, this.layoutItemAccount, this.layoutItemClass, this.layoutItemSendtoQB, this.layoutItemSentToQB, this.layoutItemSave, this.layoutItemDeleted, this.layoutItemPaidBy}));
			Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(393, 423);
			this.Root.TextVisible = false;
			//
			//layoutItemOrderAmount
			//
			this.layoutItemOrderAmount.Control = this.txtOrderAmount;
			this.layoutItemOrderAmount.Location = new System.Drawing.Point(0, 0);
			this.layoutItemOrderAmount.Name = "layoutItemOrderAmount";
			this.layoutItemOrderAmount.Size = new System.Drawing.Size(375, 36);
			this.layoutItemOrderAmount.Text = "Order Amount";
			this.layoutItemOrderAmount.TextSize = new System.Drawing.Size(103, 19);
			//
			//emptySpaceItem1
			//
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 356);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(375, 13);
			//
			//layoutItemTerms
			//
			this.layoutItemTerms.Control = this.cboTermsOfSale;
			this.layoutItemTerms.Location = new System.Drawing.Point(0, 36);
			this.layoutItemTerms.Name = "layoutItemTerms";
			this.layoutItemTerms.Size = new System.Drawing.Size(375, 36);
			this.layoutItemTerms.Text = "Terms*";
			this.layoutItemTerms.TextSize = new System.Drawing.Size(103, 19);
			//
			//layoutItemDepositPercent
			//
			this.layoutItemDepositPercent.Control = this.txtDepositPercent;
			this.layoutItemDepositPercent.Location = new System.Drawing.Point(0, 72);
			this.layoutItemDepositPercent.Name = "layoutItemDepositPercent";
			this.layoutItemDepositPercent.Size = new System.Drawing.Size(375, 36);
			this.layoutItemDepositPercent.Text = "Deposit %";
			this.layoutItemDepositPercent.TextSize = new System.Drawing.Size(103, 19);
			//
			//layoutItemDepositAmount
			//
			this.layoutItemDepositAmount.Control = this.txtAmount;
			this.layoutItemDepositAmount.Location = new System.Drawing.Point(0, 108);
			this.layoutItemDepositAmount.Name = "layoutItemDepositAmount";
			this.layoutItemDepositAmount.Size = new System.Drawing.Size(375, 36);
			this.layoutItemDepositAmount.Text = "Amount*";
			this.layoutItemDepositAmount.TextSize = new System.Drawing.Size(103, 19);
			//
			//layoutItemRecDate
			//
			this.layoutItemRecDate.Control = this.dtReceived;
			this.layoutItemRecDate.Location = new System.Drawing.Point(0, 144);
			this.layoutItemRecDate.Name = "layoutItemRecDate";
			this.layoutItemRecDate.Size = new System.Drawing.Size(375, 36);
			this.layoutItemRecDate.Text = "Rec. Date*";
			this.layoutItemRecDate.TextSize = new System.Drawing.Size(103, 19);
			//
			//layoutItemRefNumber
			//
			this.layoutItemRefNumber.Control = this.txtRefNumber;
			this.layoutItemRefNumber.Location = new System.Drawing.Point(0, 216);
			this.layoutItemRefNumber.Name = "layoutItemRefNumber";
			this.layoutItemRefNumber.Size = new System.Drawing.Size(375, 36);
			this.layoutItemRefNumber.Text = "Ref #*";
			this.layoutItemRefNumber.TextSize = new System.Drawing.Size(103, 19);
			//
			//layoutItemAccount
			//
			this.layoutItemAccount.Control = this.cboAccount;
			this.layoutItemAccount.Location = new System.Drawing.Point(0, 252);
			this.layoutItemAccount.Name = "layoutItemAccount";
			this.layoutItemAccount.Size = new System.Drawing.Size(375, 36);
			this.layoutItemAccount.Text = "Account";
			this.layoutItemAccount.TextSize = new System.Drawing.Size(103, 19);
			//
			//layoutItemClass
			//
			this.layoutItemClass.Control = this.cboClass;
			this.layoutItemClass.Location = new System.Drawing.Point(0, 288);
			this.layoutItemClass.Name = "layoutItemClass";
			this.layoutItemClass.Size = new System.Drawing.Size(375, 36);
			this.layoutItemClass.Text = "Class";
			this.layoutItemClass.TextSize = new System.Drawing.Size(103, 19);
			//
			//layoutItemSendtoQB
			//
			this.layoutItemSendtoQB.Control = this.chkSendToQB;
			this.layoutItemSendtoQB.Location = new System.Drawing.Point(0, 324);
			this.layoutItemSendtoQB.Name = "layoutItemSendtoQB";
			this.layoutItemSendtoQB.Size = new System.Drawing.Size(187, 32);
			this.layoutItemSendtoQB.TextVisible = false;
			//
			//layoutItemSentToQB
			//
			this.layoutItemSentToQB.Control = this.chkSentToQB;
			this.layoutItemSentToQB.Location = new System.Drawing.Point(187, 324);
			this.layoutItemSentToQB.Name = "layoutItemSentToQB";
			this.layoutItemSentToQB.Size = new System.Drawing.Size(188, 32);
			this.layoutItemSentToQB.TextVisible = false;
			//
			//layoutItemSave
			//
			this.layoutItemSave.Control = this.btnSave;
			this.layoutItemSave.Location = new System.Drawing.Point(187, 369);
			this.layoutItemSave.Name = "layoutItemSave";
			this.layoutItemSave.Size = new System.Drawing.Size(188, 36);
			this.layoutItemSave.TextVisible = false;
			//
			//layoutItemDeleted
			//
			this.layoutItemDeleted.Control = this.btnDelete;
			this.layoutItemDeleted.Location = new System.Drawing.Point(0, 369);
			this.layoutItemDeleted.Name = "layoutItemDeleted";
			this.layoutItemDeleted.Size = new System.Drawing.Size(187, 36);
			this.layoutItemDeleted.TextVisible = false;
			//
			//layoutItemPaidBy
			//
			this.layoutItemPaidBy.Control = this.cboPaidBy;
			this.layoutItemPaidBy.Location = new System.Drawing.Point(0, 180);
			this.layoutItemPaidBy.Name = "layoutItemPaidBy";
			this.layoutItemPaidBy.Size = new System.Drawing.Size(375, 36);
			this.layoutItemPaidBy.Text = "Paid By*";
			this.layoutItemPaidBy.TextSize = new System.Drawing.Size(103, 19);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add((System.Windows.Forms.Control) this.layoutControlDeposits);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.Name = "ProjectDeposit";
			this.Size = new System.Drawing.Size(393, 423);
			((System.ComponentModel.ISupportInitialize) this.cboAccount.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.cboClass.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.layoutControlDeposits).EndInit();
			this.layoutControlDeposits.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) this.cboPaidBy.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.dtReceived.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.dtReceived.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.chkSentToQB.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.txtAmount.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.chkSendToQB.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.txtDepositPercent.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.cboTermsOfSale.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.txtOrderAmount.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.txtRefNumber.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize) this.Root).EndInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemOrderAmount).EndInit();
			((System.ComponentModel.ISupportInitialize) this.emptySpaceItem1).EndInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemTerms).EndInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemDepositPercent).EndInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemDepositAmount).EndInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemRecDate).EndInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemRefNumber).EndInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemAccount).EndInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemClass).EndInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemSendtoQB).EndInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemSentToQB).EndInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemSave).EndInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemDeleted).EndInit();
			((System.ComponentModel.ISupportInitialize) this.layoutItemPaidBy).EndInit();
			this.Load += new System.EventHandler(this.ProjectDeposit_Load);
			this.ResumeLayout(false);
		}
		
		private DevExpress.XtraEditors.LookUpEdit cboAccount;
		private DevExpress.XtraEditors.LookUpEdit cboClass;
		private DevExpress.XtraEditors.TextEdit txtRefNumber;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.SimpleButton btnDelete;
		private DevExpress.XtraEditors.CheckEdit chkSendToQB;
		private DevExpress.XtraEditors.CheckEdit chkSentToQB;
		private DevExpress.XtraLayout.LayoutControl layoutControlDeposits;
		private DevExpress.XtraEditors.DateEdit dtReceived;
		private DevExpress.XtraEditors.SpinEdit txtAmount;
		private DevExpress.XtraEditors.SpinEdit txtDepositPercent;
		private DevExpress.XtraEditors.LookUpEdit cboTermsOfSale;
		private DevExpress.XtraEditors.SpinEdit txtOrderAmount;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemOrderAmount;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemTerms;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemDepositPercent;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemDepositAmount;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemRecDate;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemRefNumber;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemAccount;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemClass;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemSendtoQB;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemSentToQB;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemDeleted;
		private DevExpress.XtraEditors.LookUpEdit cboPaidBy;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemPaidBy;
	}
}
