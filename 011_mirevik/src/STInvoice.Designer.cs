using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	public class STInvoice : System.Windows.Forms.UserControl
	{
		System.ComponentModel.IContainer components;
		[System.Diagnostics.DebuggerNonUserCode()]protected override void Dispose(bool disposing)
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
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinEditors.EditorButton EditorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
			Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ClassContextMenu");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Set QB Class");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popAccount");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool3 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Set QB Class");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool4 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popAccount");
			this.UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this.ProjectInvoice_Fill_Panel = new System.Windows.Forms.Panel();
			this.cboTaxCode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.TextBoxEx3 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.TextBoxEx3.ValueChanged += new System.EventHandler(TextBoxEx3_ValueChanged);
			this.AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.AxAeEntryBox3.ValueChanged += new System.EventHandler(AxAeEntryBox3_ValueChanged);
			this.cboAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboAccount.SelectionChanged += new System.EventHandler(cboAccount_SelectionChanged);
			this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton1.Click += new System.EventHandler(UltraButton1_Click);
			this.UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCredits = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.txtCredits.ValueChanged += new System.EventHandler(txtCredits_ValueChanged);
			this.UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.txtDiscounts = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.txtDiscounts.ValueChanged += new System.EventHandler(this.txtDiscounts_ValueChanged);
			this.UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this.txtDeposits = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.txtDeposits.ValueChanged += new System.EventHandler(txtDeposits_ValueChanged);
			this.UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.txtNewBalance = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.Button1 = new Infragistics.Win.Misc.UltraButton();
			this.Button1.Click += new System.EventHandler(Button1_Click);
			this.Button5 = new Infragistics.Win.Misc.UltraButton();
			this.Button5.Click += new System.EventHandler(Button5_Click);
			this.Button2 = new Infragistics.Win.Misc.UltraButton();
			this.Button2.Click += new System.EventHandler(Button2_Click);
			this.CheckBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.CheckBoxEx2.CheckedChanged += new System.EventHandler(CheckBoxEx2_CheckedChanged);
			this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.TextBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.AxAeEntrybox6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.AxAeEntryBox10 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.AxAeEntryBox10.ValueChanged += new System.EventHandler(AxAeEntryBox10_Changed);
			this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.AxAeEntryBox8.ValueChanged += new System.EventHandler(AxAeEntryBox8_Change);
			this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.AxAeEntryBox7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.AxAeEntrybox9 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.AxAeEntrybox9.ValueChanged += new System.EventHandler(this.AxAeEntryBox9_TextChanged);
			this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.cboSalesTaxItem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblSalesTaxItem = new Infragistics.Win.Misc.UltraLabel();
			this.cboClass = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboClass.SelectionChanged += new System.EventHandler(cboClass_SelectionChanged);
			this.glDelete = new Infragistics.Win.Misc.UltraButton();
			this.glDelete.Click += new System.EventHandler(glDelete_Click);
			this.glApply = new Infragistics.Win.Misc.UltraButton();
			this.glApply.Click += new System.EventHandler(glApply_Click);
			this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.glAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.glAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(glAmount_KeyDown);
			this.TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.glAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.glTotalAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.glTotalAmount.ValueChanged += new System.EventHandler(glTotalAmount_ValueChanged);
			this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.glAppliedAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.CheckBoxEx1.CheckedChanged += new System.EventHandler(CheckBoxEx1_CheckedChanged);
			this.chkQB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkQB.CheckedChanged += new System.EventHandler(chkQB_CheckedChanged);
			this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ProjectInvoice_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ProjectInvoice_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ProjectInvoice_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ProjectInvoice_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ProjectInvoice_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.cboTaxCode).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.TextBoxEx3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboAccount).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtCredits).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtDiscounts).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtDeposits).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtNewBalance).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CheckBoxEx2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.TextBoxEx2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox6).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox10).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox8).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox7).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox9).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.TextBoxEx1).BeginInit();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.cboSalesTaxItem).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboClass).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.glAmount).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.TextComboBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.glAccount).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.glTotalAmount).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.glAppliedAmount).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.CheckBoxEx1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkQB).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).BeginInit();
			this.SuspendLayout();
			//
			//UltraLabel18
			//
			this.UltraLabel18.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.UltraLabel18.Location = new System.Drawing.Point(386, 246);
			this.UltraLabel18.Name = "UltraLabel18";
			this.UltraLabel18.Size = new System.Drawing.Size(87, 15);
			this.UltraLabel18.TabIndex = 393;
			this.UltraLabel18.Text = "Remaining";
			this.UltraLabel18.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//ProjectInvoice_Fill_Panel
			//
			this.ProjectInvoice_Fill_Panel.AccessibleDescription = "Project Invoices";
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.cboTaxCode);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.TextBoxEx3);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.AxAeEntryBox3);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.cboAccount);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraButton1);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel17);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.txtCredits);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel16);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.txtDiscounts);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel21);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.txtDeposits);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel20);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.txtNewBalance);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.Button1);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.Button5);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.Button2);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.CheckBoxEx2);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel10);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.TextBoxEx2);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.AxAeEntrybox6);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel9);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel8);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.AxAeEntryBox10);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel7);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.AxAeEntryBox8);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel6);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel5);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.AxAeEntryBox7);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel3);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.AxAeEntrybox9);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel4);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.TextBoxEx1);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.UltraLabel1);
			this.ProjectInvoice_Fill_Panel.Controls.Add(this.Panel1);
			this.ProjectInvoice_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.ProjectInvoice_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ProjectInvoice_Fill_Panel.Location = new System.Drawing.Point(0, 0);
			this.ProjectInvoice_Fill_Panel.Name = "ProjectInvoice_Fill_Panel";
			this.ProjectInvoice_Fill_Panel.Size = new System.Drawing.Size(684, 544);
			this.ProjectInvoice_Fill_Panel.TabIndex = 5;
			this.ProjectInvoice_Fill_Panel.Tag = "Project Invoices";
			//
			//cboTaxCode
			//
			this.cboTaxCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboTaxCode.AutoSize = false;
			this.cboTaxCode.Location = new System.Drawing.Point(- 8000, - 2000);
			this.cboTaxCode.Name = "cboTaxCode";
			this.cboTaxCode.Size = new System.Drawing.Size(249, 21);
			this.cboTaxCode.TabIndex = 400;
			this.cboTaxCode.TabStop = false;
			this.cboTaxCode.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//TextBoxEx3
			//
			this.TextBoxEx3.Location = new System.Drawing.Point(560, 37);
			this.TextBoxEx3.MaskInput = "nnn.nn";
			this.TextBoxEx3.MaxValue = 100;
			this.TextBoxEx3.MinValue = 0;
			this.TextBoxEx3.Name = "TextBoxEx3";
			this.TextBoxEx3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.TextBoxEx3.Size = new System.Drawing.Size(107, 21);
			this.TextBoxEx3.TabIndex = 8;
			this.TextBoxEx3.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//AxAeEntryBox3
			//
			this.AxAeEntryBox3.Location = new System.Drawing.Point(560, 13);
			this.AxAeEntryBox3.MaskInput = "nnn.nn";
			this.AxAeEntryBox3.MaxValue = 100;
			this.AxAeEntryBox3.MinValue = 0;
			this.AxAeEntryBox3.Name = "AxAeEntryBox3";
			this.AxAeEntryBox3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.AxAeEntryBox3.Size = new System.Drawing.Size(107, 21);
			this.AxAeEntryBox3.TabIndex = 7;
			this.AxAeEntryBox3.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//cboAccount
			//
			this.cboAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboAccount.AutoSize = false;
			this.cboAccount.Location = new System.Drawing.Point(- 8000, - 2000);
			this.cboAccount.Name = "cboAccount";
			this.cboAccount.Size = new System.Drawing.Size(249, 21);
			this.cboAccount.TabIndex = 398;
			this.cboAccount.TabStop = false;
			this.cboAccount.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//UltraButton1
			//
			this.UltraButton1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.UltraButton1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.UltraButton1.Location = new System.Drawing.Point(472, 513);
			this.UltraButton1.Name = "UltraButton1";
			this.UltraButton1.ShowFocusRect = false;
			this.UltraButton1.Size = new System.Drawing.Size(79, 22);
			this.UltraButton1.TabIndex = 12;
			this.UltraButton1.TabStop = false;
			this.UltraButton1.Text = "Save Invoice";
			this.UltraButton1.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//UltraLabel17
			//
			this.UltraLabel17.AutoSize = true;
			this.UltraLabel17.Location = new System.Drawing.Point(437, 165);
			this.UltraLabel17.Name = "UltraLabel17";
			this.UltraLabel17.Size = new System.Drawing.Size(40, 14);
			this.UltraLabel17.TabIndex = 396;
			this.UltraLabel17.Text = "Credits";
			this.UltraLabel17.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//txtCredits
			//
			this.txtCredits.AutoSize = false;
			Appearance2.FontData.SizeInPoints = 7.25f;
			EditorButton1.Appearance = Appearance2;
			EditorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			EditorButton1.Enabled = false;
			EditorButton1.Text = "Cfg Cred";
			EditorButton1.Width = 52;
			this.txtCredits.ButtonsLeft.Add(EditorButton1);
			this.txtCredits.Location = new System.Drawing.Point(508, 161);
			this.txtCredits.Name = "txtCredits";
			this.txtCredits.ReadOnly = true;
			this.txtCredits.Size = new System.Drawing.Size(159, 20);
			this.txtCredits.TabIndex = 395;
			this.txtCredits.TabStop = false;
			this.txtCredits.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//UltraLabel16
			//
			this.UltraLabel16.AutoSize = true;
			this.UltraLabel16.Location = new System.Drawing.Point(437, 142);
			this.UltraLabel16.Name = "UltraLabel16";
			this.UltraLabel16.Size = new System.Drawing.Size(54, 14);
			this.UltraLabel16.TabIndex = 394;
			this.UltraLabel16.Text = "Discounts";
			this.UltraLabel16.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//txtDiscounts
			//
			this.txtDiscounts.AutoSize = false;
			Appearance3.FontData.SizeInPoints = 7.25f;
			EditorButton2.Appearance = Appearance3;
			EditorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			EditorButton2.Enabled = false;
			EditorButton2.Text = "Cfg Disc";
			EditorButton2.Width = 52;
			this.txtDiscounts.ButtonsLeft.Add(EditorButton2);
			this.txtDiscounts.Location = new System.Drawing.Point(508, 138);
			this.txtDiscounts.Name = "txtDiscounts";
			this.txtDiscounts.ReadOnly = true;
			this.txtDiscounts.Size = new System.Drawing.Size(159, 20);
			this.txtDiscounts.TabIndex = 393;
			this.txtDiscounts.TabStop = false;
			this.txtDiscounts.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//UltraLabel21
			//
			this.UltraLabel21.AutoSize = true;
			this.UltraLabel21.Location = new System.Drawing.Point(437, 119);
			this.UltraLabel21.Name = "UltraLabel21";
			this.UltraLabel21.Size = new System.Drawing.Size(48, 14);
			this.UltraLabel21.TabIndex = 392;
			this.UltraLabel21.Text = "Deposits";
			this.UltraLabel21.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//txtDeposits
			//
			this.txtDeposits.AutoSize = false;
			Appearance1.FontData.Name = "Tahoma";
			Appearance1.FontData.SizeInPoints = 7.25f;
			EditorButton3.Appearance = Appearance1;
			EditorButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			EditorButton3.Enabled = false;
			EditorButton3.Text = "View Dep";
			EditorButton3.Width = 52;
			this.txtDeposits.ButtonsLeft.Add(EditorButton3);
			this.txtDeposits.Location = new System.Drawing.Point(508, 115);
			this.txtDeposits.Name = "txtDeposits";
			this.txtDeposits.ReadOnly = true;
			this.txtDeposits.Size = new System.Drawing.Size(159, 20);
			this.txtDeposits.TabIndex = 391;
			this.txtDeposits.TabStop = false;
			this.txtDeposits.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//UltraLabel20
			//
			this.UltraLabel20.AutoSize = true;
			this.UltraLabel20.Location = new System.Drawing.Point(437, 197);
			this.UltraLabel20.Name = "UltraLabel20";
			this.UltraLabel20.Size = new System.Drawing.Size(67, 14);
			this.UltraLabel20.TabIndex = 390;
			this.UltraLabel20.Text = "Amount Due";
			this.UltraLabel20.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//txtNewBalance
			//
			this.txtNewBalance.AutoSize = false;
			this.txtNewBalance.Location = new System.Drawing.Point(560, 193);
			this.txtNewBalance.Name = "txtNewBalance";
			this.txtNewBalance.ReadOnly = true;
			this.txtNewBalance.Size = new System.Drawing.Size(107, 20);
			this.txtNewBalance.TabIndex = 10;
			this.txtNewBalance.TabStop = false;
			this.txtNewBalance.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//Button1
			//
			this.Button1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.Button1.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.Button1.Location = new System.Drawing.Point(383, 513);
			this.Button1.Name = "Button1";
			this.Button1.ShowFocusRect = false;
			this.Button1.Size = new System.Drawing.Size(87, 22);
			this.Button1.TabIndex = 11;
			this.Button1.TabStop = false;
			this.Button1.Text = "Save and Print";
			this.Button1.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//Button5
			//
			this.Button5.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.Button5.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.Button5.Location = new System.Drawing.Point(553, 513);
			this.Button5.Name = "Button5";
			this.Button5.ShowFocusRect = false;
			this.Button5.Size = new System.Drawing.Size(125, 22);
			this.Button5.TabIndex = 13;
			this.Button5.TabStop = false;
			this.Button5.Text = "Save Invoice / Close";
			this.Button5.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//Button2
			//
			this.Button2.Font = new System.Drawing.Font("Tahoma", 7.25f);
			this.Button2.Location = new System.Drawing.Point(276, 212);
			this.Button2.Name = "Button2";
			this.Button2.ShowFocusRect = false;
			this.Button2.Size = new System.Drawing.Size(91, 21);
			this.Button2.TabIndex = 6;
			this.Button2.TabStop = false;
			this.Button2.Text = "Use Text Builder";
			this.Button2.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//CheckBoxEx2
			//
			this.CheckBoxEx2.Location = new System.Drawing.Point(12, 213);
			this.CheckBoxEx2.Name = "CheckBoxEx2";
			this.CheckBoxEx2.Size = new System.Drawing.Size(158, 19);
			this.CheckBoxEx2.TabIndex = 5;
			this.CheckBoxEx2.Text = "Show Part # On Invoice";
			this.CheckBoxEx2.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//UltraLabel10
			//
			this.UltraLabel10.AutoSize = true;
			this.UltraLabel10.Location = new System.Drawing.Point(10, 100);
			this.UltraLabel10.Name = "UltraLabel10";
			this.UltraLabel10.Size = new System.Drawing.Size(67, 14);
			this.UltraLabel10.TabIndex = 281;
			this.UltraLabel10.Text = "Special Text";
			this.UltraLabel10.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//TextBoxEx2
			//
			this.TextBoxEx2.AcceptsReturn = true;
			this.TextBoxEx2.AutoSize = false;
			this.TextBoxEx2.Location = new System.Drawing.Point(8, 119);
			this.TextBoxEx2.Multiline = true;
			this.TextBoxEx2.Name = "TextBoxEx2";
			this.TextBoxEx2.Size = new System.Drawing.Size(359, 90);
			this.TextBoxEx2.TabIndex = 4;
			this.TextBoxEx2.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//AxAeEntrybox6
			//
			this.AxAeEntrybox6.AutoSize = false;
			this.AxAeEntrybox6.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.AxAeEntrybox6.Location = new System.Drawing.Point(273, 82);
			this.AxAeEntrybox6.Name = "AxAeEntrybox6";
			this.AxAeEntrybox6.Size = new System.Drawing.Size(93, 20);
			this.AxAeEntrybox6.TabIndex = 3;
			this.AxAeEntrybox6.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			this.AxAeEntrybox6.Value = null;
			//
			//UltraLabel9
			//
			this.UltraLabel9.AutoSize = true;
			this.UltraLabel9.Location = new System.Drawing.Point(193, 85);
			this.UltraLabel9.Name = "UltraLabel9";
			this.UltraLabel9.Size = new System.Drawing.Size(59, 14);
			this.UltraLabel9.TabIndex = 279;
			this.UltraLabel9.Text = "Due Date *";
			this.UltraLabel9.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//UltraLabel8
			//
			this.UltraLabel8.AutoSize = true;
			this.UltraLabel8.Location = new System.Drawing.Point(437, 88);
			this.UltraLabel8.Name = "UltraLabel8";
			this.UltraLabel8.Size = new System.Drawing.Size(30, 14);
			this.UltraLabel8.TabIndex = 277;
			this.UltraLabel8.Text = "Tax *";
			this.UltraLabel8.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//AxAeEntryBox10
			//
			this.AxAeEntryBox10.AutoSize = false;
			this.AxAeEntryBox10.Location = new System.Drawing.Point(560, 84);
			this.AxAeEntryBox10.MaskInput = "{currency:-9.2}";
			this.AxAeEntryBox10.Name = "AxAeEntryBox10";
			this.AxAeEntryBox10.Size = new System.Drawing.Size(107, 20);
			this.AxAeEntryBox10.TabIndex = 10;
			this.AxAeEntryBox10.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//UltraLabel7
			//
			this.UltraLabel7.AutoSize = true;
			this.UltraLabel7.Location = new System.Drawing.Point(437, 65);
			this.UltraLabel7.Name = "UltraLabel7";
			this.UltraLabel7.Size = new System.Drawing.Size(51, 14);
			this.UltraLabel7.TabIndex = 275;
			this.UltraLabel7.Text = "Amount *";
			this.UltraLabel7.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//AxAeEntryBox8
			//
			this.AxAeEntryBox8.AutoSize = false;
			this.AxAeEntryBox8.Location = new System.Drawing.Point(560, 61);
			this.AxAeEntryBox8.MaskInput = "{currency:-9.2}";
			this.AxAeEntryBox8.Name = "AxAeEntryBox8";
			this.AxAeEntryBox8.Size = new System.Drawing.Size(107, 20);
			this.AxAeEntryBox8.TabIndex = 9;
			this.AxAeEntryBox8.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//UltraLabel6
			//
			this.UltraLabel6.AutoSize = true;
			this.UltraLabel6.Location = new System.Drawing.Point(437, 41);
			this.UltraLabel6.Name = "UltraLabel6";
			this.UltraLabel6.Size = new System.Drawing.Size(66, 14);
			this.UltraLabel6.TabIndex = 273;
			this.UltraLabel6.Text = "% of Order *";
			this.UltraLabel6.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//UltraLabel5
			//
			this.UltraLabel5.AutoSize = true;
			this.UltraLabel5.Location = new System.Drawing.Point(437, 17);
			this.UltraLabel5.Name = "UltraLabel5";
			this.UltraLabel5.Size = new System.Drawing.Size(54, 14);
			this.UltraLabel5.TabIndex = 271;
			this.UltraLabel5.Text = "% of Bal *";
			this.UltraLabel5.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//AxAeEntryBox7
			//
			this.AxAeEntryBox7.AutoSize = false;
			this.AxAeEntryBox7.Location = new System.Drawing.Point(156, 37);
			this.AxAeEntryBox7.Name = "AxAeEntryBox7";
			this.AxAeEntryBox7.Size = new System.Drawing.Size(210, 21);
			this.AxAeEntryBox7.TabIndex = 1;
			this.AxAeEntryBox7.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//UltraLabel3
			//
			this.UltraLabel3.AutoSize = true;
			this.UltraLabel3.Location = new System.Drawing.Point(68, 41);
			this.UltraLabel3.Name = "UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(70, 14);
			this.UltraLabel3.TabIndex = 269;
			this.UltraLabel3.Text = "Billing Type *";
			this.UltraLabel3.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//AxAeEntrybox9
			//
			this.AxAeEntrybox9.AutoSize = false;
			this.AxAeEntrybox9.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.AxAeEntrybox9.Location = new System.Drawing.Point(273, 60);
			this.AxAeEntrybox9.Name = "AxAeEntrybox9";
			this.AxAeEntrybox9.Size = new System.Drawing.Size(93, 20);
			this.AxAeEntrybox9.TabIndex = 2;
			this.AxAeEntrybox9.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			this.AxAeEntrybox9.Value = null;
			//
			//UltraLabel4
			//
			this.UltraLabel4.AutoSize = true;
			this.UltraLabel4.Location = new System.Drawing.Point(193, 64);
			this.UltraLabel4.Name = "UltraLabel4";
			this.UltraLabel4.Size = new System.Drawing.Size(69, 14);
			this.UltraLabel4.TabIndex = 267;
			this.UltraLabel4.Text = "Billing Date *";
			this.UltraLabel4.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//TextBoxEx1
			//
			this.TextBoxEx1.AutoSize = false;
			this.TextBoxEx1.Location = new System.Drawing.Point(253, 5);
			this.TextBoxEx1.Name = "TextBoxEx1";
			this.TextBoxEx1.Size = new System.Drawing.Size(113, 21);
			this.TextBoxEx1.TabIndex = 0;
			this.TextBoxEx1.Text = "[Use Ticket Number]";
			this.TextBoxEx1.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//UltraLabel1
			//
			this.UltraLabel1.AutoSize = true;
			this.UltraLabel1.Location = new System.Drawing.Point(181, 9);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(57, 14);
			this.UltraLabel1.TabIndex = 250;
			this.UltraLabel1.Text = "Invoice # *";
			this.UltraLabel1.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//Panel1
			//
			this.Panel1.Controls.Add(this.Panel2);
			this.Panel1.Controls.Add(this.cboSalesTaxItem);
			this.Panel1.Controls.Add(this.lblSalesTaxItem);
			this.Panel1.Controls.Add(this.UltraLabel18);
			this.Panel1.Controls.Add(this.cboClass);
			this.Panel1.Controls.Add(this.glDelete);
			this.Panel1.Controls.Add(this.glApply);
			this.Panel1.Controls.Add(this.UltraLabel15);
			this.Panel1.Controls.Add(this.glAmount);
			this.Panel1.Controls.Add(this.TextComboBox1);
			this.Panel1.Controls.Add(this.UltraLabel14);
			this.Panel1.Controls.Add(this.glAccount);
			this.Panel1.Controls.Add(this.UltraLabel13);
			this.Panel1.Controls.Add(this.glTotalAmount);
			this.Panel1.Controls.Add(this.UltraLabel11);
			this.Panel1.Controls.Add(this.glAppliedAmount);
			this.Panel1.Controls.Add(this.CheckBoxEx1);
			this.Panel1.Controls.Add(this.chkQB);
			this.Panel1.Location = new System.Drawing.Point(6, 236);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(672, 269);
			this.Panel1.TabIndex = 155;
			//
			//Panel2
			//
			this.Panel2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.Panel2.Location = new System.Drawing.Point(5, 5);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(662, 186);
			this.Panel2.TabIndex = 153;
			//
			//cboSalesTaxItem
			//
			this.cboSalesTaxItem.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.cboSalesTaxItem.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboSalesTaxItem.AutoSize = false;
			this.cboSalesTaxItem.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboSalesTaxItem.Location = new System.Drawing.Point(87, 6);
			this.cboSalesTaxItem.Name = "cboSalesTaxItem";
			this.cboSalesTaxItem.Size = new System.Drawing.Size(291, 21);
			this.cboSalesTaxItem.TabIndex = 397;
			this.cboSalesTaxItem.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//lblSalesTaxItem
			//
			this.lblSalesTaxItem.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.lblSalesTaxItem.Location = new System.Drawing.Point(11, 9);
			this.lblSalesTaxItem.Name = "lblSalesTaxItem";
			this.lblSalesTaxItem.Size = new System.Drawing.Size(70, 15);
			this.lblSalesTaxItem.TabIndex = 396;
			this.lblSalesTaxItem.Text = "QB Tax Item";
			this.lblSalesTaxItem.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//cboClass
			//
			this.cboClass.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboClass.AutoSize = false;
			this.cboClass.Location = new System.Drawing.Point(66, 68);
			this.cboClass.Name = "cboClass";
			this.cboClass.Size = new System.Drawing.Size(249, 21);
			this.cboClass.TabIndex = 392;
			this.cboClass.TabStop = false;
			this.cboClass.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//glDelete
			//
			this.glDelete.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			Appearance5.FontData.Name = "Tahoma";
			Appearance5.FontData.SizeInPoints = 7.25f;
			this.glDelete.Appearance = Appearance5;
			this.glDelete.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.glDelete.Location = new System.Drawing.Point(624, 197);
			this.glDelete.Name = "glDelete";
			this.glDelete.ShowFocusRect = false;
			this.glDelete.Size = new System.Drawing.Size(41, 20);
			this.glDelete.TabIndex = 4;
			this.glDelete.TabStop = false;
			this.glDelete.Text = "Delete";
			this.glDelete.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//glApply
			//
			this.glApply.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			Appearance4.FontData.Name = "Tahoma";
			Appearance4.FontData.SizeInPoints = 7.25f;
			this.glApply.Appearance = Appearance4;
			this.glApply.Font = new System.Drawing.Font("Tahoma", 8.25f);
			this.glApply.Location = new System.Drawing.Point(582, 197);
			this.glApply.Name = "glApply";
			this.glApply.ShowFocusRect = false;
			this.glApply.Size = new System.Drawing.Size(39, 20);
			this.glApply.TabIndex = 3;
			this.glApply.TabStop = false;
			this.glApply.Text = "Apply";
			this.glApply.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//UltraLabel15
			//
			this.UltraLabel15.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.UltraLabel15.Location = new System.Drawing.Point(386, 202);
			this.UltraLabel15.Name = "UltraLabel15";
			this.UltraLabel15.Size = new System.Drawing.Size(87, 15);
			this.UltraLabel15.TabIndex = 389;
			this.UltraLabel15.Text = "Amount To Post";
			this.UltraLabel15.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//glAmount
			//
			this.glAmount.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.glAmount.AutoSize = false;
			this.glAmount.Location = new System.Drawing.Point(479, 197);
			this.glAmount.MaskInput = "{currency:-9.2}";
			this.glAmount.Name = "glAmount";
			this.glAmount.Size = new System.Drawing.Size(101, 20);
			this.glAmount.TabIndex = 2;
			this.glAmount.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//TextComboBox1
			//
			this.TextComboBox1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.TextComboBox1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.TextComboBox1.AutoSize = false;
			this.TextComboBox1.Location = new System.Drawing.Point(69, 222);
			this.TextComboBox1.Name = "TextComboBox1";
			this.TextComboBox1.Size = new System.Drawing.Size(275, 21);
			this.TextComboBox1.TabIndex = 1;
			this.TextComboBox1.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//UltraLabel14
			//
			this.UltraLabel14.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.UltraLabel14.Location = new System.Drawing.Point(11, 226);
			this.UltraLabel14.Name = "UltraLabel14";
			this.UltraLabel14.Size = new System.Drawing.Size(52, 15);
			this.UltraLabel14.TabIndex = 387;
			this.UltraLabel14.Text = "Class";
			this.UltraLabel14.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//glAccount
			//
			this.glAccount.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.glAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.glAccount.AutoSize = false;
			this.glAccount.Location = new System.Drawing.Point(69, 198);
			this.glAccount.Name = "glAccount";
			this.glAccount.Size = new System.Drawing.Size(275, 21);
			this.glAccount.TabIndex = 0;
			this.glAccount.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//UltraLabel13
			//
			this.UltraLabel13.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.UltraLabel13.Location = new System.Drawing.Point(11, 202);
			this.UltraLabel13.Name = "UltraLabel13";
			this.UltraLabel13.Size = new System.Drawing.Size(52, 15);
			this.UltraLabel13.TabIndex = 385;
			this.UltraLabel13.Text = "Account";
			this.UltraLabel13.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//glTotalAmount
			//
			this.glTotalAmount.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.glTotalAmount.AutoSize = false;
			this.glTotalAmount.Enabled = false;
			this.glTotalAmount.Location = new System.Drawing.Point(479, 243);
			this.glTotalAmount.Name = "glTotalAmount";
			this.glTotalAmount.ReadOnly = true;
			this.glTotalAmount.Size = new System.Drawing.Size(101, 20);
			this.glTotalAmount.TabIndex = 4;
			this.glTotalAmount.TabStop = false;
			this.glTotalAmount.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//UltraLabel11
			//
			this.UltraLabel11.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.UltraLabel11.Location = new System.Drawing.Point(386, 224);
			this.UltraLabel11.Name = "UltraLabel11";
			this.UltraLabel11.Size = new System.Drawing.Size(87, 15);
			this.UltraLabel11.TabIndex = 381;
			this.UltraLabel11.Text = "Amt Applied";
			this.UltraLabel11.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//glAppliedAmount
			//
			this.glAppliedAmount.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.glAppliedAmount.AutoSize = false;
			this.glAppliedAmount.Enabled = false;
			this.glAppliedAmount.Location = new System.Drawing.Point(479, 220);
			this.glAppliedAmount.Name = "glAppliedAmount";
			this.glAppliedAmount.ReadOnly = true;
			this.glAppliedAmount.Size = new System.Drawing.Size(101, 20);
			this.glAppliedAmount.TabIndex = 3;
			this.glAppliedAmount.TabStop = false;
			this.glAppliedAmount.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//CheckBoxEx1
			//
			this.CheckBoxEx1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.CheckBoxEx1.Enabled = false;
			this.CheckBoxEx1.Location = new System.Drawing.Point(223, 246);
			this.CheckBoxEx1.Name = "CheckBoxEx1";
			this.CheckBoxEx1.Size = new System.Drawing.Size(123, 19);
			this.CheckBoxEx1.TabIndex = 379;
			this.CheckBoxEx1.Text = "Sent To Accounting";
			this.CheckBoxEx1.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//chkQB
			//
			this.chkQB.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.chkQB.Location = new System.Drawing.Point(72, 246);
			this.chkQB.Name = "chkQB";
			this.chkQB.Size = new System.Drawing.Size(145, 19);
			this.chkQB.TabIndex = 378;
			this.chkQB.Text = "Show As QB Receivable";
			this.chkQB.TextRenderingMode = (Infragistics.Win.TextRenderingMode)0;
			//
			//UltraToolbarsManager1
			//
			this.UltraToolbarsManager1.DesignerFlags = 1;
			this.UltraToolbarsManager1.DockWithinContainer = this;
			this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
			PopupMenuTool1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			PopupMenuTool1.SharedPropsInternal.Caption = "ClassContextMenu";
			PopupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {PopupControlContainerTool1, PopupControlContainerTool2});
			PopupControlContainerTool3.ControlName = "cboClass";
			PopupControlContainerTool3.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			PopupControlContainerTool3.SharedPropsInternal.Caption = "Set QB Class";
			PopupControlContainerTool4.ControlName = "cboAccount";
			PopupControlContainerTool4.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			PopupControlContainerTool4.SharedPropsInternal.Caption = "Set QB Account";
			this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {PopupMenuTool1, PopupControlContainerTool3, PopupControlContainerTool4});
			//
			//_ProjectInvoice_Toolbars_Dock_Area_Top
			//
			this._ProjectInvoice_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ProjectInvoice_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._ProjectInvoice_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ProjectInvoice_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ProjectInvoice_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ProjectInvoice_Toolbars_Dock_Area_Top.Name = "_ProjectInvoice_Toolbars_Dock_Area_Top";
			this._ProjectInvoice_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(684, 0);
			this._ProjectInvoice_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
			//
			//_ProjectInvoice_Toolbars_Dock_Area_Bottom
			//
			this._ProjectInvoice_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ProjectInvoice_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._ProjectInvoice_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ProjectInvoice_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ProjectInvoice_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 544);
			this._ProjectInvoice_Toolbars_Dock_Area_Bottom.Name = "_ProjectInvoice_Toolbars_Dock_Area_Bottom";
			this._ProjectInvoice_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(684, 0);
			this._ProjectInvoice_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
			//
			//_ProjectInvoice_Toolbars_Dock_Area_Left
			//
			this._ProjectInvoice_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ProjectInvoice_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._ProjectInvoice_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ProjectInvoice_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ProjectInvoice_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
			this._ProjectInvoice_Toolbars_Dock_Area_Left.Name = "_ProjectInvoice_Toolbars_Dock_Area_Left";
			this._ProjectInvoice_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 544);
			this._ProjectInvoice_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
			//
			//_ProjectInvoice_Toolbars_Dock_Area_Right
			//
			this._ProjectInvoice_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ProjectInvoice_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._ProjectInvoice_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ProjectInvoice_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ProjectInvoice_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(684, 0);
			this._ProjectInvoice_Toolbars_Dock_Area_Right.Name = "_ProjectInvoice_Toolbars_Dock_Area_Right";
			this._ProjectInvoice_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 544);
			this._ProjectInvoice_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
			//
			//ProjectInvoice
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 14.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.ProjectInvoice_Fill_Panel);
			this.Controls.Add(this._ProjectInvoice_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._ProjectInvoice_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._ProjectInvoice_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._ProjectInvoice_Toolbars_Dock_Area_Top);
			this.Name = "STInvoice";
			this.Size = new System.Drawing.Size(684, 544);
			this.ProjectInvoice_Fill_Panel.ResumeLayout(false);
			this.ProjectInvoice_Fill_Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.cboTaxCode).EndInit();
			((System.ComponentModel.ISupportInitialize)this.TextBoxEx3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox3).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboAccount).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtCredits).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtDiscounts).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtDeposits).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtNewBalance).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CheckBoxEx2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.TextBoxEx2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox6).EndInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox10).EndInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox8).EndInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox7).EndInit();
			((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox9).EndInit();
			((System.ComponentModel.ISupportInitialize)this.TextBoxEx1).EndInit();
			this.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.cboSalesTaxItem).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboClass).EndInit();
			((System.ComponentModel.ISupportInitialize)this.glAmount).EndInit();
			((System.ComponentModel.ISupportInitialize)this.TextComboBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.glAccount).EndInit();
			((System.ComponentModel.ISupportInitialize)this.glTotalAmount).EndInit();
			((System.ComponentModel.ISupportInitialize)this.glAppliedAmount).EndInit();
			((System.ComponentModel.ISupportInitialize)this.CheckBoxEx1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkQB).EndInit();
			((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).EndInit();
			this.Load += new System.EventHandler(this.ProjectInvoice_Load);
			this.ResumeLayout(false);
		}
		internal Infragistics.Win.Misc.UltraLabel UltraLabel18;
		internal System.Windows.Forms.Panel ProjectInvoice_Fill_Panel;
		internal Infragistics.Win.UltraWinEditors.UltraNumericEditor TextBoxEx3;
		internal Infragistics.Win.UltraWinEditors.UltraNumericEditor AxAeEntryBox3;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboAccount;
		internal Infragistics.Win.Misc.UltraButton UltraButton1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel17;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtCredits;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel16;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtDiscounts;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel21;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtDeposits;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel20;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtNewBalance;
		internal Infragistics.Win.Misc.UltraButton Button1;
		internal Infragistics.Win.Misc.UltraButton Button5;
		internal Infragistics.Win.Misc.UltraButton Button2;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx2;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx2;
		internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox6;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox10;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox8;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox7;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
		internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox9;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal System.Windows.Forms.Panel Panel1;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboClass;
		internal Infragistics.Win.Misc.UltraButton glDelete;
		internal Infragistics.Win.Misc.UltraButton glApply;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel15;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glAmount;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor glAccount;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glTotalAmount;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glAppliedAmount;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx1;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkQB;
		internal System.Windows.Forms.Panel Panel2;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Left;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Right;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Top;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Bottom;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboTaxCode;
		internal Infragistics.Win.Misc.UltraLabel lblSalesTaxItem;
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesTaxItem;
		
		public int DefClass = 0;
		
		public string DefClassText = "";
		
		private bool useQBO = false;
		private decimal _InvoiceTotal;
		private decimal _TotalTax;
		private decimal _TotalSale; // This is the total sales amount including Tax
		private int _ServiceTicketID;
		private decimal _Total; // This is the total available to be billed.
		private decimal _TotalInvoicedTax;
		private int _InvoiceID;
		private bool dolApplyBreakout;

		public int EndUserID;
		
		public STInvoice(int ServiceTicketID, int PendingInvoiceID, int CorpDivID, ServiceTicketPayments stInvoiceForm)
		{
			
			this.InitializeComponent();
			if (stInvoiceForm != null)
			{
				ServiceTicketInvoiceWindow = stInvoiceForm;
			}
			dolApplyBreakout = false;
			if (Interaction.GetSetting("mirevik", "Startup", "PartsOnInvoice", "1") == "1")
			{
				this.CheckBoxEx2.CheckedChanged -= CheckBoxEx2_CheckedChanged;
				this.CheckBoxEx2.Checked = true;
				this.CheckBoxEx2.CheckedChanged += CheckBoxEx2_CheckedChanged;
			}

			if (!Functions.JobAsInvoice)
			{
				TextBoxEx1.Text = "";
			}
			_ServiceTicketID = ServiceTicketID;
			this.CorpDivID = CorpDivID;
			UltraComboEditor tempLoadLst = AxAeEntryBox7;
			subs.LoadDropDownInfra(CorpDivID, ref tempLoadLst, "Service Ticket Billing Type");
			AxAeEntryBox7 = tempLoadLst;
			SqlConnection Cn = new SqlConnection(Functions.ADONet);
			SqlCommand Cmd = new SqlCommand("Select * From STInvoiced WHERE ServiceTicketID = " + _ServiceTicketID, Cn);
			Cn.Open();
			SqlDataReader DR = Cmd.ExecuteReader(CommandBehavior.SingleRow);
			if (DR.Read())
			{
				_TotalSale = (decimal)Math.Round(System.Convert.ToDouble(DR["Sale"]), 2);
				_InvoiceTotal = Math.Round(System.Convert.ToDecimal(DR["Invoiced"]), 2);
				_TotalInvoicedTax = Math.Round(System.Convert.ToDecimal(DR["InvoicedTax"]), 2);
				_Total = Math.Round(_TotalSale - _InvoiceTotal + _TotalInvoicedTax, 2);
				_TotalTax = Math.Round(System.Convert.ToDecimal(DR["Tax"]), 2);
				AxAeEntryBox3.Value = 100;
			}
			DR.Close();
			Cn.Close();
			InitializeQuickBooks();
			if (Panel1.Visible == true)
			{
				foreach (CorporateDivision cd in em7User.CurrentUser.GrantedCorporateDivisions)
				{
					if(cd.CorporateDivisionID == CorpDivID)
					{
						DefClass = cd.DefaultClassID;
						DefClassText = cd.DefaultClassText;
					}
				}
				dolApplyBreakout = true;
				ApplyBreakout();
			}
			chkQB.Checked = Functions.CompanyUsesQuickbooks;
		}
		
		public STInvoice(int invoiceID, int CorpDivID, ServiceTicketPayments stInvoiceForm)
		{
			
			this.InitializeComponent();
			dolApplyBreakout = false;
			if (stInvoiceForm != null)
				ServiceTicketInvoiceWindow = stInvoiceForm;
			_InvoiceID = invoiceID;
			this.CorpDivID = CorpDivID;
			UltraComboEditor tempLoadLst = AxAeEntryBox7;
			subs.LoadDropDownInfra(CorpDivID, ref tempLoadLst, "Project Billing Types");
			AxAeEntryBox7 = tempLoadLst;
			txtDeposits.ButtonsLeft[0].Enabled = true;
			txtDiscounts.ButtonsLeft[0].Enabled = true;
			txtCredits.ButtonsLeft[0].Enabled = true;
			string SalesTaxItem = "";
			SqlConnection Cn = new SqlConnection(Functions.ADONet);
			SqlCommand Cmd = new SqlCommand("Select * From ServiceTicketInvoicesView WHERE ProjectPaymentID =  " + invoiceID, Cn);
			Cn.Open();
			SqlDataReader DR = Cmd.ExecuteReader(CommandBehavior.SingleRow);
			this.AxAeEntrybox9.ValueChanged -= AxAeEntryBox9_TextChanged;
			this.AxAeEntryBox10.ValueChanged -= AxAeEntryBox10_Changed;
			this.AxAeEntryBox8.ValueChanged -= AxAeEntryBox8_Change;
			this.AxAeEntryBox3.ValueChanged -= AxAeEntryBox3_ValueChanged;
			if (DR.Read())
			{
				_ServiceTicketID = Convert.ToInt32(DR["ServiceTicketID"]);
				AxAeEntrybox9.Value = DR["InvoiceDate"];
				AxAeEntryBox8.Value = System.Convert.ToDecimal(DR["InvoiceAmount"]);
				AxAeEntryBox10.Value = System.Convert.ToDecimal(DR["Tax"]);
				AxAeEntrybox6.Value = DR["DueBy"];
				if (DR["QBSalesTaxItem"] != System.DBNull.Value)
					SalesTaxItem = Conversions.ToString(DR["QBSalesTaxItem"]);
				AxAeEntryBox7.Value = Strings.RTrim(Convert.ToString(DR["PaymentType"]));
				TextBoxEx1.Text = Strings.RTrim(Convert.ToString(DR["InvoiceNumber"]));
				if (!(DR["SpecialText"] is System.DBNull))
				{
					TextBoxEx2.Text = Strings.RTrim(Convert.ToString(DR["SpecialText"]));
				}
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(DR["SentToAccounting"], 1, false)))
				{
					this.CheckBoxEx1.CheckedChanged -= CheckBoxEx1_CheckedChanged;
					CheckBoxEx1.Checked = true;
					this.CheckBoxEx1.CheckedChanged += CheckBoxEx1_CheckedChanged;
				}
				this.chkQB.CheckedChanged -= chkQB_CheckedChanged;
				chkQB.CheckState = (CheckState)Conversions.ToInteger(DR["QBInvoice"]);
				this.chkQB.CheckedChanged += chkQB_CheckedChanged;
				if (!(DR["ShowPartNumber"] is System.DBNull))
				{
					CheckBoxEx2.CheckState = (CheckState)Conversions.ToInteger(DR["ShowPartNumber"]);
				}
			}
			DR.Close();
			
			this.AxAeEntrybox9.ValueChanged += AxAeEntryBox9_TextChanged;
			this.AxAeEntryBox10.ValueChanged += AxAeEntryBox10_Changed;
			this.AxAeEntryBox8.ValueChanged += AxAeEntryBox8_Change;
			this.AxAeEntryBox3.ValueChanged += AxAeEntryBox3_ValueChanged;
			InitializeQuickBooks();
			if (Operators.CompareString(SalesTaxItem, "", false) > 0)
				cboSalesTaxItem.Value = SalesTaxItem;
			Cmd.CommandText = "Select * From PendingServiceTicketInvoicesView WHERE ServiceTicketID =  " + _ServiceTicketID;
			DR = Cmd.ExecuteReader(CommandBehavior.SingleRow);
			if (DR.Read())
			{
				_TotalSale = System.Convert.ToDecimal(Math.Round(Convert.ToDouble(Operators.SubtractObject(DR["TotalSale"], Interaction.IIf(DR["TotalTax"] == DBNull.Value, 0, DR["TotalTax"]))), 2));
				_InvoiceTotal = Math.Round(System.Convert.ToDecimal(DR["TotalInvoiced"]), 2);
				_TotalInvoicedTax = Math.Round(Convert.ToDecimal(Interaction.IIf(DR["TotalInvoicedTax"] == DBNull.Value, 0, DR["TotalInvoicedTax"])), 2);
				_Total = Math.Round(_TotalSale - _InvoiceTotal + _TotalInvoicedTax, 2);
				_TotalTax = Math.Round(Convert.ToDecimal(Interaction.IIf(DR["TotalTax"] == DBNull.Value, 0, DR["TotalTax"])), 2);
			}
			DR.Close();
			if (Panel1.Visible == true)
			{
				glTotalAmount.Value = AxAeEntryBox10.Value + AxAeEntryBox8.Value - glAppliedAmount.Value;
				CheckBoxEx1.Enabled = Functions.UseQuickBooks;
				LoadAccounts();
				foreach (CorporateDivision cd in em7User.CurrentUser.GrantedCorporateDivisions)
				{
					if (cd.CorporateDivisionID == CorpDivID)
					{
						DefClass = cd.DefaultClassID;
						DefClassText = cd.DefaultClassText;
					}
				}
			}
			Cn.Close();
		}

		public void InitializeQuickBooks()
		{
			if (!Functions.UseQuickBooks)
			{
				Panel1.Visible = false;
				this.Size = new Size(684, 248);
			}
			else
			{
				System.Data.SqlClient.SqlConnection connection;
				System.Data.SqlClient.SqlCommand command;
				System.Data.SqlClient.SqlDataReader dataReader;
				HideAccountNumber = false;
				if (aList == null)
				{
					aList = new GridTemplate((DataSet)null, "", DragRecordType.None);
					aList.Dock = DockStyle.Fill;
					aListGrid = aList.grid;
					this.Panel2.Controls.Add(aList);
				}
				if (GLList == null)
				{
					GLList = new DataTable("AccountList");
					GLList.Columns.Add("Amount", Type.GetType("System.Decimal"));
					GLList.Columns.Add("AccountID", Type.GetType("System.Int32"));
					GLList.Columns.Add("AccountNum", Type.GetType("System.String"));
					GLList.Columns.Add("Name", Type.GetType("System.String"));
					GLList.Columns.Add("AccountType", Type.GetType("System.String"));
					GLList.Columns.Add("ClassName", Type.GetType("System.String"));
					GLList.Columns.Add("ClassID", Type.GetType("System.Int32"));
					GLList.Columns["ClassID"].AllowDBNull = true;
					GLList.Columns.Add("Taxable", Type.GetType("System.Int16"));
					GLList.Columns.Add("TaxCode", Type.GetType("System.String"));
				}
				aListGrid.DataSource = GLList;
				aList.GridName = "New Applied Accounts";
				aListGrid.DisplayLayout.Bands[0].Columns["Taxable"].CellActivation = Activation.AllowEdit;
				aListGrid.DisplayLayout.Bands[0].Columns["Taxable"].CellClickAction = CellClickAction.CellSelect;
				connection = new SqlConnection(Functions.ADONet);
				command = new SqlCommand();
				command.Connection = connection;
				connection.Open();
				if (em7User.CurrentUser.AccountDisplay == true)
					command.CommandText = "Select AccountID, rtrim(AccountNumber) , rtrim(Name) From Accounts WHERE Active = 1 and UseInMirevik = 1 and ReceivableAccount = 1 and CorporateDivisionID = " + CorpDivID + " ORDER BY AccountNumber";
				else
					command.CommandText = "Select AccountID, rtrim(Name) , rtrim(AccountNumber) From Accounts WHERE Active = 1 and UseInMirevik = 1 and ReceivableAccount = 1 and CorporateDivisionID = " + CorpDivID + " ORDER BY Name";
				dataReader = command.ExecuteReader(CommandBehavior.Default);
				glAccount.Items.Clear();
				cboAccount.Items.Clear();
				TextComboBox1.Items.Clear();
				cboClass.Items.Clear();
				while (dataReader.Read())
				{
					string AccountInfo;
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dataReader[1], "", false)) == true)
					{
						AccountInfo = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(dataReader[1], " - "), dataReader[2]));
					}
					else
					{
						AccountInfo = Convert.ToString(dataReader[2]);
						HideAccountNumber = true;
					}
					glAccount.Items.Add(dataReader[0], AccountInfo);
					cboAccount.Items.Add(dataReader[0], AccountInfo);
				}
				dataReader.Close();
				command.CommandText = "Select ClassID, ClassFullName from AccountingClasses where CorporateDivisionID = " + CorpDivID + " and UseInMirevik = 1 order by ClassID";
				dataReader = command.ExecuteReader();
				while (dataReader.Read())
				{
					TextComboBox1.Items.Add(dataReader[0], Convert.ToString(dataReader[1]));
					cboClass.Items.Add(dataReader[0], Convert.ToString(dataReader[1]));
				}
				dataReader.Close();
				foreach (CorporateDivision cd in em7User.CurrentUser.AllCorporateDivisions)
				{
					if (cd.CorporateDivisionID == CorpDivID)
					{
						if (cd.UseQBO)
						{
							useQBO = true;
						}
						if (cd.UseQBTax)
						{
							qbTax = true;
							Panel2.Location = new System.Drawing.Point(5, 33);
							Panel2.Size = new System.Drawing.Size(662, 158);
							lblSalesTaxItem.Visible = true;
							cboSalesTaxItem.Visible = true;
						}
						else
						{
							qbTax = false;
							Panel2.Location = new System.Drawing.Point(5, 6);
							Panel2.Size = new System.Drawing.Size(662, 185);
							lblSalesTaxItem.Visible = true;
							cboSalesTaxItem.Visible = true;
						}
						break;
					}
				}
				
				if (qbTax)
				{
					command.CommandText = "Select TaxCodeName from QBTaxCodes where CorporateDivisionID = " + CorpDivID + " order by TaxCodeName";
					dataReader = command.ExecuteReader();
					while (dataReader.Read())
						cboTaxCode.Items.Add(dataReader[0]);
					dataReader.Close();
					command.CommandText = "Select SalesTaxItemName from QBSalesTaxItems where CorporateDivisionID = " + CorpDivID + " order by SalesTaxItemName";
					dataReader = command.ExecuteReader();
					while (dataReader.Read())
						cboSalesTaxItem.Items.Add(dataReader[0]);
					dataReader.Close();
					aListGrid.DisplayLayout.Bands[0].Columns["Taxable"].CellActivation = Activation.AllowEdit;
					aListGrid.DisplayLayout.Bands[0].Columns["Taxable"].CellClickAction = CellClickAction.Edit;
					aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].CellActivation = Activation.AllowEdit;
					aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].CellClickAction = CellClickAction.Edit;
					aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].EditorComponent = cboTaxCode;
					if(cboSalesTaxItem.Items.Count == 1)
					{
						cboSalesTaxItem.SelectedIndex = 0;
					}
				}
				
				connection.Close();
				if (!Functions.TypeAccount)
				{
					glAccount.DropDownStyle = DropDownStyle.DropDownList;
					TextComboBox1.DropDownStyle = DropDownStyle.DropDownList;
					cboAccount.DropDownStyle = DropDownStyle.DropDownList;
				}
				else
				{
					glAccount.DropDownStyle = DropDownStyle.DropDown;
					glAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
					glAccount.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
					cboAccount.DropDownStyle = DropDownStyle.DropDown;
					cboAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
					cboAccount.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
				}
			}
		}
		
		private void AxAeEntryBox8_Change(object sender, System.EventArgs e)
		{

			if (_Total == 0)
			{
				UpdateBalance();
				return;
			}
			if (_InvoiceTotal > 0)
			{
				AxAeEntryBox3.Value = AxAeEntryBox8.Value / _Total * 100;
				AxAeEntryBox10.Value = (_TotalTax - _TotalInvoicedTax) * (AxAeEntryBox8.Value / _Total);
			}
			else
			{
				AxAeEntryBox3.Value = AxAeEntryBox8.Value / _Total * 100;
				AxAeEntryBox10.Value = Convert.ToDecimal(Operators.MultiplyObject(_TotalTax - _TotalInvoicedTax, Operators.DivideObject(AxAeEntryBox3.Value, 100)));
			}
			UpdateBalance();
		}
		
		public void UpdateBalance()
		{
			txtNewBalance.Value = AxAeEntryBox8.Value + AxAeEntryBox10.Value - txtDeposits.Value - txtDiscounts.Value - txtCredits.Value;
			if (Panel1.Visible == true)
			{
				if(qbTax)
				{
					glTotalAmount.Value = AxAeEntryBox8.Value - glAppliedAmount.Value;
				}
				else
				{
					glTotalAmount.Value = AxAeEntryBox8.Value + AxAeEntryBox10.Value - glAppliedAmount.Value;
				}
			}
		}
		
		private void AxAeEntryBox10_Changed(object sender, System.EventArgs e)
		{
			UpdateBalance();
		}
		
		private void Button5_Click(object sender, System.EventArgs e)
		{
			if(CreateInvoice())
			{
				this.ParentForm.Close();
			}
		}
		
		public bool CreateInvoice()
		{
			if(qbTax == true && Panel1.Visible == true && cboSalesTaxItem.SelectedIndex == -1 && !useQBO)
			{
				Interaction.MsgBox("You must supply a sales tax item to continue.", MsgBoxStyle.Critical, "Save aborted");
				return false;
			}
			if(AxAeEntrybox9.Value != null && !string.IsNullOrEmpty(AxAeEntryBox7.Text) && AxAeEntrybox6.Value != null)
			{
				dolApplyBreakout = false;
				SqlConnection Cn = new SqlConnection(Functions.ADONet);
				SqlCommand Cmd = new SqlCommand("", Cn);
				object ShortInvoiceNumber = null;
				string InvNumber;
				int IntInvNumber;
				Cn.Open();
				if (_InvoiceID == 0)
				{
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(AxAeEntryBox3.Value, 100, false)) == true)
					{
						Cmd.CommandText = "Update InventoryStockItems set ApplyCost = 1 where ServiceTicketID = " + _ServiceTicketID + " and (applycost = 0 or applycost is NULL) and Issued = 1";
						Cmd.ExecuteNonQuery();
					}
					if (TextBoxEx1.Text == "[Use Ticket Number]")
					{
						Cmd.CommandText = "select count(ProjectPaymentID) + 1 from Projectpayments where ServiceTicketID = " + _ServiceTicketID;
						InvNumber = Conversions.ToString(Cmd.ExecuteScalar());
						Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("EXEC InsertBillingAutoInvNum " + _ServiceTicketID + ", @BillingDate, @PaymentType, " + AxAeEntryBox8.Value.ToString() + "," + AxAeEntryBox10.Value.ToString() + ", @DueBy, " + Functions.UserID + ", @SpecialText, @ShortInvoiceNumber, @InvNumber, ", Interaction.IIf(chkQB.Checked, 1, 0)), ","), Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(AxAeEntryBox3.Value, 100, false)), "1", "0")));
						Cmd.Parameters.AddWithValue("@BillingDate", Conversions.ToDate(AxAeEntrybox9.Value).ToShortDateString());
						Cmd.Parameters.AddWithValue("@PaymentType", AxAeEntryBox7.Text ?? "");
						Cmd.Parameters.AddWithValue("@DueBy", Conversions.ToDate(AxAeEntrybox6.Value).ToShortDateString());
						Cmd.Parameters.AddWithValue("@SpecialText", TextBoxEx2.Text ?? "");
						Cmd.Parameters.AddWithValue("@ShortInvoiceNumber", Conversions.ToString(ShortInvoiceNumber) ?? "");
						Cmd.Parameters.AddWithValue("@InvNumber", InvNumber ?? "");
						IntInvNumber = Conversions.ToInteger(Cmd.ExecuteScalar());
						Cmd.Parameters.Clear();
						_InvoiceID = IntInvNumber;
					}
					else
					{
						Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("EXEC InsertBillingInvNum " + _ServiceTicketID + ", @BillingDate, @PaymentType, " + AxAeEntryBox8.Value.ToString() + "," + AxAeEntryBox10.Value.ToString() + ", @DueBy, " + Functions.UserID + ", @SpecialText, @InvoiceNumber, ", Interaction.IIf(chkQB.Checked, 1, 0)), ","), Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(AxAeEntryBox3.Value, 100, false)), "1", "0")));
						Cmd.Parameters.AddWithValue("@BillingDate", Strings.FormatDateTime(Conversions.ToDate(AxAeEntrybox9.Text), DateFormat.ShortDate));
						Cmd.Parameters.AddWithValue("@PaymentType", AxAeEntryBox7.Text ?? "");
						Cmd.Parameters.AddWithValue("@DueBy", Conversions.ToString(AxAeEntrybox6.Value) ?? "");
						Cmd.Parameters.AddWithValue("@SpecialText", TextBoxEx2.Text ?? "");
						Cmd.Parameters.AddWithValue("@InvoiceNumber", TextBoxEx1.Text ?? "");
						IntInvNumber = Conversions.ToInteger(Cmd.ExecuteScalar());
						Cmd.Parameters.Clear();
						_InvoiceID = IntInvNumber;
						Cmd.CommandText = "Update ProjectPayments set InvoiceNumber = ProjectPaymentID where ServiceTicketID = " + _ServiceTicketID + " and InvoiceNumber = '' or ServiceTicketID = " + _ServiceTicketID + " and invoicenumber is null";
						Cmd.ExecuteNonQuery();
					}
				}
				else
				{
					IntInvNumber = _InvoiceID;
					Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("EXEC UpdateBilling4 " + _InvoiceID + ", @BillingDate, @PaymentType, " + AxAeEntryBox8.Value.ToString() + "," + AxAeEntryBox10.Value.ToString() + ", @DueBy, @InvoiceNumber, @SpecialText, ", (Interaction.IIf(chkQB.Checked, 1, 0))), "," + ((int)CheckBoxEx2.CheckState).ToString()));
					Cmd.Parameters.AddWithValue("@BillingDate", Strings.FormatDateTime(Conversions.ToDate(AxAeEntrybox9.Text), DateFormat.ShortDate));
					Cmd.Parameters.AddWithValue("@PaymentType", AxAeEntryBox7.Text ?? "");
					Cmd.Parameters.AddWithValue("@DueBy", Conversions.ToString(AxAeEntrybox6.Value) ?? "");
					Cmd.Parameters.AddWithValue("@InvoiceNumber", TextBoxEx1.Text ?? "");
					Cmd.Parameters.AddWithValue("@SpecialText", TextBoxEx2.Text ?? "");
					Cmd.ExecuteNonQuery();
					Cmd.Parameters.Clear();
					if (TextBoxEx1.Text == "[Use Job Number]")
					{
						Cmd.CommandText = "select count(ProjectPaymentID) from Projectpayments where ServiceTicketID = " + _ServiceTicketID;
						InvNumber = Conversions.ToString(Cmd.ExecuteScalar());
						Cmd.CommandText = "Update ProjectPayments set InvoiceNumber = '" + ShortInvoiceNumber + "-" + InvNumber + "' where projectpaymentID = " + _InvoiceID;
						Cmd.ExecuteNonQuery();
					}
				}

				txtDeposits.ButtonsLeft[0].Enabled = true;
				txtDiscounts.ButtonsLeft[0].Enabled = true;
				txtCredits.ButtonsLeft[0].Enabled = true;
				if (Panel1.Visible == true)
				{
					CheckBoxEx1.Enabled = Functions.UseQuickBooks;
					if(cboSalesTaxItem.SelectedIndex > -1)
					{
						Cmd.CommandText = "Update ProjectPayments set QBSalesTaxItem = @SalesTaxItem where ProjectPaymentID = " + _InvoiceID;
						Cmd.Parameters.AddWithValue("@SalesTaxItem", Conversions.ToString(cboSalesTaxItem.Value) ?? "");
						Cmd.ExecuteNonQuery();
						Cmd.Parameters.Clear();
					}
					Cmd.CommandText = "DELETE FROM ProjectInvoiceItemAccount WHERE InvoiceID = " + IntInvNumber;
					Cmd.ExecuteNonQuery();
					Cmd.CommandText = "";
					foreach (UltraGridRow aRow in aListGrid.Rows)
					{
						if (aRow.IsDataRow)
						{
							if (aRow.Cells["ClassID"].Value != System.DBNull.Value)
							{
								if (aRow.Cells["Taxable"].Value != System.DBNull.Value)
								{
									Cmd.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, ClassID, Taxable, TaxCode) VALUES (" + IntInvNumber + ", @AccountID, @Amount, @ClassID, @Taxable, @TaxCode)";
									Cmd.Parameters.AddWithValue("@AccountID", aRow.Cells["AccountID"].Value ?? DBNull.Value);
									Cmd.Parameters.AddWithValue("@Amount", aRow.Cells["Amount"].Value ?? DBNull.Value);
									Cmd.Parameters.AddWithValue("@ClassID", aRow.Cells["ClassID"].Value ?? DBNull.Value);
									Cmd.Parameters.AddWithValue("@Taxable", aRow.Cells["Taxable"].Value ?? DBNull.Value);
									Cmd.Parameters.AddWithValue("@TaxCode", aRow.Cells["TaxCode"].Value?.ToString() ?? "");
								}
								else
								{
									Cmd.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, ClassID) VALUES (" + IntInvNumber + ", @AccountID, @Amount, @ClassID)";
									Cmd.Parameters.AddWithValue("@AccountID", aRow.Cells["AccountID"].Value ?? DBNull.Value);
									Cmd.Parameters.AddWithValue("@Amount", aRow.Cells["Amount"].Value ?? DBNull.Value);
									Cmd.Parameters.AddWithValue("@ClassID", aRow.Cells["ClassID"].Value ?? DBNull.Value);
								}

							}
							else if (aRow.Cells["Taxable"].Value != System.DBNull.Value)
							{
								Cmd.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, Taxable, TaxCode) VALUES (" + IntInvNumber + ", @AccountID, @Amount, @Taxable, @TaxCode)";
								Cmd.Parameters.AddWithValue("@AccountID", aRow.Cells["AccountID"].Value ?? DBNull.Value);
								Cmd.Parameters.AddWithValue("@Amount", aRow.Cells["Amount"].Value ?? DBNull.Value);
								Cmd.Parameters.AddWithValue("@Taxable", aRow.Cells["Taxable"].Value ?? DBNull.Value);
								Cmd.Parameters.AddWithValue("@TaxCode", aRow.Cells["TaxCode"].Value?.ToString() ?? "");
							}
							else
							{
								Cmd.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount) VALUES (" + IntInvNumber + ", @AccountID, @Amount)";
								Cmd.Parameters.AddWithValue("@AccountID", aRow.Cells["AccountID"].Value ?? DBNull.Value);
								Cmd.Parameters.AddWithValue("@Amount", aRow.Cells["Amount"].Value ?? DBNull.Value);
							}
						}
						if (Operators.CompareString(Cmd.CommandText, "", false) > 0)
						{
							Cmd.ExecuteNonQuery();
						}
						Cmd.Parameters.Clear();
						Cmd.CommandText = "";
					}
				}
				if (_InvoiceID > 0)
				{
					Cmd.CommandText = "Update ProjectPayments set RecordType = 'Service Ticket', EndUserID = " + EndUserID + " where ProjectPaymentID = " + _InvoiceID;
				}
				else if (IntInvNumber > 0)
				{
					Cmd.CommandText = "Update ProjectPayments set RecordType = 'Service Ticket', EndUserID = " + EndUserID + " where ProjectPaymentID = " + IntInvNumber;
				}

				Cmd.ExecuteNonQuery();
				Cn.Close();
				subs.OnInvoiceListChanged();
				ServiceTicketInvoiceWindow.StartMe();
				return true;
			}
			Interaction.MsgBox("All fields are required to save a billing record.  Please make sure all fields are filled out then try saving again.", MsgBoxStyle.OkOnly, null);
			return false;
		}
		
		private void AxAeEntryBox9_TextChanged(object sender, System.EventArgs e)
		{

			if ((AxAeEntrybox9.Value != null))
			{
				SqlConnection Cn = new SqlConnection(Functions.ADONet);
				SqlCommand Cmd = new SqlCommand("", Cn);
				Cn.Open();
				if (_InvoiceID == 0)
					AxAeEntrybox6.Value = DateAndTime.DateAdd(DateInterval.Day, 10, Conversions.ToDate(AxAeEntrybox9.Value));
				Cn.Close();
			}
		}
		
		private void glApply_Click(object sender, System.EventArgs e)
		{
			dolApplyBreakout = false;
			SqlConnection connection = new SqlConnection(Functions.ADONet);
			SqlCommand command = new SqlCommand();
			command.Connection = connection;
			connection.Open();
			if (_InvoiceID > 0)
			{
				if (TextComboBox1.SelectedIndex == -1)
				{
					command.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, Taxable, TaxCode) VALUES (" + _InvoiceID + ",@AccountID," + glAmount.Value.ToString() + ",0, '')";
				}
				else
				{
					command.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, ClassID, Taxable, TaxCode) VALUES (" + _InvoiceID + ",@AccountID," + glAmount.Value.ToString() + ",@ClassID,0, '')";
					command.Parameters.AddWithValue("@ClassID", TextComboBox1.Value ?? DBNull.Value);
				}
				command.Parameters.AddWithValue("@AccountID", glAccount.Value ?? DBNull.Value);

				command.ExecuteNonQuery();
				glAccount.Value = null;
				glAmount.Value = 0;
				LoadAccounts();
			}
			else
			{
				DataRow DR = GLList.NewRow();
				command.CommandText = "SELECT AccountNumber, Name, AccountType FROM Accounts WHERE AccountID = @AccountID";
				command.Parameters.AddWithValue("@AccountID", glAccount.Value ?? DBNull.Value);
				SqlDataReader dataReader = command.ExecuteReader(CommandBehavior.SingleRow);
				if (dataReader.Read())
				{
					DR["AccountID"] = glAccount.Value;
					DR["Amount"] = glAmount.Value;
					DR["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dataReader["AccountNumber"], "")));
					DR["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dataReader["Name"], "")));
					DR["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dataReader["AccountType"], "")));
					if (TextComboBox1.TextLength > 0)
					{
						DR["ClassName"] = TextComboBox1.Text;
						DR["ClassID"] = TextComboBox1.Value;
					}
					DR["Taxable"] = 0;
					DR["TaxCode"] = "";
					GLList.Rows.Add(DR);
				}
				dataReader.Close();
				aListGrid.DataSource = GLList;
				aList.GridName = "New Applied Accounts";
				decimal GLAppliedAmt = 0;
				foreach (UltraGridRow aRow in aListGrid.Rows)
				{
					if (aRow.IsDataRow)
						GLAppliedAmt += Convert.ToDecimal(aRow.Cells["Amount"].Value);
				}
				glAccount.SelectedIndex = -1;
				glAmount.Value = 0;
				glAppliedAmount.Value = GLAppliedAmt;
				UpdateBalance();
				RemovedColumns();
				glAccount.Focus();
			}
			connection.Close();
			dolApplyBreakout = true;
		}
		private Infragistics.Win.UltraWinGrid.UltraGrid _aListGrid;
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid aListGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _aListGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_aListGrid != null)
				{
					_aListGrid.AfterCellUpdate -= aListGrid_AfterCellUpdate;
					_aListGrid.MouseUp -= aListGrid_MouseUp;
				}
				_aListGrid = value;
				if (_aListGrid != null)
				{
					_aListGrid.AfterCellUpdate += aListGrid_AfterCellUpdate;
					_aListGrid.MouseUp += aListGrid_MouseUp;
				}
			}
		}

		private void LoadAccounts()
		{
			if (_InvoiceID > 0)
			{
				SqlConnection connection = new SqlConnection(Functions.ADONet);
				SqlCommand command = new SqlCommand("", connection);
				command.CommandText = "SELECT * From ProjectInvoiceItemAccountViewV7 WHERE InvoiceID = " + _InvoiceID;
				SqlDataReader dataReader;
				DataRow DR;
				decimal GLAppliedAmt;
				GLAppliedAmt = default(decimal);
				GLList.Rows.Clear();
				connection.Open();
				dataReader = command.ExecuteReader(CommandBehavior.Default);
				while(dataReader.Read())
				{
					DR = GLList.NewRow();
					DR["Amount"] = dataReader["Amount"];
					DR["AccountID"] = dataReader["AccountID"];
					DR["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dataReader["AccountNumber"], "")));
					DR["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dataReader["Name"], "")));
					DR["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dataReader["AccountType"], "")));
					GLAppliedAmt += Conversions.ToDecimal(dataReader["Amount"]);
					DR["ClassName"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dataReader["ClassFullName"], "")));
					if (!(dataReader["ClassID"] is DBNull))
					{
						DR["ClassID"] = dataReader["ClassID"];
					}
					else
					{
						DR["ClassID"] = DBNull.Value;
					}
					if (dataReader["Taxable"] != DBNull.Value)
					{
						DR["Taxable"] = dataReader["Taxable"];
					}
					else
					{
						DR["Taxable"] = 0;
					}
					if (dataReader["TaxCode"] != DBNull.Value)
					{
						DR["TaxCode"] = dataReader["TaxCode"];
					}
					else
					{
						DR["TaxCode"] = "";
					}

					GLList.Rows.Add(DR);
				}
				dataReader.Close();
				aListGrid.DataSource = GLList;
				aList.GridName = "New Applied Accounts";
				RemovedColumns();
				connection.Close();
				glAppliedAmount.Value = GLAppliedAmt;
				UpdateBalance();
			}
		}
		
		private void glDelete_Click(object sender, System.EventArgs e)
		{
			dolApplyBreakout = false;
			if (aListGrid.Selected.Rows.Count > 0 & Interaction.MsgBox("Are you sure you want to delete these items", MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
			{
				SqlConnection Cn = new SqlConnection(Functions.ADONet);
				SqlCommand Cmd = new SqlCommand();
				Cmd.Connection = Cn;
				Cn.Open();

				UltraGridRow aRow;
				foreach (UltraGridRow tempLoopVar_aRow in aListGrid.Selected.Rows)
				{
					aRow = tempLoopVar_aRow;
					if (aRow.IsDataRow)
					{
						if (_InvoiceID > 0)
						{
							if (aRow.IsDataRow)
							{
								Cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("DELETE FROM ProjectInvoiceItemAccount WHERE InvoiceID = " + _InvoiceID + " AND AccountID = ", aRow.Cells["AccountID"].Value));
								Cmd.ExecuteNonQuery();
							}
						}
					}
				}
				Cn.Close();
				aListGrid.DeleteSelectedRows(false);
				aListGrid.DataBind();
				double GLAppliedAmt = 0;
				foreach (UltraGridRow tempLoopVar_aRow in aListGrid.Rows)
				{
					aRow = tempLoopVar_aRow;
					if (aRow.IsDataRow)
					{
						GLAppliedAmt += Convert.ToDouble(aRow.Cells["Amount"].Value);
					}
				}
				glAppliedAmount.Value = (decimal) GLAppliedAmt;
				UpdateBalance();
			}
			dolApplyBreakout = true;
		}
		
		private void ApplyBreakout()
		{
			try
			{
				if (_InvoiceID == 0 && dolApplyBreakout == true && Convert.ToDecimal(AxAeEntryBox3.Value) > 0 && Panel1.Visible == true)
				{
					dolApplyBreakout = false;
					GLList.Rows.Clear();
					SqlConnection connection = new SqlConnection(Functions.ADONet);
					SqlCommand command = new SqlCommand();
					command.Connection = connection;
					connection.Open();
					command.CommandText = "SELECT ISNULL(UseProjectTypesForQBAccounts,0), ISNULL(QBSalesTax,0) " +
						"FROM CorporateDivision WHERE CorporateDivisionID = (SELECT CorporateDivisionID FROM "+
						"ServiceTickets WHERE ServiceTicketID = " + _ServiceTicketID + ")";
					SqlDataReader dataReader;
					bool QBSalesTax = false;
					bool UseProjectTypesForQB = false;
					dataReader = command.ExecuteReader();
					if (dataReader.Read())
					{
						QBSalesTax = Conversions.ToBoolean(dataReader[1]);
						UseProjectTypesForQB = Conversions.ToBoolean(dataReader[0]);

					}
					dataReader.Close();
					if (UseProjectTypesForQB == false)
						command.CommandText = "SELECT amount, accountnumber, name, accounttype, accountid, Tax, TaxAccountNumber, TaxAccountName, TaxAccountType FROM ServiceTicketInvoiceQBBreakDownProductType WHERE ServiceTicketID = " + _ServiceTicketID;
					else
						command.CommandText = "SELECT amount, accountnumber, name, accounttype, accountid, Tax, TaxAccountNumber, TaxAccountName, TaxAccountType FROM QBAccountBreakDownServiceTicketType WHERE ServiceTicketID = " + _ServiceTicketID;
					dataReader = command.ExecuteReader();
					decimal GLAppliedAmt = new decimal();
					DataRow DR;
					decimal AdjustSalePercent = _TotalSale > decimal.Zero ? 100 - Math.Round((_InvoiceTotal / (_TotalSale + _TotalTax)) * 100, 7) : 0;
					while (dataReader.Read())
					{
						if (!(dataReader["AccountID"] is DBNull))
						{
							DR = GLList.NewRow();
							if ((AdjustSalePercent / 100m) > 0)
								DR["Amount"] = Math.Round(Conversions.ToDecimal(dataReader["Amount"]) * (AdjustSalePercent / 100m) * (Convert.ToDecimal(AxAeEntryBox3.Value) / 100m), 2);
							else
                                DR["Amount"] = Math.Round(Conversions.ToDecimal(dataReader["Amount"]) * (Convert.ToDecimal(AxAeEntryBox3.Value) / 100m), 2);
							DR["AccountID"] = dataReader["AccountID"];
							DR["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dataReader["AccountNumber"], "")));
							DR["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dataReader["Name"], "")));
							DR["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dataReader["AccountType"], "")));
							if ((AdjustSalePercent / 100m) > 0)
								GLAppliedAmt += Math.Round(Conversions.ToDecimal(dataReader["Amount"]) * (AdjustSalePercent / 100m) * (Convert.ToDecimal(AxAeEntryBox3.Value) / 100m), 2);
							else
								GLAppliedAmt += Math.Round(Conversions.ToDecimal(dataReader["Amount"]) * (Convert.ToDecimal(AxAeEntryBox3.Value) / 100m), 2);
							if (DefClass > 0)
							{
								DR["ClassName"] = DefClassText;
								DR["ClassID"] = DefClass;
							}
							else
							{
								DR["ClassName"] = "";
								DR["ClassID"] = DBNull.Value;
							}
							if(QBSalesTax)
							{
								if (Conversions.ToDecimal(dataReader["Tax"]) > decimal.Zero)
								{
									DR["Taxable"] = 1;
									DR["TaxCode"] = Functions.DefTaxableTaxCode;
								}
								else
								{
									DR["Taxable"] = 0;
									DR["TaxCode"] = Functions.DefNonTaxableTaxCode;
								}
							}
							GLList.Rows.Add(DR);
						}
					}
					dataReader.Close();
					if (!QBSalesTax)
					{
						if (UseProjectTypesForQB == false)
							command.CommandText = "select Sum(Tax) as Tax, TaxAccountNumber, TaxAccountName, TaxAccountType, TaxAccountID from ServiceTicketInvoiceQBBreakDownProductType WHERE ServiceTicketID = " + _ServiceTicketID + " Group by TaxAccountID, TaxAccountNumber, TaxAccountName, TaxAccountType";
						else
							command.CommandText = "select Sum(Tax) as Tax, TaxAccountNumber, TaxAccountName, TaxAccountType, TaxAccountID from QBAccountBreakDownServiceTicketType WHERE ServiceTicketID = " + _ServiceTicketID + " Group by TaxAccountID, TaxAccountNumber, TaxAccountName, TaxAccountType";
						dataReader = command.ExecuteReader();
						while (dataReader.Read())
						{
							if (Conversions.ToDecimal(dataReader["Tax"]) > decimal.Zero)
							{
								DR = GLList.NewRow();
								if ((AdjustSalePercent / 100m) > 0)
									DR["Amount"] = Math.Round(Conversions.ToDecimal(dataReader["Tax"]) * (AdjustSalePercent / 100m) * (Convert.ToDecimal(AxAeEntryBox3.Value) / 100m), 2);
								else
                                    DR["Amount"] = Math.Round(Conversions.ToDecimal(dataReader["Tax"]) * (Convert.ToDecimal(AxAeEntryBox3.Value) / 100m), 2);
								DR["AccountID"] = dataReader["TaxAccountID"];
								DR["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dataReader["TaxAccountNumber"], "")));
								DR["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dataReader["TaxAccountName"], "")));
								DR["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dataReader["TaxAccountType"], "")));
								if ((AdjustSalePercent / 100m) > 0)
									GLAppliedAmt += Math.Round(Conversions.ToDecimal(dataReader["Tax"]) * (AdjustSalePercent / 100m) * (Convert.ToDecimal(AxAeEntryBox3.Value) / 100m), 2);
								else
                                    GLAppliedAmt += Math.Round(Convert.ToDecimal(AxAeEntryBox3.Value) / 100m * Conversions.ToDecimal(dataReader["Tax"]), 2);

								DR["ClassName"] = (DefClass > 0) ? DefClassText : "";
								DR["ClassID"] = (DefClass > 0) ? (object)DefClass : DBNull.Value;
								GLList.Rows.Add(DR);
							}
						}
						dataReader.Close();
					}
					connection.Close();
					glAppliedAmount.Value = GLAppliedAmt;
					UpdateBalance();
				}
			}
			catch(Exception ex)
			{
				Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
			}
		}
		
		private void CheckBoxEx1_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_InvoiceID > 0)
			{
				SqlCommand Cmd = new SqlCommand();
				Cmd.CommandText = "Update Projectpayments set SentToAccounting = " + (int)CheckBoxEx1.CheckState + " where ProjectpaymentID = " + _InvoiceID;
				subs.PerformUpdateQry(Cmd);
			}
		}
		
		private void Button2_Click(object sender, System.EventArgs e)
		{
			NewScopeBuilder newWindow = new NewScopeBuilder(TextBoxEx2, "", "ServiceTicketInvoice");
			subs.AddV7ToolWindow(newWindow, "Project Invoice Text Builder", null);
		}
		
		private void Button1_Click(object sender, System.EventArgs e)
		{
			if (CreateInvoice())
			{
				if (_InvoiceID > 0)
				{
					// print the invoice
					subs.OpenReport("ServiceTicketInvoice", Functions.UserID.ToString(),_InvoiceID.ToString() , _ServiceTicketID.ToString(), String.Format("Invoice Service Ticket {0}", _ServiceTicketID), "Cust Invoice for Ticket " + _ServiceTicketID);
					this.ParentForm.Close();
				}
			}
		}
		
		private void cboClass_SelectionChanged(object sender, System.EventArgs e)
		{
			if (cboClass.SelectedIndex > -1)
			{
				SqlCommand Cmd = new SqlCommand();
				foreach (UltraGridRow aRow in aListGrid.Selected.Rows)
				{
					if (aRow.IsDataRow)
					{
						if (_InvoiceID > 0)
						{
							Cmd.CommandText = "Update ProjectInvoiceItemAccount set ClassID = @ClassID where InvoiceID = " + _InvoiceID + " and AccountID = @AccountID";
							Cmd.Parameters.Clear();
							Cmd.Parameters.AddWithValue("@ClassID", cboClass.Value ?? DBNull.Value);
							Cmd.Parameters.AddWithValue("@AccountID", aRow.Cells["AccountID"].Value ?? DBNull.Value);
							subs.PerformUpdateQry(Cmd);
						}
						aRow.Cells["ClassID"].Value = cboClass.Value;
						aRow.Cells["ClassName"].Value = cboClass.Text;
					}
				}
				cboClass.SelectedIndex = -1;
			}
		}
		
		private void glAmount_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				if (glAmount.Value != 0)
				{
					glApply.PerformClick();
				}
			}
		}
		
		private void UltraButton1_Click(object sender, System.EventArgs e)
		{
			CreateInvoice();


		}
		
		private void txtDeposits_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateBalance();
		}
		
		private void txtCredits_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateBalance();
		}
		
		private void txtDiscounts_ValueChanged(object sender, System.EventArgs e)
		{
			UpdateBalance();
		}
		
		private void cboAccount_SelectionChanged(object sender, System.EventArgs e)
		{
			if (cboAccount.SelectedIndex > -1)
			{
				SqlCommand Cmd = new SqlCommand();
				foreach (UltraGridRow aRow in aListGrid.Selected.Rows)
				{
					if (aRow.IsDataRow)
					{
						if (_InvoiceID > 0)
						{
							Cmd.CommandText = "Update ProjectInvoiceItemAccount set Accountid = @NewAccountID where InvoiceID = " + _InvoiceID + " and AccountID = @AccountID";
							Cmd.Parameters.Clear();
							Cmd.Parameters.AddWithValue("@NewAccountID", cboAccount.Value ?? DBNull.Value);
							Cmd.Parameters.AddWithValue("@AccountID", aRow.Cells["AccountID"].Value ?? DBNull.Value);
							subs.PerformUpdateQry(Cmd);
						}
						aRow.Cells["AccountID"].Value = cboAccount.Value;
						aRow.Cells["Name"].Value = cboAccount.Text;
						aRow.Update();
					}
				}
				cboAccount.SelectedIndex = -1;
			}
		}
		
		private void AxAeEntryBox3_ValueChanged(object sender, System.EventArgs e)
		{
			this.AxAeEntryBox8.ValueChanged -= AxAeEntryBox8_Change;
			this.AxAeEntryBox10.ValueChanged -= AxAeEntryBox10_Changed;
			AxAeEntryBox8.Value = Convert.ToDecimal(Operators.MultiplyObject(_Total, Operators.DivideObject(AxAeEntryBox3.Value, 100)));
			AxAeEntryBox10.Value = Convert.ToDecimal(Operators.MultiplyObject(_TotalTax - _TotalInvoicedTax, Operators.DivideObject(AxAeEntryBox3.Value, 100)));
			this.AxAeEntryBox8.ValueChanged += AxAeEntryBox8_Change;
			this.AxAeEntryBox10.ValueChanged += AxAeEntryBox10_Changed;
			ApplyBreakout();
			this.UpdateBalance();
		}
		
		private void aListGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			if (e.Cell.Column.Key == "Taxable" && e.Cell.Value != System.DBNull.Value)
			{
				SqlCommand aCMD = new SqlCommand();
				aCMD.CommandText = "Update ProjectInvoiceItemAccount set Taxable = @Taxable where InvoiceID = " + _InvoiceID + " and AccountID = @AccountID";
				aCMD.Parameters.AddWithValue("@Taxable", e.Cell.Value);
				aCMD.Parameters.AddWithValue("@AccountID", e.Cell.Row.Cells["AccountID"].Value ?? DBNull.Value);
				subs.PerformUpdateQry(aCMD);
			}
			else if (e.Cell.Column.Key == "TaxCode" && e.Cell.Value != System.DBNull.Value)
			{
				SqlCommand aCMD = new SqlCommand();
				aCMD.CommandText = "Update ProjectInvoiceItemAccount set TaxCode = @TaxCode where InvoiceID = " + _InvoiceID + " and AccountID = @AccountID";
				aCMD.Parameters.AddWithValue("@TaxCode", Convert.ToString(e.Cell.Value));
				aCMD.Parameters.AddWithValue("@AccountID", e.Cell.Row.Cells["AccountID"].Value ?? DBNull.Value);
				subs.PerformUpdateQry(aCMD);
			}
		}
		
		private void aListGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (aList.currentColumn == null)
			{
				if (e.Button == MouseButtons.Right)
				{
					if (aList.currentRow != null)
					{
						if (aList.currentRow.IsDataRow)
						{
							UltraToolbarsManager1.ShowPopup("ClassContextMenu", aListGrid);
						}
					}
				}
			}
		}
		
		private void TextBoxEx3_ValueChanged(object sender, System.EventArgs e)
		{

			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.MultiplyObject(_TotalSale, Operators.DivideObject(TextBoxEx3.Value, 100)), _Total, false)) == true)
			{
				Interaction.MsgBox("Percent of order chosen would be billing more than is owed.  Please try again.", MsgBoxStyle.Exclamation, null);
				
				TextBoxEx3.SelectAll();
			}
			else
			{
				this.AxAeEntryBox8.ValueChanged -= AxAeEntryBox8_Change;
				this.AxAeEntryBox10.ValueChanged -= AxAeEntryBox10_Changed;
				this.AxAeEntryBox3.ValueChanged -= AxAeEntryBox3_ValueChanged;
				AxAeEntryBox8.Value = Convert.ToDecimal(Operators.MultiplyObject(_TotalSale, Operators.DivideObject(TextBoxEx3.Value, 100)));
				AxAeEntryBox10.Value = Convert.ToDecimal(Operators.MultiplyObject(_TotalTax - _TotalInvoicedTax, Operators.DivideObject(TextBoxEx3.Value, 100)));
				if (_InvoiceTotal > 0)
					AxAeEntryBox3.Value = AxAeEntryBox8.Value / _Total * 100;
				else
					AxAeEntryBox3.Value = AxAeEntryBox8.Value / _Total * 100;
				this.AxAeEntryBox8.ValueChanged += AxAeEntryBox8_Change;
				this.AxAeEntryBox10.ValueChanged += AxAeEntryBox10_Changed;
				this.AxAeEntryBox3.ValueChanged += AxAeEntryBox3_ValueChanged;
				this.UpdateBalance();
				ApplyBreakout();
			}
		}
		
		private void chkQB_CheckedChanged(object sender, System.EventArgs e)
		{
			if (_InvoiceID > 0)
			{
				SqlCommand Cmd = new SqlCommand();
				Cmd.CommandText = "Update Projectpayments set QBInvoice = " + (int)chkQB.CheckState + " where ProjectpaymentID = " + _InvoiceID;
				subs.PerformUpdateQry(Cmd);
			}
		}
		
		private void CheckBoxEx2_CheckedChanged(object sender, System.EventArgs e)
		{
			Interaction.SaveSetting("mirevik", "Startup", "PartsOnInvoice", ((int)CheckBoxEx2.CheckState).ToString());
		}
		
		private void ProjectInvoice_Load(System.Object sender, System.EventArgs e)
		{
			RemovedColumns();
		}
		
		public void RemovedColumns()
		{
			if (TextComboBox1.Items.Count > 0)
			{
				UltraLabel14.Text += " *";
			}
			else
			{
				UltraLabel14.Visible = false;
				TextComboBox1.Visible = false;
				UltraToolbarsManager1.Tools["Set QB Class"].SharedProps.Visible = false;
				if (aListGrid == null)
					return;
				aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassName"].Hidden = true;
				aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassName"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
				aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassID"].Hidden = true;
				aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassID"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
				if ((HideAccountNumber))
				{
					aListGrid.DisplayLayout.Bands["AccountList"].Columns["AccountNum"].Hidden = true;
					aListGrid.DisplayLayout.Bands["AccountList"].Columns["AccountNum"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
				}
			}
		}
		
		private void glTotalAmount_ValueChanged(object sender, System.EventArgs e)
		{
			glAmount.Value = glTotalAmount.Value;
		}
		
		private bool qbTax = false;
		private bool HideAccountNumber;
		private int CorpDivID;
		private ServiceTicketPayments ServiceTicketInvoiceWindow;
		private GridTemplate aList;
		private DataTable GLList;
	}
}
