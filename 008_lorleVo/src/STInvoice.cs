/*
 * Provides a WinForms user control for creating or editing one billing record, a ProjectPayments
 * row, for a service ticket, and, when the company uses QB, for splitting its amount across
 * receivable accounts and classes. One constructor starts a new record from the ticket's
 * STInvoiced totals and the other loads an existing record by ID; both fill the _Total* fields,
 * and the percent, amount and tax handlers use them to keep those inputs consistent, detaching
 * each other's handlers while they write. InitializeQuickBooks fills the account, class and tax
 * lists and builds the GLList table behind the posting grid. CreateInvoice saves the header
 * through the InsertBilling and UpdateBilling4 commands and rewrites the grid's postings.
 * _InvoiceID stays 0 until the first save, and the check-box, class, account, apply and delete
 * handlers write straight to the database only when it is nonzero.
 */
using jalvoTec;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Appearance = Infragistics.Win.Appearance;
using AutoCompleteMode = Infragistics.Win.AutoCompleteMode;

namespace lorleVo
{
    /// <summary>
    /// Hosts the billing form in a UserControl whose controls and wiring come from
    /// InitializeComponent, so each constructor calls it before touching any control; Button5 and
    /// Button1 close ParentForm after a successful save, so the control expects to sit on a form.
    /// </summary>
    [DesignerGenerated()]
    public class STInvoice : UserControl
    {
        /// <summary>
        /// Disposes the designer's component container, which owns UltraToolbarsManager1, when
        /// disposing is true; the child controls are released by the base Control disposal of the
        /// Controls collection.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                // Runs in finally so the base class still releases its handle and children even if
                // disposing the container throws.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds the layout and hooks the value and click handlers as each control is created, so
        /// later programmatic Value assignments, including those in the constructors, raise them
        /// too; that is why other methods detach handlers before writing values. cboTaxCode and
        /// cboAccount sit at an off-screen location: cboTaxCode serves as the TaxCode cell editor
        /// and cboAccount as the drop-down control of the Set QB Account popup tool, while cboClass
        /// backs Set QB Class. The ClassContextMenu entries are instances of those root tools, and
        /// the Load handler is attached last.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new Container();
            EditorButton editorButton = new EditorButton();
            Appearance appearance = new Appearance();
            EditorButton editorButton2 = new EditorButton();
            Appearance appearance2 = new Appearance();
            EditorButton editorButton3 = new EditorButton();
            Appearance appearance3 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            PopupMenuTool popupMenuTool1 = new PopupMenuTool("ClassContextMenu");
            PopupControlContainerTool popupControlContainerTool1 = new PopupControlContainerTool("Set QB Class");
            PopupControlContainerTool popupControlContainerTool2 = new PopupControlContainerTool("popAccount");
            PopupControlContainerTool popupControlContainerTool3 = new PopupControlContainerTool("Set QB Class");
            PopupControlContainerTool popupControlContainerTool4 = new PopupControlContainerTool("popAccount");
            this.UltraLabel18 = new UltraLabel();
            this.ProjectInvoice_Fill_Panel = new Panel();
            this.cboTaxCode = new UltraComboEditor();
            this.TextBoxEx3 = new UltraNumericEditor();
            this.TextBoxEx3.ValueChanged += new EventHandler(this.TextBoxEx3_ValueChanged);
            this.AxAeEntryBox3 = new UltraNumericEditor();
            this.AxAeEntryBox3.ValueChanged += new EventHandler(this.AxAeEntryBox3_ValueChanged);
            this.cboAccount = new UltraComboEditor();
            this.cboAccount.SelectionChanged += new EventHandler(this.cboAccount_SelectionChanged);
            this.UltraButton1 = new UltraButton();
            this.UltraButton1.Click += new EventHandler(this.UltraButton1_Click);
            this.UltraLabel17 = new UltraLabel();
            this.txtCredits = new UltraCurrencyEditor();
            this.txtCredits.ValueChanged += new EventHandler(this.txtCredits_ValueChanged);
            this.UltraLabel16 = new UltraLabel();
            this.txtDiscounts = new UltraCurrencyEditor();
            this.txtDiscounts.ValueChanged += new EventHandler(this.txtDiscounts_ValueChanged);
            this.UltraLabel21 = new UltraLabel();
            this.txtDeposits = new UltraCurrencyEditor();
            this.txtDeposits.ValueChanged += new EventHandler(this.txtDeposits_ValueChanged);
            this.UltraLabel20 = new UltraLabel();
            this.txtNewBalance = new UltraCurrencyEditor();
            this.Button1 = new UltraButton();
            this.Button1.Click += new EventHandler(this.Button1_Click);
            this.Button5 = new UltraButton();
            this.Button5.Click += new EventHandler(this.Button5_Click);
            this.Button2 = new UltraButton();
            this.Button2.Click += new EventHandler(this.Button2_Click);
            this.CheckBoxEx2 = new UltraCheckEditor();
            this.CheckBoxEx2.CheckedChanged += new EventHandler(this.CheckBoxEx2_CheckedChanged);
            this.UltraLabel10 = new UltraLabel();
            this.TextBoxEx2 = new UltraTextEditor();
            this.AxAeEntrybox6 = new UltraDateTimeEditor();
            this.UltraLabel9 = new UltraLabel();
            this.UltraLabel8 = new UltraLabel();
            this.AxAeEntryBox10 = new UltraCurrencyEditor();
            this.AxAeEntryBox10.ValueChanged += new EventHandler(this.AxAeEntryBox10_Changed);
            this.UltraLabel7 = new UltraLabel();
            this.AxAeEntryBox8 = new UltraCurrencyEditor();
            this.AxAeEntryBox8.ValueChanged += new EventHandler(this.AxAeEntryBox8_Change);
            this.UltraLabel6 = new UltraLabel();
            this.UltraLabel5 = new UltraLabel();
            this.AxAeEntryBox7 = new UltraComboEditor();
            this.UltraLabel3 = new UltraLabel();
            this.AxAeEntrybox9 = new UltraDateTimeEditor();
            this.AxAeEntrybox9.ValueChanged += new EventHandler(this.AxAeEntryBox9_TextChanged);
            this.UltraLabel4 = new UltraLabel();
            this.TextBoxEx1 = new UltraTextEditor();
            this.UltraLabel1 = new UltraLabel();
            this.Panel1 = new Panel();
            this.Panel2 = new Panel();
            this.cboSalesTaxItem = new UltraComboEditor();
            this.lblSalesTaxItem = new UltraLabel();
            this.cboClass = new UltraComboEditor();
            this.cboClass.SelectionChanged += new EventHandler(this.cboClass_SelectionChanged);
            this.glDelete = new UltraButton();
            this.glDelete.Click += new EventHandler(this.glDelete_Click);
            this.glApply = new UltraButton();
            this.glApply.Click += new EventHandler(this.glApply_Click);
            this.UltraLabel15 = new UltraLabel();
            this.glAmount = new UltraCurrencyEditor();
            this.glAmount.KeyDown += new KeyEventHandler(this.glAmount_KeyDown);
            this.TextComboBox1 = new UltraComboEditor();
            this.UltraLabel14 = new UltraLabel();
            this.glAccount = new UltraComboEditor();
            this.UltraLabel13 = new UltraLabel();
            this.glTotalAmount = new UltraCurrencyEditor();
            this.UltraLabel11 = new UltraLabel();
            this.glAppliedAmount = new UltraCurrencyEditor();
            this.CheckBoxEx1 = new UltraCheckEditor();
            this.CheckBoxEx1.CheckedChanged += new EventHandler(this.CheckBoxEx1_CheckedChanged);
            this.chkQB = new UltraCheckEditor();
            this.chkQB.CheckedChanged += new EventHandler(this.chkQB_CheckedChanged);
            this.UltraToolbarsManager1 = new UltraToolbarsManager(this.components);
            this._ProjectInvoice_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this._ProjectInvoice_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this._ProjectInvoice_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this._ProjectInvoice_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            this.ProjectInvoice_Fill_Panel.SuspendLayout();
            ((ISupportInitialize)this.cboTaxCode).BeginInit();
            ((ISupportInitialize)this.TextBoxEx3).BeginInit();
            ((ISupportInitialize)this.AxAeEntryBox3).BeginInit();
            ((ISupportInitialize)this.cboAccount).BeginInit();
            ((ISupportInitialize)this.txtCredits).BeginInit();
            ((ISupportInitialize)this.txtDiscounts).BeginInit();
            ((ISupportInitialize)this.txtDeposits).BeginInit();
            ((ISupportInitialize)this.txtNewBalance).BeginInit();
            ((ISupportInitialize)this.CheckBoxEx2).BeginInit();
            ((ISupportInitialize)this.TextBoxEx2).BeginInit();
            ((ISupportInitialize)this.AxAeEntrybox6).BeginInit();
            ((ISupportInitialize)this.AxAeEntryBox10).BeginInit();
            ((ISupportInitialize)this.AxAeEntryBox8).BeginInit();
            ((ISupportInitialize)this.AxAeEntryBox7).BeginInit();
            ((ISupportInitialize)this.AxAeEntrybox9).BeginInit();
            ((ISupportInitialize)this.TextBoxEx1).BeginInit();
            this.Panel1.SuspendLayout();
            ((ISupportInitialize)this.cboSalesTaxItem).BeginInit();
            ((ISupportInitialize)this.cboClass).BeginInit();
            ((ISupportInitialize)this.glAmount).BeginInit();
            ((ISupportInitialize)this.TextComboBox1).BeginInit();
            ((ISupportInitialize)this.glAccount).BeginInit();
            ((ISupportInitialize)this.glTotalAmount).BeginInit();
            ((ISupportInitialize)this.glAppliedAmount).BeginInit();
            ((ISupportInitialize)this.CheckBoxEx1).BeginInit();
            ((ISupportInitialize)this.chkQB).BeginInit();
            ((ISupportInitialize)this.UltraToolbarsManager1).BeginInit();
            this.SuspendLayout();
            this.UltraLabel18.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.UltraLabel18.Location = new Point(386, 246);
            this.UltraLabel18.Name = "UltraLabel18";
            this.UltraLabel18.Size = new Size(87, 15);
            this.UltraLabel18.TabIndex = 393;
            this.UltraLabel18.Text = "Remaining";
            this.UltraLabel18.TextRenderingMode = TextRenderingMode.GDI;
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
            this.ProjectInvoice_Fill_Panel.Cursor = Cursors.Default;
            this.ProjectInvoice_Fill_Panel.Dock = DockStyle.Fill;
            this.ProjectInvoice_Fill_Panel.Location = new Point(0, 0);
            this.ProjectInvoice_Fill_Panel.Name = "ProjectInvoice_Fill_Panel";
            this.ProjectInvoice_Fill_Panel.Size = new Size(684, 544);
            this.ProjectInvoice_Fill_Panel.TabIndex = 5;
            this.ProjectInvoice_Fill_Panel.Tag = "Project Invoices";
            this.cboTaxCode.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboTaxCode.AutoSize = false;
            this.cboTaxCode.Location = new Point(-8000, -2000);
            this.cboTaxCode.Name = "cboTaxCode";
            this.cboTaxCode.Size = new Size(249, 21);
            this.cboTaxCode.TabIndex = 400;
            this.cboTaxCode.TabStop = false;
            this.cboTaxCode.TextRenderingMode = TextRenderingMode.GDI;
            this.TextBoxEx3.Location = new Point(560, 37);
            this.TextBoxEx3.MaskInput = "nnn.nn";
            this.TextBoxEx3.MaxValue = 100;
            this.TextBoxEx3.MinValue = 0;
            this.TextBoxEx3.Name = "TextBoxEx3";
            this.TextBoxEx3.NumericType = NumericType.Decimal;
            this.TextBoxEx3.Size = new Size(107, 21);
            this.TextBoxEx3.TabIndex = 8;
            this.TextBoxEx3.TextRenderingMode = TextRenderingMode.GDI;
            this.AxAeEntryBox3.Location = new Point(560, 13);
            this.AxAeEntryBox3.MaskInput = "nnn.nn";
            this.AxAeEntryBox3.MaxValue = 100;
            this.AxAeEntryBox3.MinValue = 0;
            this.AxAeEntryBox3.Name = "AxAeEntryBox3";
            this.AxAeEntryBox3.NumericType = NumericType.Decimal;
            this.AxAeEntryBox3.Size = new Size(107, 21);
            this.AxAeEntryBox3.TabIndex = 7;
            this.AxAeEntryBox3.TextRenderingMode = TextRenderingMode.GDI;
            this.cboAccount.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboAccount.AutoSize = false;
            this.cboAccount.Location = new Point(-8000, -2000);
            this.cboAccount.Name = "cboAccount";
            this.cboAccount.Size = new Size(249, 21);
            this.cboAccount.TabIndex = 398;
            this.cboAccount.TabStop = false;
            this.cboAccount.TextRenderingMode = TextRenderingMode.GDI;
            this.UltraButton1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.UltraButton1.Font = new Font("Tahoma", 8.25f);
            this.UltraButton1.Location = new Point(472, 513);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.ShowFocusRect = false;
            this.UltraButton1.Size = new Size(79, 22);
            this.UltraButton1.TabIndex = 12;
            this.UltraButton1.TabStop = false;
            this.UltraButton1.Text = "Save Invoice";
            this.UltraButton1.TextRenderingMode = TextRenderingMode.GDI;
            this.UltraLabel17.AutoSize = true;
            this.UltraLabel17.Location = new Point(437, 165);
            this.UltraLabel17.Name = "UltraLabel17";
            this.UltraLabel17.Size = new Size(40, 14);
            this.UltraLabel17.TabIndex = 396;
            this.UltraLabel17.Text = "Credits";
            this.UltraLabel17.TextRenderingMode = TextRenderingMode.GDI;
            this.txtCredits.AutoSize = false;
            appearance.FontData.SizeInPoints = 7.25f;
            editorButton.Appearance = appearance;
            editorButton.ButtonStyle = UIElementButtonStyle.Flat;
            editorButton.Enabled = false;
            editorButton.Text = "Cfg Cred";
            editorButton.Width = 52;
            this.txtCredits.ButtonsLeft.Add(editorButton);
            this.txtCredits.Location = new Point(508, 161);
            this.txtCredits.Name = "txtCredits";
            this.txtCredits.ReadOnly = true;
            this.txtCredits.Size = new Size(159, 20);
            this.txtCredits.TabIndex = 395;
            this.txtCredits.TabStop = false;
            this.txtCredits.TextRenderingMode = TextRenderingMode.GDI;
            this.UltraLabel16.AutoSize = true;
            this.UltraLabel16.Location = new Point(437, 142);
            this.UltraLabel16.Name = "UltraLabel16";
            this.UltraLabel16.Size = new Size(54, 14);
            this.UltraLabel16.TabIndex = 394;
            this.UltraLabel16.Text = "Discounts";
            this.UltraLabel16.TextRenderingMode = TextRenderingMode.GDI;
            this.txtDiscounts.AutoSize = false;
            appearance2.FontData.SizeInPoints = 7.25f;
            editorButton2.Appearance = appearance2;
            editorButton2.ButtonStyle = UIElementButtonStyle.Flat;
            editorButton2.Enabled = false;
            editorButton2.Text = "Cfg Disc";
            editorButton2.Width = 52;
            this.txtDiscounts.ButtonsLeft.Add(editorButton2);
            this.txtDiscounts.Location = new Point(508, 138);
            this.txtDiscounts.Name = "txtDiscounts";
            this.txtDiscounts.ReadOnly = true;
            this.txtDiscounts.Size = new Size(159, 20);
            this.txtDiscounts.TabIndex = 393;
            this.txtDiscounts.TabStop = false;
            this.txtDiscounts.TextRenderingMode = TextRenderingMode.GDI;
            this.UltraLabel21.AutoSize = true;
            this.UltraLabel21.Location = new Point(437, 119);
            this.UltraLabel21.Name = "UltraLabel21";
            this.UltraLabel21.Size = new Size(48, 14);
            this.UltraLabel21.TabIndex = 392;
            this.UltraLabel21.Text = "Deposits";
            this.UltraLabel21.TextRenderingMode = TextRenderingMode.GDI;
            this.txtDeposits.AutoSize = false;
            appearance3.FontData.Name = "Tahoma";
            appearance3.FontData.SizeInPoints = 7.25f;
            editorButton3.Appearance = appearance3;
            editorButton3.ButtonStyle = UIElementButtonStyle.Flat;
            editorButton3.Enabled = false;
            editorButton3.Text = "View Dep";
            editorButton3.Width = 52;
            this.txtDeposits.ButtonsLeft.Add(editorButton3);
            this.txtDeposits.Location = new Point(508, 115);
            this.txtDeposits.Name = "txtDeposits";
            this.txtDeposits.ReadOnly = true;
            this.txtDeposits.Size = new Size(159, 20);
            this.txtDeposits.TabIndex = 391;
            this.txtDeposits.TabStop = false;
            this.txtDeposits.TextRenderingMode = TextRenderingMode.GDI;
            this.UltraLabel20.AutoSize = true;
            this.UltraLabel20.Location = new Point(437, 197);
            this.UltraLabel20.Name = "UltraLabel20";
            this.UltraLabel20.Size = new Size(67, 14);
            this.UltraLabel20.TabIndex = 390;
            this.UltraLabel20.Text = "Amount Due";
            this.UltraLabel20.TextRenderingMode = TextRenderingMode.GDI;
            this.txtNewBalance.AutoSize = false;
            this.txtNewBalance.Location = new Point(560, 193);
            this.txtNewBalance.Name = "txtNewBalance";
            this.txtNewBalance.ReadOnly = true;
            this.txtNewBalance.Size = new Size(107, 20);
            this.txtNewBalance.TabIndex = 10;
            this.txtNewBalance.TabStop = false;
            this.txtNewBalance.TextRenderingMode = TextRenderingMode.GDI;
            this.Button1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.Button1.Font = new Font("Tahoma", 8.25f);
            this.Button1.Location = new Point(383, 513);
            this.Button1.Name = "Button1";
            this.Button1.ShowFocusRect = false;
            this.Button1.Size = new Size(87, 22);
            this.Button1.TabIndex = 11;
            this.Button1.TabStop = false;
            this.Button1.Text = "Save and Print";
            this.Button1.TextRenderingMode = TextRenderingMode.GDI;
            this.Button5.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.Button5.Font = new Font("Tahoma", 8.25f);
            this.Button5.Location = new Point(553, 513);
            this.Button5.Name = "Button5";
            this.Button5.ShowFocusRect = false;
            this.Button5.Size = new Size(125, 22);
            this.Button5.TabIndex = 13;
            this.Button5.TabStop = false;
            this.Button5.Text = "Save Invoice / Close";
            this.Button5.TextRenderingMode = TextRenderingMode.GDI;
            this.Button2.Font = new Font("Tahoma", 7.25f);
            this.Button2.Location = new Point(276, 212);
            this.Button2.Name = "Button2";
            this.Button2.ShowFocusRect = false;
            this.Button2.Size = new Size(91, 21);
            this.Button2.TabIndex = 6;
            this.Button2.TabStop = false;
            this.Button2.Text = "Use Text Builder";
            this.Button2.TextRenderingMode = TextRenderingMode.GDI;
            this.CheckBoxEx2.Location = new Point(12, 213);
            this.CheckBoxEx2.Name = "CheckBoxEx2";
            this.CheckBoxEx2.Size = new Size(158, 19);
            this.CheckBoxEx2.TabIndex = 5;
            this.CheckBoxEx2.Text = "Show Part # On Invoice";
            this.CheckBoxEx2.TextRenderingMode = TextRenderingMode.GDI;
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new Point(10, 100);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new Size(67, 14);
            this.UltraLabel10.TabIndex = 281;
            this.UltraLabel10.Text = "Special Text";
            this.UltraLabel10.TextRenderingMode = TextRenderingMode.GDI;
            this.TextBoxEx2.AcceptsReturn = true;
            this.TextBoxEx2.AutoSize = false;
            this.TextBoxEx2.Location = new Point(8, 119);
            this.TextBoxEx2.Multiline = true;
            this.TextBoxEx2.Name = "TextBoxEx2";
            this.TextBoxEx2.Size = new Size(359, 90);
            this.TextBoxEx2.TabIndex = 4;
            this.TextBoxEx2.TextRenderingMode = TextRenderingMode.GDI;
            this.AxAeEntrybox6.AutoSize = false;
            this.AxAeEntrybox6.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox6.Location = new Point(273, 82);
            this.AxAeEntrybox6.Name = "AxAeEntrybox6";
            this.AxAeEntrybox6.Size = new Size(93, 20);
            this.AxAeEntrybox6.TabIndex = 3;
            this.AxAeEntrybox6.TextRenderingMode = TextRenderingMode.GDI;
            this.AxAeEntrybox6.Value = null;
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new Point(193, 85);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new Size(59, 14);
            this.UltraLabel9.TabIndex = 279;
            this.UltraLabel9.Text = "Due Date *";
            this.UltraLabel9.TextRenderingMode = TextRenderingMode.GDI;
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new Point(437, 88);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new Size(30, 14);
            this.UltraLabel8.TabIndex = 277;
            this.UltraLabel8.Text = "Tax *";
            this.UltraLabel8.TextRenderingMode = TextRenderingMode.GDI;
            this.AxAeEntryBox10.AutoSize = false;
            this.AxAeEntryBox10.Location = new Point(560, 84);
            this.AxAeEntryBox10.MaskInput = "{currency:-9.2}";
            this.AxAeEntryBox10.Name = "AxAeEntryBox10";
            this.AxAeEntryBox10.Size = new Size(107, 20);
            this.AxAeEntryBox10.TabIndex = 10;
            this.AxAeEntryBox10.TextRenderingMode = TextRenderingMode.GDI;
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new Point(437, 65);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new Size(51, 14);
            this.UltraLabel7.TabIndex = 275;
            this.UltraLabel7.Text = "Amount *";
            this.UltraLabel7.TextRenderingMode = TextRenderingMode.GDI;
            this.AxAeEntryBox8.AutoSize = false;
            this.AxAeEntryBox8.Location = new Point(560, 61);
            this.AxAeEntryBox8.MaskInput = "{currency:-9.2}";
            this.AxAeEntryBox8.Name = "AxAeEntryBox8";
            this.AxAeEntryBox8.Size = new Size(107, 20);
            this.AxAeEntryBox8.TabIndex = 9;
            this.AxAeEntryBox8.TextRenderingMode = TextRenderingMode.GDI;
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new Point(437, 41);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new Size(66, 14);
            this.UltraLabel6.TabIndex = 273;
            this.UltraLabel6.Text = "% of Order *";
            this.UltraLabel6.TextRenderingMode = TextRenderingMode.GDI;
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new Point(437, 17);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new Size(54, 14);
            this.UltraLabel5.TabIndex = 271;
            this.UltraLabel5.Text = "% of Bal *";
            this.UltraLabel5.TextRenderingMode = TextRenderingMode.GDI;
            this.AxAeEntryBox7.AutoSize = false;
            this.AxAeEntryBox7.Location = new Point(156, 37);
            this.AxAeEntryBox7.Name = "AxAeEntryBox7";
            this.AxAeEntryBox7.Size = new Size(210, 21);
            this.AxAeEntryBox7.TabIndex = 1;
            this.AxAeEntryBox7.TextRenderingMode = TextRenderingMode.GDI;
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new Point(68, 41);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new Size(70, 14);
            this.UltraLabel3.TabIndex = 269;
            this.UltraLabel3.Text = "Billing Type *";
            this.UltraLabel3.TextRenderingMode = TextRenderingMode.GDI;
            this.AxAeEntrybox9.AutoSize = false;
            this.AxAeEntrybox9.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox9.Location = new Point(273, 60);
            this.AxAeEntrybox9.Name = "AxAeEntrybox9";
            this.AxAeEntrybox9.Size = new Size(93, 20);
            this.AxAeEntrybox9.TabIndex = 2;
            this.AxAeEntrybox9.TextRenderingMode = TextRenderingMode.GDI;
            this.AxAeEntrybox9.Value = null;
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new Point(193, 64);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new Size(69, 14);
            this.UltraLabel4.TabIndex = 267;
            this.UltraLabel4.Text = "Billing Date *";
            this.UltraLabel4.TextRenderingMode = TextRenderingMode.GDI;
            this.TextBoxEx1.AutoSize = false;
            this.TextBoxEx1.Location = new Point(253, 5);
            this.TextBoxEx1.Name = "TextBoxEx1";
            this.TextBoxEx1.Size = new Size(113, 21);
            this.TextBoxEx1.TabIndex = 0;
            this.TextBoxEx1.Text = "[Use Ticket Number]";
            this.TextBoxEx1.TextRenderingMode = TextRenderingMode.GDI;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new Point(181, 9);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new Size(57, 14);
            this.UltraLabel1.TabIndex = 250;
            this.UltraLabel1.Text = "Invoice # *";
            this.UltraLabel1.TextRenderingMode = TextRenderingMode.GDI;
            this.Panel1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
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
            this.Panel1.Location = new Point(6, 236);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new Size(672, 269);
            this.Panel1.TabIndex = 155;
            this.Panel2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.Panel2.Location = new Point(5, 5);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new Size(662, 186);
            this.Panel2.TabIndex = 153;
            this.cboSalesTaxItem.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.cboSalesTaxItem.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboSalesTaxItem.AutoSize = false;
            this.cboSalesTaxItem.Location = new Point(87, 6);
            this.cboSalesTaxItem.Name = "cboSalesTaxItem";
            this.cboSalesTaxItem.Size = new Size(291, 21);
            this.cboSalesTaxItem.TabIndex = 397;
            this.cboSalesTaxItem.TextRenderingMode = TextRenderingMode.GDI;
            this.lblSalesTaxItem.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.lblSalesTaxItem.Location = new Point(11, 9);
            this.lblSalesTaxItem.Name = "lblSalesTaxItem";
            this.lblSalesTaxItem.Size = new Size(70, 15);
            this.lblSalesTaxItem.TabIndex = 396;
            this.lblSalesTaxItem.Text = "QB Tax Item";
            this.lblSalesTaxItem.TextRenderingMode = TextRenderingMode.GDI;
            this.cboClass.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboClass.AutoSize = false;
            this.cboClass.Location = new Point(66, 68);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new Size(249, 21);
            this.cboClass.TabIndex = 392;
            this.cboClass.TabStop = false;
            this.cboClass.TextRenderingMode = TextRenderingMode.GDI;
            this.glDelete.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            appearance6.FontData.Name = "Tahoma";
            appearance6.FontData.SizeInPoints = 7.25f;
            this.glDelete.Appearance = appearance6;
            this.glDelete.Font = new Font("Tahoma", 8.25f);
            this.glDelete.Location = new Point(624, 197);
            this.glDelete.Name = "glDelete";
            this.glDelete.ShowFocusRect = false;
            this.glDelete.Size = new Size(41, 20);
            this.glDelete.TabIndex = 4;
            this.glDelete.TabStop = false;
            this.glDelete.Text = "Delete";
            this.glDelete.TextRenderingMode = TextRenderingMode.GDI;
            this.glApply.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            appearance7.FontData.Name = "Tahoma";
            appearance7.FontData.SizeInPoints = 7.25f;
            this.glApply.Appearance = appearance7;
            this.glApply.Font = new Font("Tahoma", 8.25f);
            this.glApply.Location = new Point(582, 197);
            this.glApply.Name = "glApply";
            this.glApply.ShowFocusRect = false;
            this.glApply.Size = new Size(39, 20);
            this.glApply.TabIndex = 3;
            this.glApply.TabStop = false;
            this.glApply.Text = "Apply";
            this.glApply.TextRenderingMode = TextRenderingMode.GDI;
            this.UltraLabel15.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.UltraLabel15.Location = new Point(386, 202);
            this.UltraLabel15.Name = "UltraLabel15";
            this.UltraLabel15.Size = new Size(87, 15);
            this.UltraLabel15.TabIndex = 389;
            this.UltraLabel15.Text = "Amount To Post";
            this.UltraLabel15.TextRenderingMode = TextRenderingMode.GDI;
            this.glAmount.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.glAmount.AutoSize = false;
            this.glAmount.Location = new Point(479, 197);
            this.glAmount.MaskInput = "{currency:-9.2}";
            this.glAmount.Name = "glAmount";
            this.glAmount.Size = new Size(101, 20);
            this.glAmount.TabIndex = 2;
            this.glAmount.TextRenderingMode = TextRenderingMode.GDI;
            this.TextComboBox1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.TextComboBox1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.TextComboBox1.AutoSize = false;
            this.TextComboBox1.Location = new Point(69, 222);
            this.TextComboBox1.Name = "TextComboBox1";
            this.TextComboBox1.Size = new Size(275, 21);
            this.TextComboBox1.TabIndex = 1;
            this.TextComboBox1.TextRenderingMode = TextRenderingMode.GDI;
            this.UltraLabel14.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.UltraLabel14.Location = new Point(11, 226);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new Size(52, 15);
            this.UltraLabel14.TabIndex = 387;
            this.UltraLabel14.Text = "Class";
            this.UltraLabel14.TextRenderingMode = TextRenderingMode.GDI;
            this.glAccount.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.glAccount.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.glAccount.AutoSize = false;
            this.glAccount.Location = new Point(69, 198);
            this.glAccount.Name = "glAccount";
            this.glAccount.Size = new Size(275, 21);
            this.glAccount.TabIndex = 0;
            this.glAccount.TextRenderingMode = TextRenderingMode.GDI;
            this.UltraLabel13.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.UltraLabel13.Location = new Point(11, 202);
            this.UltraLabel13.Name = "UltraLabel13";
            this.UltraLabel13.Size = new Size(52, 15);
            this.UltraLabel13.TabIndex = 385;
            this.UltraLabel13.Text = "Account";
            this.UltraLabel13.TextRenderingMode = TextRenderingMode.GDI;
            this.glTotalAmount.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.glTotalAmount.AutoSize = false;
            this.glTotalAmount.Enabled = false;
            this.glTotalAmount.Location = new Point(479, 243);
            this.glTotalAmount.Name = "glTotalAmount";
            this.glTotalAmount.ReadOnly = true;
            this.glTotalAmount.Size = new Size(101, 20);
            this.glTotalAmount.TabIndex = 4;
            this.glTotalAmount.TabStop = false;
            this.glTotalAmount.TextRenderingMode = TextRenderingMode.GDI;
            this.UltraLabel11.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.UltraLabel11.Location = new Point(386, 224);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new Size(87, 15);
            this.UltraLabel11.TabIndex = 381;
            this.UltraLabel11.Text = "Amt Applied";
            this.UltraLabel11.TextRenderingMode = TextRenderingMode.GDI;
            this.glAppliedAmount.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.glAppliedAmount.AutoSize = false;
            this.glAppliedAmount.Enabled = false;
            this.glAppliedAmount.Location = new Point(479, 220);
            this.glAppliedAmount.Name = "glAppliedAmount";
            this.glAppliedAmount.ReadOnly = true;
            this.glAppliedAmount.Size = new Size(101, 20);
            this.glAppliedAmount.TabIndex = 3;
            this.glAppliedAmount.TabStop = false;
            this.glAppliedAmount.TextRenderingMode = TextRenderingMode.GDI;
            this.CheckBoxEx1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.CheckBoxEx1.Enabled = false;
            this.CheckBoxEx1.Location = new Point(223, 246);
            this.CheckBoxEx1.Name = "CheckBoxEx1";
            this.CheckBoxEx1.Size = new Size(123, 19);
            this.CheckBoxEx1.TabIndex = 379;
            this.CheckBoxEx1.Text = "Sent To Accounting";
            this.CheckBoxEx1.TextRenderingMode = TextRenderingMode.GDI;
            this.chkQB.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.chkQB.Location = new Point(72, 246);
            this.chkQB.Name = "chkQB";
            this.chkQB.Size = new Size(145, 19);
            this.chkQB.TabIndex = 378;
            this.chkQB.Text = "Show As QB Receivable";
            this.chkQB.TextRenderingMode = TextRenderingMode.GDI;
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            popupMenuTool1.DropDownArrowStyle = DropDownArrowStyle.Standard;
            popupMenuTool1.SharedPropsInternal.Caption = "ClassContextMenu";
            popupMenuTool1.Tools.AddRange(new ToolBase[]
            {
                popupControlContainerTool1,
                popupControlContainerTool2
            });
            popupControlContainerTool3.ControlName = "cboClass";
            popupControlContainerTool3.DropDownArrowStyle = DropDownArrowStyle.Standard;
            popupControlContainerTool3.SharedPropsInternal.Caption = "Set QB Class";
            popupControlContainerTool4.ControlName = "cboAccount";
            popupControlContainerTool4.DropDownArrowStyle = DropDownArrowStyle.Standard;
            popupControlContainerTool4.SharedPropsInternal.Caption = "Set QB Account";
            this.UltraToolbarsManager1.Tools.AddRange(new ToolBase[]
            {
                popupMenuTool1,
                popupControlContainerTool3,
                popupControlContainerTool4
            });
            this._ProjectInvoice_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._ProjectInvoice_Toolbars_Dock_Area_Top.BackColor = SystemColors.Control;
            this._ProjectInvoice_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._ProjectInvoice_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._ProjectInvoice_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            this._ProjectInvoice_Toolbars_Dock_Area_Top.Name = "_ProjectInvoice_Toolbars_Dock_Area_Top";
            this._ProjectInvoice_Toolbars_Dock_Area_Top.Size = new Size(684, 0);
            this._ProjectInvoice_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            this._ProjectInvoice_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._ProjectInvoice_Toolbars_Dock_Area_Bottom.BackColor = SystemColors.Control;
            this._ProjectInvoice_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this._ProjectInvoice_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._ProjectInvoice_Toolbars_Dock_Area_Bottom.Location = new Point(0, 544);
            this._ProjectInvoice_Toolbars_Dock_Area_Bottom.Name = "_ProjectInvoice_Toolbars_Dock_Area_Bottom";
            this._ProjectInvoice_Toolbars_Dock_Area_Bottom.Size = new Size(684, 0);
            this._ProjectInvoice_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            this._ProjectInvoice_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._ProjectInvoice_Toolbars_Dock_Area_Left.BackColor = SystemColors.Control;
            this._ProjectInvoice_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._ProjectInvoice_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._ProjectInvoice_Toolbars_Dock_Area_Left.Location = new Point(0, 0);
            this._ProjectInvoice_Toolbars_Dock_Area_Left.Name = "_ProjectInvoice_Toolbars_Dock_Area_Left";
            this._ProjectInvoice_Toolbars_Dock_Area_Left.Size = new Size(0, 544);
            this._ProjectInvoice_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            this._ProjectInvoice_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._ProjectInvoice_Toolbars_Dock_Area_Right.BackColor = SystemColors.Control;
            this._ProjectInvoice_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._ProjectInvoice_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._ProjectInvoice_Toolbars_Dock_Area_Right.Location = new Point(684, 0);
            this._ProjectInvoice_Toolbars_Dock_Area_Right.Name = "_ProjectInvoice_Toolbars_Dock_Area_Right";
            this._ProjectInvoice_Toolbars_Dock_Area_Right.Size = new Size(0, 544);
            this._ProjectInvoice_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.ProjectInvoice_Fill_Panel);
            base.Controls.Add(this._ProjectInvoice_Toolbars_Dock_Area_Left);
            base.Controls.Add(this._ProjectInvoice_Toolbars_Dock_Area_Right);
            base.Controls.Add(this._ProjectInvoice_Toolbars_Dock_Area_Bottom);
            base.Controls.Add(this._ProjectInvoice_Toolbars_Dock_Area_Top);
            base.Name = "STInvoice";
            base.Size = new Size(684, 544);
            this.ProjectInvoice_Fill_Panel.ResumeLayout(false);
            this.ProjectInvoice_Fill_Panel.PerformLayout();
            ((ISupportInitialize)this.cboTaxCode).EndInit();
            ((ISupportInitialize)this.TextBoxEx3).EndInit();
            ((ISupportInitialize)this.AxAeEntryBox3).EndInit();
            ((ISupportInitialize)this.cboAccount).EndInit();
            ((ISupportInitialize)this.txtCredits).EndInit();
            ((ISupportInitialize)this.txtDiscounts).EndInit();
            ((ISupportInitialize)this.txtDeposits).EndInit();
            ((ISupportInitialize)this.txtNewBalance).EndInit();
            ((ISupportInitialize)this.CheckBoxEx2).EndInit();
            ((ISupportInitialize)this.TextBoxEx2).EndInit();
            ((ISupportInitialize)this.AxAeEntrybox6).EndInit();
            ((ISupportInitialize)this.AxAeEntryBox10).EndInit();
            ((ISupportInitialize)this.AxAeEntryBox8).EndInit();
            ((ISupportInitialize)this.AxAeEntryBox7).EndInit();
            ((ISupportInitialize)this.AxAeEntrybox9).EndInit();
            ((ISupportInitialize)this.TextBoxEx1).EndInit();
            this.Panel1.ResumeLayout(false);
            ((ISupportInitialize)this.cboSalesTaxItem).EndInit();
            ((ISupportInitialize)this.cboClass).EndInit();
            ((ISupportInitialize)this.glAmount).EndInit();
            ((ISupportInitialize)this.TextComboBox1).EndInit();
            ((ISupportInitialize)this.glAccount).EndInit();
            ((ISupportInitialize)this.glTotalAmount).EndInit();
            ((ISupportInitialize)this.glAppliedAmount).EndInit();
            ((ISupportInitialize)this.CheckBoxEx1).EndInit();
            ((ISupportInitialize)this.chkQB).EndInit();
            ((ISupportInitialize)this.UltraToolbarsManager1).EndInit();
            this.Load += new EventHandler(this.ProjectInvoice_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Opens a new, unsaved billing record for ServiceTicketID. _InvoiceID is left at 0, which
        /// sends CreateInvoice down its insert path. The open-balance figures come from the
        /// ticket's STInvoiced row; if no row exists they stay 0 and the percent box is not primed.
        /// </summary>
        public STInvoice(int ServiceTicketID, int PendingInvoiceID, int CorpDivID, ServiceTicketPayments stInvoiceForm)
        {
            this.DefClass = 0;
            this.DefClassText = "";
            this.useQBO = false;
            this.InitializeComponent();
            // CreateInvoice calls StartMe on this window after every successful save.
            if (stInvoiceForm != null)
            {
                this.ServiceTicketInvoiceWindow = stInvoiceForm;
            }
            this.dolApplyBreakout = false;
            this.glPostings = new Hashtable();
            // The PartsOnInvoice user setting defaults to "1" when absent; the handler is detached
            // while checking the box so restoring the stored value does not write it straight back
            // through SaveSetting.
            if (Conversions.ToString(Interaction.GetSetting("mirevik", "Startup", "PartsOnInvoice", "1")) == "1")
            {
                this.CheckBoxEx2.CheckedChanged -= this.CheckBoxEx2_CheckedChanged;
                this.CheckBoxEx2.Checked = true;
                this.CheckBoxEx2.CheckedChanged += this.CheckBoxEx2_CheckedChanged;
            }
            // Unless Functions.JobAsInvoice is set, the "[Use Ticket Number]" placeholder is
            // cleared, so CreateInvoice takes the typed-number path instead of auto-numbering.
            if (!Functions.JobAsInvoice)
            {
                this.TextBoxEx1.Text = "";
            }
            this._ServiceTicketID = ServiceTicketID;
            this.CorpDivID = CorpDivID;
            // Fills the billing-type combo from the "Service Ticket Billing Type" list; the edit
            // constructor uses "Project Billing Types" instead.
            Subs.LoadDropDownInfra(CorpDivID, this.AxAeEntryBox7, "Service Ticket Billing Type");
            this._PendingInvoiceID = PendingInvoiceID;
            SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
            // Only one row is read. _Total is the open balance, Sale minus Invoiced plus
            // InvoicedTax, each rounded to cents. Example: Sale 1000, Invoiced 400, InvoicedTax 20
            // gives _Total 620; with Tax 80 the tax still open is 80 − 20 = 60.
            SqlCommand sqlCommand = new SqlCommand("Select * From STInvoiced WHERE ServiceTicketID = " + this._ServiceTicketID.ToString(), sqlConnection);
            sqlConnection.Open();
            SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
            if (sqlDataReader.Read())
            {
                this._TotalSale = Math.Round(Conversions.ToDouble(sqlDataReader["Sale"]), 2);
                this._InvoiceTotal = Math.Round(Conversions.ToDouble(sqlDataReader["Invoiced"]), 2);
                this._TotalInvoicedTax = Math.Round(Conversions.ToDouble(sqlDataReader["InvoicedTax"]), 2);
                this._Total = Math.Round(this._TotalSale - this._InvoiceTotal + this._TotalInvoicedTax, 2);
                this._TotalTax = Math.Round(Conversions.ToDouble(sqlDataReader["Tax"]), 2);
                // Setting 100 raises AxAeEntryBox3_ValueChanged, which fills Amount with the whole
                // _Total and Tax with the whole open tax, 620 and 60 in the example above.
                this.AxAeEntryBox3.Value = 100;
            }
            sqlDataReader.Close();
            sqlConnection.Close();
            // InitializeQuickBooks runs after the totals are known; it hides Panel1 when the
            // company does not use QB, which skips the block below.
            this.InitializeQuickBooks();
            if (this.Panel1.Visible)
            {
                // There is no break, so if several granted divisions match CorpDivID the last one
                // supplies the default class.
                foreach (CorporateDivision division in em7User.CurrentUser.GrantedCorporateDivisions)
                {
                    if (division.CorporateDivisionID == CorpDivID)
                    {
                        this.DefClass = division.DefaultClassID;
                        this.DefClassText = division.DefaultClassText;
                    }
                }
                this.dolApplyBreakout = true;
                this.ApplyBreakout();
            }
            // Defaults the QB receivable flag to the company setting; with _InvoiceID still 0 its
            // handler writes nothing to the database.
            this.chkQB.Checked = Functions.CompanyUsesQuickbooks;
        }

        /// <summary>
        /// Opens an existing billing record by ProjectPaymentID for editing. Its ticket ID, dates,
        /// amounts, number, text and flags come from ServiceTicketInvoicesView, and the ticket's
        /// open totals from PendingServiceTicketInvoicesView. Unlike the new-record constructor it
        /// enables the deposit, discount and credit buttons and loads the saved account postings.
        /// </summary>
        public STInvoice(int invoiceID, int CorpDivID, ServiceTicketPayments stInvoiceForm)
        {
            this.DefClass = 0;
            this.DefClassText = "";
            this.useQBO = false;
            this.InitializeComponent();
            this.dolApplyBreakout = false;
            if (stInvoiceForm != null)
            {
                this.ServiceTicketInvoiceWindow = stInvoiceForm;
            }
            this.glPostings = new Hashtable();
            this._InvoiceID = invoiceID;
            this.CorpDivID = CorpDivID;
            Subs.LoadDropDownInfra(CorpDivID, this.AxAeEntryBox7, "Project Billing Types");
            this.txtDeposits.ButtonsLeft[0].Enabled = true;
            this.txtDiscounts.ButtonsLeft[0].Enabled = true;
            this.txtCredits.ButtonsLeft[0].Enabled = true;
            SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
            SqlCommand sqlCommand = new SqlCommand("Select * From ServiceTicketInvoicesView WHERE ProjectPaymentID =  " + invoiceID.ToString(), sqlConnection);
            sqlConnection.Open();
            SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
            // The value handlers are detached while stored values are loaded; otherwise setting
            // Amount would start the percent, amount and tax recalculations and overwrite the
            // stored figures.
            this.AxAeEntrybox9.ValueChanged -= this.AxAeEntryBox9_TextChanged;
            this.AxAeEntryBox10.ValueChanged -= this.AxAeEntryBox10_Changed;
            this.AxAeEntryBox8.ValueChanged -= this.AxAeEntryBox8_Change;
            this.AxAeEntryBox3.ValueChanged -= this.AxAeEntryBox3_ValueChanged;
            if (sqlDataReader.Read())
            {
                this._ServiceTicketID = Conversions.ToInteger(sqlDataReader["ServiceTicketID"]);
                this.AxAeEntrybox9.Value = sqlDataReader["InvoiceDate"];
                this.AxAeEntryBox8.Value = Conversions.ToDecimal(sqlDataReader["InvoiceAmount"]);
                this.AxAeEntryBox10.Value = Conversions.ToDecimal(sqlDataReader["Tax"]);
                this.AxAeEntrybox6.Value = sqlDataReader["DueBy"];
                // Text columns are right-trimmed so padded stored values match the combo entries
                // and the placeholder comparison in CreateInvoice.
                this.AxAeEntryBox7.Value = Strings.RTrim(sqlDataReader["PaymentType"].ToString());
                this.TextBoxEx1.Text = Strings.RTrim(sqlDataReader["InvoiceNumber"].ToString());
                if (!(sqlDataReader["SpecialText"] is DBNull))
                {
                    this.TextBoxEx2.Text = Strings.RTrim(sqlDataReader["SpecialText"].ToString());
                }
                // SentToAccounting is read as a short and only the value 1 checks the box; the
                // handler is detached so loading does not issue an update.
                if (Conversions.ToShort(sqlDataReader["SentToAccounting"]) == 1)
                {
                    this.CheckBoxEx1.CheckedChanged -= this.CheckBoxEx1_CheckedChanged;
                    this.CheckBoxEx1.Checked = true;
                    this.CheckBoxEx1.CheckedChanged += this.CheckBoxEx1_CheckedChanged;
                }
                this.chkQB.CheckedChanged -= this.chkQB_CheckedChanged;
                // QBInvoice is cast straight to a CheckState, so 0, 1 and 2 map to unchecked,
                // checked and indeterminate; the handler is detached so loading does not write it
                // back.
                this.chkQB.CheckState = (CheckState)Conversions.ToInteger(sqlDataReader["QBInvoice"]);
                this.chkQB.CheckedChanged += this.chkQB_CheckedChanged;
                if (!(sqlDataReader["ShowPartNumber"] is DBNull))
                {
                    this.CheckBoxEx2.CheckState = (CheckState)Conversions.ToInteger(sqlDataReader["ShowPartNumber"]);
                }
            }
            sqlDataReader.Close();
            // Handlers are reattached only after the stored values are in place, so user edits
            // from here on recalculate as usual.
            this.AxAeEntrybox9.ValueChanged += this.AxAeEntryBox9_TextChanged;
            this.AxAeEntryBox10.ValueChanged += new EventHandler(this.AxAeEntryBox10_Changed);
            this.AxAeEntryBox8.ValueChanged += new EventHandler(this.AxAeEntryBox8_Change);
            this.AxAeEntryBox3.ValueChanged += new EventHandler(this.AxAeEntryBox3_ValueChanged);
            this.InitializeQuickBooks();
            // The same open connection serves a second reader now that the first is closed.
            sqlCommand.CommandText = "Select * From PendingServiceTicketInvoicesView WHERE ServiceTicketID =  " + this._ServiceTicketID.ToString();
            sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
            if (sqlDataReader.Read())
            {
                // TotalTax is subtracted from TotalSale, and a NULL TotalTax counts as 0. Example:
                // TotalSale 1080, TotalTax 80, TotalInvoiced 400, TotalInvoicedTax 20 gives
                // _TotalSale 1000 and _Total 620.
                this._TotalSale = Math.Round(Conversions.ToDouble(sqlDataReader["TotalSale"]) - Conversions.ToDouble(Interaction.IIf(sqlDataReader["TotalTax"] == DBNull.Value, 0, sqlDataReader["TotalTax"])), 2);
                this._InvoiceTotal = Math.Round(Conversions.ToDouble(sqlDataReader["TotalInvoiced"]), 2);
                this._TotalInvoicedTax = Math.Round(Conversions.ToDouble(Interaction.IIf(sqlDataReader["TotalInvoicedTax"] == DBNull.Value, 0, sqlDataReader["TotalInvoicedTax"])), 2);
                this._Total = Math.Round(this._TotalSale - this._InvoiceTotal + this._TotalInvoicedTax, 2);
                this._TotalTax = Math.Round(Conversions.ToDouble(Interaction.IIf(sqlDataReader["TotalTax"] == DBNull.Value, 0, sqlDataReader["TotalTax"])), 2);
            }
            sqlDataReader.Close();
            if (this.Panel1.Visible)
            {
                // Remaining-to-post is seeded as tax plus amount minus applied; LoadAccounts then
                // recomputes it through UpdateBalance when _InvoiceID is positive.
                this.glTotalAmount.Value = this.AxAeEntryBox10.Value + this.AxAeEntryBox8.Value - this.glAppliedAmount.Value;
                this.CheckBoxEx1.Enabled = Functions.CompanyUsesQuickbooks;
                this.LoadAccounts();
                foreach (CorporateDivision division in em7User.CurrentUser.GrantedCorporateDivisions)
                {
                    if (division.CorporateDivisionID == CorpDivID)
                    {
                        this.DefClass = division.DefaultClassID;
                        this.DefClassText = division.DefaultClassText;
                    }
                }
            }
            sqlConnection.Close();
        }

        /// <summary>
        /// Prepares the account-posting area for QB companies and shrinks the control for others.
        /// The grid wrapper and GLList are created only on the first call, and the account and
        /// class combos are cleared before refilling. It also sets qbTax and useQBO from the
        /// division matching CorpDivID, which RemovedColumns, UpdateBalance and CreateInvoice read
        /// afterwards.
        /// </summary>
        public void InitializeQuickBooks()
        {
            if (!Functions.CompanyUsesQuickbooks)
            {
                // Without QB the posting panel is hidden and the height cut to 248, which drops
                // the area from Panel1's top at y 236 downward; the bottom-anchored save buttons
                // move up with the lower edge.
                this.Panel1.Visible = false;
                this.Size = new Size(684, 248);
            }
            else
            {
                this.HideAccountNumber = false;
                if (this.aList == null)
                {
                    // GridTemplate is built with no data and docked into Panel2; assigning its
                    // grid to aListGrid attaches the cell-update, delete and mouse handlers.
                    this.aList = new GridTemplate((DataSet)null, "", DragRecordType.None);
                    this.aList.Dock = DockStyle.Fill;
                    this.aListGrid = this.aList.grid;
                    this.Panel2.Controls.Add(this.aList);
                }
                if (this.GLList == null)
                {
                    // GLList holds the account postings in memory; its table name "AccountList" is
                    // the band key RemovedColumns looks up, and ClassID allows DBNull so postings
                    // without a class stay valid.
                    this.GLList = new DataTable("AccountList");
                    this.GLList.Columns.Add("Amount", typeof(decimal));
                    this.GLList.Columns.Add("AccountID", typeof(int));
                    this.GLList.Columns.Add("AccountNum", typeof(string));
                    this.GLList.Columns.Add("Name", typeof(string));
                    this.GLList.Columns.Add("AccountType", typeof(string));
                    this.GLList.Columns.Add("ClassName", typeof(string));
                    this.GLList.Columns.Add("ClassID", typeof(int));
                    this.GLList.Columns["ClassID"].AllowDBNull = true;
                    this.GLList.Columns.Add("Taxable", typeof(short));
                    this.GLList.Columns.Add("TaxCode", typeof(string));
                }
                this.aListGrid.DataSource = this.GLList;
                this.aList.GridName = "New Applied Accounts";
                this.aListGrid.DisplayLayout.Bands[0].Columns["Taxable"].CellActivation = Activation.AllowEdit;
                this.aListGrid.DisplayLayout.Bands[0].Columns["Taxable"].CellClickAction = CellClickAction.EditAndSelectText;
                SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.Connection = sqlConnection;
                sqlConnection.Open();
                // Column order depends on AccountDisplay: when set, column 1 is AccountNumber and
                // the list is sorted by number; otherwise column 1 is Name and the list is sorted
                // by name.
                if (em7User.CurrentUser.AccountDisplay)
                {
                    sqlCommand.CommandText = "Select AccountID, rtrim(AccountNumber) , rtrim(Name) From Accounts WHERE Active = 1 and UseInMirevik = 1 and ReceivableAccount = 1 and CorporateDivisionID = " + this.CorpDivID.ToString() + " ORDER BY AccountNumber";
                }
                else
                {
                    sqlCommand.CommandText = "Select AccountID, rtrim(Name) , rtrim(AccountNumber) From Accounts WHERE Active = 1 and UseInMirevik = 1 and ReceivableAccount = 1 and CorporateDivisionID = " + this.CorpDivID.ToString() + " ORDER BY Name";
                }
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                this.glAccount.Items.Clear();
                this.cboAccount.Items.Clear();
                this.TextComboBox1.Items.Clear();
                this.cboClass.Items.Clear();
                while (sqlDataReader.Read())
                {
                    string item;
                    // CompareString(...) > 0 means column 1 is non-empty. Example: "4000" and
                    // "Sales" become "4000 - Sales"; an empty column 1 shows only column 2 and
                    // sets HideAccountNumber.
                    if (Operators.CompareString(sqlDataReader[1].ToString(), "", false) > 0)
                    {
                        item = sqlDataReader[1].ToString() + " - " + sqlDataReader[2].ToString();
                    }
                    else
                    {
                        item = sqlDataReader[2].ToString();
                        this.HideAccountNumber = true;
                    }
                    // AccountID is the item value and the formatted text its display, so
                    // cboAccount_SelectionChanged later writes this combined text into the Name
                    // cell.
                    this.glAccount.Items.Add(sqlDataReader[0], item);
                    this.cboAccount.Items.Add(sqlDataReader[0], item);
                }
                sqlDataReader.Close();
                // Classes fill both the inline Class combo and the popup cboClass; an empty list
                // is what makes RemovedColumns hide the class inputs.
                sqlCommand.CommandText = "Select ClassID, ClassFullName from AccountingClasses where CorporateDivisionID = " + this.CorpDivID.ToString() + " and UseInMirevik = 1 order by ClassID";
                sqlDataReader = sqlCommand.ExecuteReader();
                while (sqlDataReader.Read())
                {
                    this.TextComboBox1.Items.Add(sqlDataReader[0], sqlDataReader[1].ToString());
                    this.cboClass.Items.Add(sqlDataReader[0], sqlDataReader[1].ToString());
                }
                sqlDataReader.Close();
                // Stops at the first division matching CorpDivID; if none matches, useQBO and
                // qbTax keep their previous values.
                foreach (CorporateDivision division in em7User.CurrentUser.AllCorporateDivisions)
                {
                    if (division.CorporateDivisionID == this.CorpDivID)
                    {
                        if (division.UseQBOnline == 1)
                        {
                            this.useQBO = true;
                        }
                        if (division.UseQBTax)
                        {
                            this.qbTax = true;
                            // With QB tax the grid panel moves down to y 33 and shrinks to 158 so
                            // it clears the sales tax item row at y 6; without it the panel starts
                            // at y 6 with height 185.
                            this.Panel2.Location = new Point(5, 33);
                            this.Panel2.Size = new Size(662, 158);
                            this.lblSalesTaxItem.Visible = true;
                            this.cboSalesTaxItem.Visible = true;
                        }
                        else
                        {
                            this.qbTax = false;
                            this.Panel2.Location = new Point(5, 6);
                            this.Panel2.Size = new Size(662, 185);
                            this.lblSalesTaxItem.Visible = true;
                            this.cboSalesTaxItem.Visible = true;
                        }
                        break;
                    }
                }
                if (this.qbTax)
                {
                    // Tax codes and sales tax items load only for QB tax divisions; cboTaxCode
                    // then becomes the TaxCode cell editor so codes are picked from this list.
                    sqlCommand.CommandText = "Select TaxCodeName from QBTaxCodes where CorporateDivisionID = " + this.CorpDivID.ToString() + " order by TaxCodeName";
                    sqlDataReader = sqlCommand.ExecuteReader();
                    while (sqlDataReader.Read())
                    {
                        this.cboTaxCode.Items.Add(sqlDataReader[0]);
                    }
                    sqlDataReader.Close();
                    sqlCommand.CommandText = "Select SalesTaxItemName from QBSalesTaxItems where CorporateDivisionID = " + this.CorpDivID.ToString() + " order by SalesTaxItemName";
                    sqlDataReader = sqlCommand.ExecuteReader();
                    while (sqlDataReader.Read())
                    {
                        this.cboSalesTaxItem.Items.Add(sqlDataReader[0]);
                    }
                    sqlDataReader.Close();
                    this.aListGrid.DisplayLayout.Bands[0].Columns["Taxable"].CellActivation = Activation.AllowEdit;
                    this.aListGrid.DisplayLayout.Bands[0].Columns["Taxable"].CellClickAction = CellClickAction.Edit;
                    this.aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].CellActivation = Activation.AllowEdit;
                    this.aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].CellClickAction = CellClickAction.Edit;
                    this.aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].EditorComponent = this.cboTaxCode;
                }
                sqlConnection.Close();
                // TypeAccount decides whether account text can be typed: when false the combos
                // accept list picks only; when true glAccount and cboAccount allow typing, with
                // suggestions that match anywhere in the text.
                if (!Functions.TypeAccount)
                {
                    this.glAccount.DropDownStyle = DropDownStyle.DropDownList;
                    this.TextComboBox1.DropDownStyle = DropDownStyle.DropDownList;
                    this.cboAccount.DropDownStyle = DropDownStyle.DropDownList;
                }
                else
                {
                    this.glAccount.DropDownStyle = DropDownStyle.DropDown;
                    this.glAccount.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    this.glAccount.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
                    this.cboAccount.DropDownStyle = DropDownStyle.DropDown;
                    this.cboAccount.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    this.cboAccount.AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
                }
            }
        }

        /// <summary>
        /// Amount was edited: derives the percent of the open balance and the matching share of
        /// open tax. Example: _Total 620 and Amount 310 give 50 percent; open tax 80 − 20 = 60
        /// gives Tax 30. Writing the percent raises AxAeEntryBox3_ValueChanged, which recomputes
        /// Amount and Tax from it with this handler detached, so the two do not loop. With a zero
        /// _Total the ratios are not finite.
        /// </summary>
        private void AxAeEntryBox8_Change(object sender, EventArgs e)
        {
            // The branches compute the percent the same way and differ only in the tax: the first
            // scales by Amount / _Total directly, the second by the percent box's value as stored.
            if (this._InvoiceTotal > 0.0)
            {
                this.AxAeEntryBox3.Value = Conversions.ToDouble(this.AxAeEntryBox8.Value) / this._Total * 100.0;
                this.AxAeEntryBox10.Value = (decimal)((this._TotalTax - this._TotalInvoicedTax) * (Conversions.ToDouble(this.AxAeEntryBox8.Value) / this._Total));
            }
            else
            {
                this.AxAeEntryBox3.Value = Conversions.ToDouble(this.AxAeEntryBox8.Value) / this._Total * 100.0;
                this.AxAeEntryBox10.Value = (decimal)((this._TotalTax - this._TotalInvoicedTax) * (double)(Conversions.ToDecimal(this.AxAeEntryBox3.Value) / 100m));
            }
            this.UpdateBalance();
        }

        /// <summary>
        /// Amount Due is Amount plus Tax minus deposits, discounts and credits, computed on the
        /// editors' decimal values. Example: 310 + 30 − 50 − 0 − 10 = 280.
        /// </summary>
        public void UpdateBalance()
        {
            this.txtNewBalance.Value = this.AxAeEntryBox8.Value + this.AxAeEntryBox10.Value - this.txtDeposits.Value - this.txtDiscounts.Value - this.txtCredits.Value;
            if (this.Panel1.Visible)
            {
                // Remaining covers only Amount when qbTax is set, otherwise Amount plus Tax.
                // Example: Amount 310, Tax 30 and applied 200 give 110 with qbTax and 140 without.
                if (this.qbTax)
                {
                    this.glTotalAmount.Value = this.AxAeEntryBox8.Value - this.glAppliedAmount.Value;
                }
                else
                {
                    this.glTotalAmount.Value = this.AxAeEntryBox8.Value + this.AxAeEntryBox10.Value - this.glAppliedAmount.Value;
                }
            }
        }

        /// <summary>
        /// Tax edits only refresh the totals; they do not change Amount or the percent.
        /// </summary>
        private void AxAeEntryBox10_Changed(object sender, EventArgs e)
        {
            this.UpdateBalance();
        }

        /// <summary>
        /// Closes the hosting form only when the save succeeded; a failed validation keeps the form
        /// open.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            if (this.CreateInvoice())
            {
                this.ParentForm.Close();
            }
        }

        /// <summary>
        /// Validates, then inserts or updates the billing record and, when the posting panel is
        /// shown, replaces its account postings with the grid's rows. Returns false without opening
        /// a connection when validation fails. On a first save _InvoiceID takes the ID returned by
        /// the insert command, so later saves from the same control update that record.
        /// </summary>
        public bool CreateInvoice()
        {
            // A sales tax item is required only for QB tax divisions that are not on QB Online,
            // with the posting panel shown.
            if (this.qbTax && this.Panel1.Visible && this.cboSalesTaxItem.SelectedIndex == -1 && !this.useQBO)
            {
                Interaction.MsgBox("You must supply a sales tax item to continue.", MsgBoxStyle.Critical, "Save aborted");
                return false;
            }
            // Billing date, billing type text and due date are required; the amounts are not
            // checked here.
            if (this.AxAeEntrybox9.Value != null && !string.IsNullOrEmpty(this.AxAeEntryBox7.Text) && this.AxAeEntrybox6.Value != null)
            {
                this.dolApplyBreakout = false;
                SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
                SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
                string invoicePrefix = "";
                sqlConnection.Open();
                int paymentID;
                if (this._InvoiceID == 0)
                {
                    // Conversions.ToInteger rounds, so a percent such as 99.6 counts as 100 for
                    // this stock update, while @FullyBilled below compares the exact value and
                    // sends 0.
                    if (Conversions.ToInteger(this.AxAeEntryBox3.Value) == 100)
                    {
                        // Marks the ticket's issued stock items whose ApplyCost is 0 or NULL as
                        // applied.
                        sqlCommand.CommandText = "Update InventoryStockItems set ApplyCost = 1 where ServiceTicketID = " + this._ServiceTicketID.ToString() + " and (applycost = 0 or applycost is NULL) and type = 'Issued'";
                        sqlCommand.ExecuteNonQuery();
                    }
                    // The placeholder text selects auto-numbering. The count is the ticket's
                    // existing records plus one: with two already saved, "3" is passed along with
                    // the empty prefix.
                    if (Operators.CompareString(this.TextBoxEx1.Text, "[Use Ticket Number]", false) == 0)
                    {
                        sqlCommand.CommandText = "select count(ProjectPaymentID) + 1 from Projectpayments where ServiceTicketID = " + this._ServiceTicketID.ToString();
                        string invoiceCount = sqlCommand.ExecuteScalar().ToString();
                        sqlCommand.CommandText = "InsertBillingAutoInvNum @ServiceTicketID, @InvoiceDate, @PaymentType, @InvoiceAmount, @Tax, @DueBy, @UserID, @SpecialText, @InvoicePrefix, @InvoiceCount, @QBInvoice, @FullyBilled";
                        sqlCommand.Parameters.AddWithValue("@ServiceTicketID", this._ServiceTicketID);
                        sqlCommand.Parameters.AddWithValue("@InvoiceDate", Conversions.ToDate(this.AxAeEntrybox9.Value).ToShortDateString());
                        sqlCommand.Parameters.AddWithValue("@PaymentType", this.AxAeEntryBox7.Text);
                        sqlCommand.Parameters.AddWithValue("@InvoiceAmount", this.AxAeEntryBox8.Value);
                        sqlCommand.Parameters.AddWithValue("@Tax", this.AxAeEntryBox10.Value);
                        sqlCommand.Parameters.AddWithValue("@DueBy", Conversions.ToDate(this.AxAeEntrybox6.Value).ToShortDateString());
                        sqlCommand.Parameters.AddWithValue("@UserID", Functions.UserID);
                        sqlCommand.Parameters.AddWithValue("@SpecialText", this.TextBoxEx2.Text);
                        sqlCommand.Parameters.AddWithValue("@InvoicePrefix", invoicePrefix);
                        sqlCommand.Parameters.AddWithValue("@InvoiceCount", invoiceCount);
                        sqlCommand.Parameters.AddWithValue("@QBInvoice", Conversions.ToShort(Interaction.IIf(this.chkQB.Checked, 1, 0)));
                        sqlCommand.Parameters.AddWithValue("@FullyBilled", Conversions.ToDouble(this.AxAeEntryBox3.Value) == 100.0 ? 1 : 0);
                        // ExecuteScalar returns the new record ID; storing it in _InvoiceID
                        // switches the control to update mode. Parameters are cleared so the
                        // command can be reused below.
                        paymentID = Conversions.ToInteger(sqlCommand.ExecuteScalar());
                        sqlCommand.Parameters.Clear();
                        this._InvoiceID = paymentID;
                    }
                    else
                    {
                        // Typed-number path; the billing date is parsed from the editor text and
                        // formatted as a short date.
                        sqlCommand.CommandText = "InsertBillingInvNum @ServiceTicketID, @InvoiceDate, @PaymentType, @InvoiceAmount, @Tax, @DueBy, @UserID, @SpecialText, @InvoiceNumber, @QBInvoice, @FullyBilled";
                        sqlCommand.Parameters.AddWithValue("@ServiceTicketID", this._ServiceTicketID);
                        sqlCommand.Parameters.AddWithValue("@InvoiceDate", Strings.FormatDateTime(Conversions.ToDate(this.AxAeEntrybox9.Text), DateFormat.ShortDate));
                        sqlCommand.Parameters.AddWithValue("@PaymentType", this.AxAeEntryBox7.Text);
                        sqlCommand.Parameters.AddWithValue("@InvoiceAmount", this.AxAeEntryBox8.Value);
                        sqlCommand.Parameters.AddWithValue("@Tax", this.AxAeEntryBox10.Value);
                        sqlCommand.Parameters.AddWithValue("@DueBy", Conversions.ToDate(this.AxAeEntrybox6.Value).ToShortDateString());
                        sqlCommand.Parameters.AddWithValue("@UserID", Functions.UserID);
                        sqlCommand.Parameters.AddWithValue("@SpecialText", this.TextBoxEx2.Text);
                        sqlCommand.Parameters.AddWithValue("@InvoiceNumber", this.TextBoxEx1.Text);
                        sqlCommand.Parameters.AddWithValue("@QBInvoice", Conversions.ToShort(Interaction.IIf(this.chkQB.Checked, 1, 0)));
                        sqlCommand.Parameters.AddWithValue("@FullyBilled", Conversions.ToDouble(this.AxAeEntryBox3.Value) == 100.0 ? 1 : 0);
                        paymentID = Conversions.ToInteger(sqlCommand.ExecuteScalar());
                        sqlCommand.Parameters.Clear();
                        this._InvoiceID = paymentID;
                        // AND binds tighter than OR, so this reads (ticket and InvoiceNumber = '')
                        // or (ticket and InvoiceNumber IS NULL): any record of the ticket saved
                        // with a blank number gets its ProjectPaymentID as its number.
                        sqlCommand.CommandText = "Update ProjectPayments set InvoiceNumber = ProjectPaymentID where ServiceTicketID = " + this._ServiceTicketID.ToString() + " and InvoiceNumber = '' or ServiceTicketID = " + this._ServiceTicketID.ToString() + " and invoicenumber is null";
                        sqlCommand.ExecuteNonQuery();
                    }
                }
                else
                {
                    // Existing record: UpdateBilling4 also stores ShowPartNumber, which neither
                    // insert command receives.
                    paymentID = this._InvoiceID;
                    sqlCommand.CommandText = "UpdateBilling4 @InvoiceID, @InvoiceDate, @PaymentType, @InvoiceAmount, @Tax, @DueBy, @InvoiceNumber, @SpecialText, @QBInvoice, @ShowPartNumber";
                    sqlCommand.Parameters.AddWithValue("@InvoiceID", this._InvoiceID);
                    sqlCommand.Parameters.AddWithValue("@InvoiceDate", Strings.FormatDateTime(Conversions.ToDate(this.AxAeEntrybox9.Text), DateFormat.ShortDate));
                    sqlCommand.Parameters.AddWithValue("@PaymentType", this.AxAeEntryBox7.Text);
                    sqlCommand.Parameters.AddWithValue("@InvoiceAmount", this.AxAeEntryBox8.Value);
                    sqlCommand.Parameters.AddWithValue("@Tax", this.AxAeEntryBox10.Value);
                    sqlCommand.Parameters.AddWithValue("@DueBy", Conversions.ToDate(this.AxAeEntrybox6.Value).ToShortDateString());
                    sqlCommand.Parameters.AddWithValue("@InvoiceNumber", this.TextBoxEx1.Text);
                    sqlCommand.Parameters.AddWithValue("@SpecialText", this.TextBoxEx2.Text);
                    sqlCommand.Parameters.AddWithValue("@QBInvoice", Conversions.ToShort(Interaction.IIf(this.chkQB.Checked, 1, 0)));
                    sqlCommand.Parameters.AddWithValue("@ShowPartNumber", (int)this.CheckBoxEx2.CheckState);
                    sqlCommand.ExecuteNonQuery();
                    sqlCommand.Parameters.Clear();
                    // This placeholder differs from the "[Use Ticket Number]" text used for
                    // inserts. The count here already includes the current record, and with the
                    // empty prefix the number becomes "-" plus the count, such as "-3" for three
                    // records.
                    if (Operators.CompareString(this.TextBoxEx1.Text, "[Use Job Number]", false) == 0)
                    {
                        sqlCommand.CommandText = "select count(ProjectPaymentID) from Projectpayments where ServiceTicketID = " + this._ServiceTicketID.ToString();
                        string invoiceCount = sqlCommand.ExecuteScalar().ToString();
                        sqlCommand.CommandText = string.Concat(new string[]
                        {
                            "Update ProjectPayments set InvoiceNumber = '",
                            invoicePrefix,
                            "-",
                            invoiceCount,
                            "' where projectpaymentID = ",
                            this._InvoiceID.ToString()
                        });
                        sqlCommand.ExecuteNonQuery();
                    }
                }
                // Once saved, the deposit, discount and credit buttons are enabled, as in the edit
                // constructor.
                this.txtDeposits.ButtonsLeft[0].Enabled = true;
                this.txtDiscounts.ButtonsLeft[0].Enabled = true;
                this.txtCredits.ButtonsLeft[0].Enabled = true;
                if (this.Panel1.Visible)
                {
                    this.CheckBoxEx1.Enabled = Functions.CompanyUsesQuickbooks;
                    // The chosen sales tax item is saved with its own update after the header.
                    if (this.cboSalesTaxItem.SelectedIndex > -1)
                    {
                        sqlCommand.CommandText = "Update ProjectPayments set QBSalesTaxItem = @QBSalesTaxItem where ProjectPaymentID = " + this._InvoiceID.ToString();
                        sqlCommand.Parameters.AddWithValue("@QBSalesTaxItem", this.cboSalesTaxItem.Value.ToString());
                        sqlCommand.ExecuteNonQuery();
                        sqlCommand.Parameters.Clear();
                    }
                    // Every existing posting of the record is deleted and rebuilt from the grid,
                    // so at save time the grid is the whole set of postings; a row no longer in
                    // GLList disappears from the database here.
                    sqlCommand.CommandText = "DELETE FROM ProjectInvoiceItemAccount WHERE InvoiceID = " + paymentID.ToString();
                    sqlCommand.ExecuteNonQuery();
                    sqlCommand.CommandText = "";
                    foreach (UltraGridRow ultraGridRow in this.aListGrid.Rows)
                    {
                        if (ultraGridRow.IsDataRow)
                        {
                            // ClassID is left out of the insert when the cell is DBNull, so the
                            // column gets no value from this statement.
                            if (ultraGridRow.Cells["ClassID"].Value != DBNull.Value)
                            {
                                sqlCommand.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, ClassID, Taxable, TaxCode) VALUES (@InvoiceID, @AccountID, @Amount, @ClassID, @Taxable, @TaxCode)";
                                sqlCommand.Parameters.AddWithValue("@ClassID", ultraGridRow.Cells["ClassID"].Value);
                            }
                            else
                            {
                                sqlCommand.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, Taxable, TaxCode) VALUES (@InvoiceID, @AccountID, @Amount, @Taxable, @TaxCode)";
                            }
                            sqlCommand.Parameters.AddWithValue("@InvoiceID", paymentID);
                            sqlCommand.Parameters.AddWithValue("@AccountID", ultraGridRow.Cells["AccountID"].Value);
                            sqlCommand.Parameters.AddWithValue("@Amount", ultraGridRow.Cells["Amount"].Value);
                            sqlCommand.Parameters.AddWithValue("@Taxable", ultraGridRow.Cells["Taxable"].Value);
                            // TaxCode is sent as a string; a DBNull cell becomes an empty string.
                            sqlCommand.Parameters.AddWithValue("@TaxCode", ultraGridRow.Cells["TaxCode"].Value.ToString());
                        }
                        // CommandText is reset for each row, so rows that are not data rows leave
                        // it empty and are skipped.
                        if (Operators.CompareString(sqlCommand.CommandText, "", false) > 0)
                        {
                            sqlCommand.ExecuteNonQuery();
                        }
                        sqlCommand.Parameters.Clear();
                        sqlCommand.CommandText = "";
                    }
                }
                sqlConnection.Close();
                // Notifies listeners that the invoice list changed.
                Subs.OnInvoiceListChanged();
                // ServiceTicketInvoiceWindow must be set for this call to succeed after a save.
                this.ServiceTicketInvoiceWindow.StartMe();
                return true;
            }
            Interaction.MsgBox("All fields are required to save a billing record.  Please make sure all fields are filled out then try saving again.", MsgBoxStyle.OkOnly, null);
            return false;
        }

        /// <summary>
        /// For a new record only, moving the billing date sets the due date ten days later; a saved
        /// record keeps its due date, and clearing the billing date leaves the due date as it is.
        /// </summary>
        private void AxAeEntryBox9_TextChanged(object sender, EventArgs e)
        {
            if (this.AxAeEntrybox9.Value != null)
            {
                SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
                SqlCommand selectCommand = new SqlCommand("", sqlConnection);
                sqlConnection.Open();
                if (this._InvoiceID == 0)
                {
                    this.AxAeEntrybox6.Value = DateAndTime.DateAdd(DateInterval.Day, 10.0, Conversions.ToDate(this.AxAeEntrybox9.Value));
                }
                sqlConnection.Close();
            }
        }

        /// <summary>
        /// Adds one account posting from glAccount, glAmount and the optional class. For a saved
        /// record the posting is inserted at once and the grid reloaded from the database; for a
        /// new record it only joins GLList and is written later by CreateInvoice. Nothing happens
        /// when no account is chosen.
        /// </summary>
        private void glApply_Click(object sender, EventArgs e)
        {
            if (this.glAccount.Value == null)
            {
                return;
            }
            this.dolApplyBreakout = false;
            SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
            SqlCommand sqlCommand = new SqlCommand();
            sqlCommand.Connection = sqlConnection;
            sqlConnection.Open();
            if (this._InvoiceID > 0)
            {
                // Class is optional: SelectedIndex -1 leaves ClassID out. Taxable starts at 0 and
                // TaxCode empty, to be set later in the grid.
                if (this.TextComboBox1.SelectedIndex == -1)
                {
                    sqlCommand.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, Taxable, TaxCode) VALUES (@InvoiceID, @AccountID, @Amount, 0, '')";
                }
                else
                {
                    sqlCommand.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, ClassID, Taxable, TaxCode) VALUES (@InvoiceID, @AccountID, @Amount, @ClassID, 0, '')";
                    sqlCommand.Parameters.AddWithValue("@ClassID", this.TextComboBox1.Value);
                }
                sqlCommand.Parameters.AddWithValue("@InvoiceID", this._InvoiceID);
                sqlCommand.Parameters.AddWithValue("@AccountID", this.glAccount.Value.ToString());
                sqlCommand.Parameters.AddWithValue("@Amount", this.glAmount.Value);
                sqlCommand.ExecuteNonQuery();
                this.glAccount.Value = null;
                this.glAmount.Value = decimal.Zero;
                // LoadAccounts rebuilds GLList, the applied total and the balances from the
                // database.
                this.LoadAccounts();
            }
            else
            {
                DataRow dataRow = this.GLList.NewRow();
                sqlCommand.CommandText = "SELECT AccountNumber, Name, AccountType FROM Accounts WHERE AccountID = @AccountID";
                sqlCommand.Parameters.AddWithValue("@AccountID", this.glAccount.Value.ToString());
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
                if (sqlDataReader.Read())
                {
                    dataRow["AccountID"] = this.glAccount.Value;
                    dataRow["Amount"] = this.glAmount.Value;
                    dataRow["AccountNum"] = Strings.RTrim(sqlDataReader["AccountNumber"].ToString());
                    dataRow["Name"] = Strings.RTrim(sqlDataReader["Name"].ToString());
                    dataRow["AccountType"] = Strings.RTrim(sqlDataReader["AccountType"].ToString());
                    // Class name and ID are copied only when class text is present; otherwise
                    // ClassID stays DBNull.
                    if (this.TextComboBox1.TextLength > 0)
                    {
                        dataRow["ClassName"] = this.TextComboBox1.Text;
                        dataRow["ClassID"] = this.TextComboBox1.Value;
                    }
                    dataRow["Taxable"] = 0;
                    dataRow["TaxCode"] = "";
                }
                sqlDataReader.Close();
                this.GLList.Rows.Add(dataRow);
                // Rebinding the grid to GLList shows the new row; GridName is set again after the
                // rebind.
                this.aListGrid.DataSource = null;
                this.aListGrid.DataSource = this.GLList;
                this.aList.GridName = "New Applied Accounts";
                decimal appliedTotal = default(decimal);
                // The applied total is the sum of data-row amounts, so postings of 200 and 110
                // give 310, which UpdateBalance subtracts from Remaining.
                foreach (UltraGridRow ultraGridRow in this.aListGrid.Rows)
                {
                    if (ultraGridRow.IsDataRow)
                    {
                        appliedTotal += Conversions.ToDecimal(ultraGridRow.Cells["Amount"].Value);
                    }
                }
                // Clears the entry fields and returns focus to the account box for the next
                // posting.
                this.glAccount.SelectedIndex = -1;
                this.glAmount.Value = decimal.Zero;
                this.glAppliedAmount.Value = appliedTotal;
                this.UpdateBalance();
                this.RemovedColumns();
                this.glAccount.Focus();
            }
            sqlConnection.Close();
            this.dolApplyBreakout = true;
        }

        /// <summary>
        /// Wraps the grid taken from aList. The setter moves the AfterCellUpdate, BeforeRowsDeleted
        /// and MouseUp handlers from the old grid to the new one, so only the current grid raises
        /// them; both accessors lock on the instance.
        /// </summary>
        internal virtual UltraGrid aListGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._aListGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._aListGrid != null)
                {
                    this._aListGrid.AfterCellUpdate -= this.aListGrid_AfterCellUpdate;
                    this._aListGrid.BeforeRowsDeleted -= this.aListGrid_BeforeRowsDeleted;
                    this._aListGrid.MouseUp -= this.aListGrid_MouseUp;
                }
                this._aListGrid = value;
                if (this._aListGrid != null)
                {
                    this._aListGrid.AfterCellUpdate += this.aListGrid_AfterCellUpdate;
                    this._aListGrid.BeforeRowsDeleted += this.aListGrid_BeforeRowsDeleted;
                    this._aListGrid.MouseUp += this.aListGrid_MouseUp;
                }
            }
        }

        /// <summary>
        /// Reloads GLList from the record's saved postings and recomputes the applied total and
        /// balances. Does nothing for an unsaved record, whose postings live only in GLList. Needs
        /// GLList and aListGrid, which InitializeQuickBooks creates.
        /// </summary>
        private void LoadAccounts()
        {
            if (this._InvoiceID > 0)
            {
                SqlConnection selectConnection = new SqlConnection(Functions.ADONet);
                SqlCommand selectCommand = new SqlCommand("", selectConnection);
                selectCommand.CommandText = "SELECT * From ProjectInvoiceItemAccountViewV7 WHERE InvoiceID = " + this._InvoiceID.ToString();
                decimal appliedTotal = default(decimal);
                // GLList is cleared before reading, so a reload replaces the rows instead of
                // appending.
                this.GLList.Rows.Clear();
                selectConnection.Open();
                SqlDataReader sqlDataReader = selectCommand.ExecuteReader();
                while (sqlDataReader.Read())
                {
                    DataRow dataRow = this.GLList.NewRow();
                    dataRow["Amount"] = sqlDataReader["Amount"];
                    dataRow["AccountID"] = sqlDataReader["AccountID"];
                    dataRow["AccountNum"] = Strings.RTrim(sqlDataReader["AccountNumber"].ToString());
                    dataRow["Name"] = Strings.RTrim(sqlDataReader["Name"].ToString());
                    dataRow["AccountType"] = Strings.RTrim(sqlDataReader["AccountType"].ToString());
                    // Running total of the amounts; postings of 200 and 110 give an applied total
                    // of 310.
                    appliedTotal += Conversions.ToDecimal(sqlDataReader["Amount"]);
                    dataRow["ClassName"] = Strings.RTrim(sqlDataReader["ClassFullName"].ToString());
                    // Null database values get the same defaults as new postings: ClassID DBNull,
                    // Taxable 0 and TaxCode empty.
                    if (!(sqlDataReader["ClassID"] is DBNull))
                    {
                        dataRow["ClassID"] = sqlDataReader["ClassID"];
                    }
                    else
                    {
                        dataRow["ClassID"] = DBNull.Value;
                    }
                    if (sqlDataReader["Taxable"] != DBNull.Value)
                    {
                        dataRow["Taxable"] = sqlDataReader["Taxable"];
                    }
                    else
                    {
                        dataRow["Taxable"] = 0;
                    }
                    if (sqlDataReader["TaxCode"] != DBNull.Value)
                    {
                        dataRow["TaxCode"] = sqlDataReader["TaxCode"];
                    }
                    else
                    {
                        dataRow["TaxCode"] = "";
                    }
                    this.GLList.Rows.Add(dataRow);
                }
                sqlDataReader.Close();
                this.aListGrid.DataSource = this.GLList;
                this.aList.GridName = "New Applied Accounts";
                this.RemovedColumns();
                selectConnection.Close();
                this.glAppliedAmount.Value = appliedTotal;
                this.UpdateBalance();
            }
        }

        /// <summary>
        /// Deletes the selected postings, and only when at least one is selected and the user
        /// answers Yes: for a saved record it removes them from the database first, then from the
        /// grid, then recomputes the applied total and balances.
        /// </summary>
        private void glDelete_Click(object sender, EventArgs e)
        {
            this.dolApplyBreakout = false;
            if (this.aListGrid.Selected.Rows.Count > 0 & Interaction.MsgBox("Are you sure you want to delete these items", MsgBoxStyle.YesNo, null) == MsgBoxResult.Yes)
            {
                SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.Connection = sqlConnection;
                sqlConnection.Open();
                foreach (UltraGridRow ultraGridRow in this.aListGrid.Selected.Rows)
                {
                    UltraGridRow ultraGridRow2 = ultraGridRow;
                    if (ultraGridRow2.IsDataRow)
                    {
                        if (this._InvoiceID > 0)
                        {
                            if (ultraGridRow2.IsDataRow)
                            {
                                // Matching on InvoiceID and AccountID removes every posting to
                                // that account on the record, not only the selected row.
                                sqlCommand.CommandText = "DELETE FROM ProjectInvoiceItemAccount WHERE InvoiceID = " + this._InvoiceID.ToString() + " AND AccountID = " + ultraGridRow2.Cells["AccountID"].Value.ToString();
                                sqlCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // deletingFromButton lets aListGrid_BeforeRowsDeleted allow this delete, and
                // finally clears it even if the delete throws; the false argument suppresses the
                // grid's own prompt.
                this.deletingFromButton = true;
                try
                {
                    this.aListGrid.DeleteSelectedRows(false);
                }
                finally
                {
                    this.deletingFromButton = false;
                }
                this.aListGrid.DataBind();
                decimal appliedTotal = default(decimal);
                // The applied total is summed again from the rows that remain.
                foreach (UltraGridRow ultraGridRow3 in this.aListGrid.Rows)
                {
                    UltraGridRow ultraGridRow2 = ultraGridRow3;
                    if (ultraGridRow2.IsDataRow)
                    {
                        appliedTotal += Conversions.ToDecimal(ultraGridRow2.Cells["Amount"].Value);
                    }
                }
                this.glAppliedAmount.Value = appliedTotal;
                this.UpdateBalance();
            }
            this.dolApplyBreakout = true;
        }

        private void ApplyBreakout()
        {
            try
            {
                if (this._InvoiceID == 0 && this.dolApplyBreakout && Conversions.ToDouble(this.AxAeEntryBox3.Value) > 0.0 && this.Panel1.Visible)
                {
                }
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
            }
        }

        /// <summary>
        /// Sent To Accounting is saved at once for a saved record, writing CheckState as its
        /// integer value.
        /// </summary>
        private void CheckBoxEx1_CheckedChanged(object sender, EventArgs e)
        {
            if (this._InvoiceID > 0)
            {
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.CommandText = "Update Projectpayments set SentToAccounting = " + ((int)this.CheckBoxEx1.CheckState).ToString() + " where ProjectpaymentID = " + this._InvoiceID.ToString();
                Subs.PerformUpdateQry(sqlCommand);
            }
        }

        /// <summary>
        /// Opens the text builder as a tool window bound to TextBoxEx2, so the special text can be
        /// composed there.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            NewScopeBuilder f = new NewScopeBuilder(this.TextBoxEx2, "", "ServiceTicketInvoice");
            Subs.AddV7ToolWindow(f, "Project Invoice Text Builder");
        }

        /// <summary>
        /// Save and Print: after a successful save, runs the ServiceTicketInvoice report with the
        /// user, record and ticket IDs and default dates, then closes the hosting form; the form
        /// stays open if _InvoiceID is not positive.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (this.CreateInvoice())
            {
                if (this._InvoiceID > 0)
                {
                    frmReport frmReport = new frmReport();
                    frmReport.Initialize();
                    frmReport.RunReport("ServiceTicketInvoice", Functions.UserID.ToString(), this._InvoiceID.ToString(), this._ServiceTicketID.ToString(), default(DateTime), default(DateTime));
                    this.ParentForm.Close();
                }
            }
        }

        /// <summary>
        /// Applies the class picked in the popup to every selected data posting: saved records get
        /// a database update matched on AccountID, and the grid cells change in either case.
        /// Resetting SelectedIndex to -1 lets the same class be picked again, and any nested call
        /// from the reset stops at the guard.
        /// </summary>
        private void cboClass_SelectionChanged(object sender, EventArgs e)
        {
            if (this.cboClass.SelectedIndex > -1)
            {
                SqlCommand sqlCommand = new SqlCommand();
                foreach (UltraGridRow ultraGridRow in this.aListGrid.Selected.Rows)
                {
                    if (ultraGridRow.IsDataRow)
                    {
                        if (this._InvoiceID > 0)
                        {
                            sqlCommand.CommandText = "Update ProjectInvoiceItemAccount set ClassID = " + this.cboClass.Value.ToString() + " where InvoiceID = " + this._InvoiceID.ToString() + " and AccountID = " + ultraGridRow.Cells["AccountID"].Value.ToString();
                            Subs.PerformUpdateQry(sqlCommand);
                        }
                        ultraGridRow.Cells["ClassID"].Value = this.cboClass.Value;
                        ultraGridRow.Cells["ClassName"].Value = this.cboClass.Text;
                    }
                }
                this.cboClass.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Enter in the amount box applies the posting, but only for a nonzero amount.
        /// </summary>
        private void glAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.glAmount.Value != decimal.Zero)
                {
                    this.glApply.PerformClick();
                }
            }
        }

        /// <summary>
        /// Saves without closing; failures are reported by CreateInvoice's message boxes.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            this.CreateInvoice();
        }

        /// <summary>
        /// Deposits, discounts and credits feed Amount Due, so each of their changes refreshes the
        /// totals.
        /// </summary>
        private void txtDeposits_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateBalance();
        }

        private void txtCredits_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateBalance();
        }

        private void txtDiscounts_ValueChanged(object sender, EventArgs e)
        {
            this.UpdateBalance();
        }

        /// <summary>
        /// Replaces the account of every selected data posting with the popup choice. The database
        /// update matches the old AccountID, read from the cell before the cell is overwritten, so
        /// this order must hold. Name receives the combo's display text, which can include the
        /// account number, and Update commits the edit to GLList.
        /// </summary>
        private void cboAccount_SelectionChanged(object sender, EventArgs e)
        {
            if (this.cboAccount.SelectedIndex > -1)
            {
                SqlCommand sqlCommand = new SqlCommand();
                foreach (UltraGridRow ultraGridRow in this.aListGrid.Selected.Rows)
                {
                    if (ultraGridRow.IsDataRow)
                    {
                        if (this._InvoiceID > 0)
                        {
                            sqlCommand.CommandText = "Update ProjectInvoiceItemAccount set Accountid = " + this.cboAccount.Value.ToString() + " where InvoiceID = " + this._InvoiceID.ToString() + " and AccountID = " + ultraGridRow.Cells["AccountID"].Value.ToString();
                            Subs.PerformUpdateQry(sqlCommand);
                        }
                        ultraGridRow.Cells["AccountID"].Value = this.cboAccount.Value;
                        ultraGridRow.Cells["Name"].Value = this.cboAccount.Text;
                        ultraGridRow.Update();
                    }
                }
                this.cboAccount.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Percent of balance changed: Amount = _Total × percent / 100 and Tax = open tax × percent
        /// / 100. Example: _Total 620 at 50 percent gives Amount 310, and open tax 60 gives Tax 30.
        /// The Amount and Tax handlers are detached so these writes do not recalculate the percent.
        /// </summary>
        private void AxAeEntryBox3_ValueChanged(object sender, EventArgs e)
        {
            this.AxAeEntryBox8.ValueChanged -= this.AxAeEntryBox8_Change;
            this.AxAeEntryBox10.ValueChanged -= this.AxAeEntryBox10_Changed;
            this.AxAeEntryBox8.Value = (decimal)(this._Total * (double)(Conversions.ToDecimal(this.AxAeEntryBox3.Value) / 100m));
            this.AxAeEntryBox10.Value = (decimal)((this._TotalTax - this._TotalInvoicedTax) * (Conversions.ToDouble(this.AxAeEntryBox3.Value) / 100.0));
            this.AxAeEntryBox8.ValueChanged += this.AxAeEntryBox8_Change;
            this.AxAeEntryBox10.ValueChanged += this.AxAeEntryBox10_Changed;
            this.ApplyBreakout();
            this.UpdateBalance();
        }

        /// <summary>
        /// Saves Taxable and TaxCode edits straight to the posting matched by _InvoiceID and
        /// AccountID; other columns, including ClassID and Name set by the popup handlers, are
        /// ignored here. For an unsaved record the edits reach the database when CreateInvoice
        /// reinserts every grid row.
        /// </summary>
        private void aListGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Taxable" && e.Cell.Value != DBNull.Value)
            {
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.CommandText = "Update ProjectInvoiceItemAccount set Taxable = " + e.Cell.Value.ToString() + " where InvoiceID = " + this._InvoiceID.ToString() + " and AccountID = " + e.Cell.Row.Cells["AccountID"].Value.ToString();
                Subs.PerformUpdateQry(sqlCommand);
            }
            else if (e.Cell.Column.Key == "TaxCode" && e.Cell.Value != DBNull.Value)
            {
                SqlCommand sqlCommand2 = new SqlCommand();
                sqlCommand2.CommandText = "Update ProjectInvoiceItemAccount set TaxCode = @TaxCode where InvoiceID = " + this._InvoiceID.ToString() + " and AccountID = " + e.Cell.Row.Cells["AccountID"].Value.ToString();
                sqlCommand2.Parameters.AddWithValue("@TaxCode", e.Cell.Value.ToString());
                Subs.PerformUpdateQry(sqlCommand2);
            }
        }

        /// <summary>
        /// Grid-level deletes not started by glDelete are cancelled so that deletion goes only
        /// through glDelete, which also cleans up the database and totals.
        /// </summary>
        private void aListGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            if (this.deletingFromButton)
            {
                return;
            }
            Interaction.MsgBox("Please use the delete button below this grid to delete account postings.", MsgBoxStyle.OkOnly, null);
            // Cancelling leaves the rows in both the grid and GLList.
            e.Cancel = true;
        }

        /// <summary>
        /// Shows the class and account popup menu on a right-click, but only when aList reports no
        /// current column and a current data row.
        /// </summary>
        private void aListGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.aList.currentColumn == null)
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (this.aList.currentRow != null && this.aList.currentRow.IsDataRow)
                    {
                        this.UltraToolbarsManager1.ShowPopup("ClassContextMenu", this.aListGrid);
                    }
                }
            }
        }

        /// <summary>
        /// % of Order: Amount becomes that share of _TotalSale, refused when it would exceed the
        /// open balance _Total. Example: with _TotalSale 1000 and _Total 620, 70 percent gives 700
        /// and is refused; 50 percent gives Amount 500, Tax 60 × 0.5 = 30, and a percent of balance
        /// of 500 / 620 × 100 ≈ 80.65.
        /// </summary>
        private void TextBoxEx3_ValueChanged(object sender, EventArgs e)
        {
            if (this._TotalSale * (Conversions.ToDouble(this.TextBoxEx3.Value) / 100.0) > this._Total)
            {
                Interaction.MsgBox("Percent of order chosen would be billing more than is owed.  Please try again.", MsgBoxStyle.Exclamation, null);
                // A refused value stays in the box, selected for retyping, and Amount and Tax keep
                // their previous values.
                this.TextBoxEx3.SelectAll();
            }
            else
            {
                // All three handlers are detached so these writes do not trigger one another's
                // recalculation.
                this.AxAeEntryBox8.ValueChanged -= this.AxAeEntryBox8_Change;
                this.AxAeEntryBox10.ValueChanged -= this.AxAeEntryBox10_Changed;
                this.AxAeEntryBox3.ValueChanged -= this.AxAeEntryBox3_ValueChanged;
                this.AxAeEntryBox8.Value = (decimal)(this._TotalSale * (Conversions.ToDouble(this.TextBoxEx3.Value) / 100.0));
                this.AxAeEntryBox10.Value = (decimal)((this._TotalTax - this._TotalInvoicedTax) * (Conversions.ToDouble(this.TextBoxEx3.Value) / 100.0));
                if (this._InvoiceTotal > 0.0)
                {
                    this.AxAeEntryBox3.Value = Conversions.ToDouble(this.AxAeEntryBox8.Value) / this._Total * 100.0;
                }
                else
                {
                    this.AxAeEntryBox3.Value = Conversions.ToDouble(this.AxAeEntryBox8.Value) / this._Total * 100.0;
                }
                this.AxAeEntryBox8.ValueChanged += this.AxAeEntryBox8_Change;
                this.AxAeEntryBox10.ValueChanged += this.AxAeEntryBox10_Changed;
                this.AxAeEntryBox3.ValueChanged += this.AxAeEntryBox3_ValueChanged;
                this.UpdateBalance();
                this.ApplyBreakout();
            }
        }

        private void chkQB_CheckedChanged(object sender, EventArgs e)
        {
            if (this._InvoiceID > 0)
            {
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.CommandText = "Update Projectpayments set QBInvoice = " + ((int)this.chkQB.CheckState).ToString() + " where ProjectpaymentID = " + this._InvoiceID.ToString();
                Subs.PerformUpdateQry(sqlCommand);
            }
        }

        /// <summary>
        /// Stores the part-number choice as a per-user setting, which the new-record constructor
        /// reads as its default.
        /// </summary>
        private void CheckBoxEx2_CheckedChanged(object sender, EventArgs e)
        {
            Interaction.SaveSetting("mirevik", "Startup", "PartsOnInvoice", ((int)this.CheckBoxEx2.CheckState).ToString());
        }

        /// <summary>
        /// Column hiding runs on Load, after the grid has been bound.
        /// </summary>
        private void ProjectInvoice_Load(object sender, EventArgs e)
        {
            this.RemovedColumns();
        }

        /// <summary>
        /// Fits the posting area to the loaded lists. With classes, the Class label gets an
        /// asterisk; without them, the class combo, the Set QB Class tool and the ClassName and
        /// ClassID columns are hidden, along with AccountNum when HideAccountNumber is set. Taxable
        /// and TaxCode are shown and editable only with qbTax. Relies on aListGrid and its
        /// AccountList band from InitializeQuickBooks.
        /// </summary>
        public void RemovedColumns()
        {
            if (this.TextComboBox1.Items.Count > 0)
            {
                this.UltraLabel14.Text += " *";
            }
            else
            {
                this.UltraLabel14.Visible = false;
                this.TextComboBox1.Visible = false;
                this.UltraToolbarsManager1.Tools["Set QB Class"].SharedProps.Visible = false;
                this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassName"].Hidden = true;
                this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassName"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassID"].Hidden = true;
                this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["ClassID"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                if (this.HideAccountNumber)
                {
                    this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["AccountNum"].Hidden = true;
                    this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["AccountNum"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                }
            }
            if (!this.qbTax)
            {
                this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["Taxable"].Hidden = true;
                this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["Taxable"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["TaxCode"].Hidden = true;
                this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["TaxCode"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            }
            else
            {
                this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["Taxable"].Hidden = false;
                this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["Taxable"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.False;
                this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["TaxCode"].Hidden = false;
                this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["TaxCode"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.False;
                this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["TaxCode"].CellActivation = Activation.AllowEdit;
                this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["TaxCode"].CellClickAction = CellClickAction.Edit;
                this.aListGrid.DisplayLayout.Bands["AccountList"].Columns["TaxCode"].EditorComponent = this.cboTaxCode;
            }
        }

        private IContainer components;

        internal UltraLabel UltraLabel18;

        internal Panel ProjectInvoice_Fill_Panel;

        internal UltraNumericEditor TextBoxEx3;

        internal UltraNumericEditor AxAeEntryBox3;

        internal UltraComboEditor cboAccount;

        internal UltraButton UltraButton1;

        internal UltraLabel UltraLabel17;

        internal UltraCurrencyEditor txtCredits;

        internal UltraLabel UltraLabel16;

        internal UltraCurrencyEditor txtDiscounts;

        internal UltraLabel UltraLabel21;

        internal UltraCurrencyEditor txtDeposits;

        internal UltraLabel UltraLabel20;

        internal UltraCurrencyEditor txtNewBalance;

        internal UltraButton Button1;

        internal UltraButton Button5;

        internal UltraButton Button2;

        internal UltraCheckEditor CheckBoxEx2;

        internal UltraLabel UltraLabel10;

        internal UltraTextEditor TextBoxEx2;

        internal UltraDateTimeEditor AxAeEntrybox6;

        internal UltraLabel UltraLabel9;

        internal UltraLabel UltraLabel8;

        internal UltraCurrencyEditor AxAeEntryBox10;

        internal UltraLabel UltraLabel7;

        internal UltraCurrencyEditor AxAeEntryBox8;

        internal UltraLabel UltraLabel6;

        internal UltraLabel UltraLabel5;

        internal UltraComboEditor AxAeEntryBox7;

        internal UltraLabel UltraLabel3;

        internal UltraDateTimeEditor AxAeEntrybox9;

        internal UltraLabel UltraLabel4;

        internal UltraTextEditor TextBoxEx1;

        internal UltraLabel UltraLabel1;

        internal Panel Panel1;

        internal UltraComboEditor cboClass;

        internal UltraButton glDelete;

        internal UltraButton glApply;

        internal UltraLabel UltraLabel15;

        internal UltraCurrencyEditor glAmount;

        internal UltraComboEditor TextComboBox1;

        internal UltraLabel UltraLabel14;

        internal UltraComboEditor glAccount;

        internal UltraLabel UltraLabel13;

        internal UltraCurrencyEditor glTotalAmount;

        internal UltraLabel UltraLabel11;

        internal UltraCurrencyEditor glAppliedAmount;

        internal UltraCheckEditor CheckBoxEx1;

        internal UltraCheckEditor chkQB;

        internal Panel Panel2;

        internal UltraToolbarsManager UltraToolbarsManager1;

        internal UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Left;

        internal UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Right;

        internal UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Top;

        internal UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Bottom;

        internal UltraComboEditor cboTaxCode;

        internal UltraLabel lblSalesTaxItem;

        internal UltraComboEditor cboSalesTaxItem;

        private int _PendingInvoiceID;

        /// <summary>
        /// Amount already invoiced on the ticket, rounded to cents; subtracted when forming _Total.
        /// </summary>
        private double _InvoiceTotal;

        /// <summary>
        /// The ticket's total tax; the open tax used for new amounts is _TotalTax −
        /// _TotalInvoicedTax.
        /// </summary>
        private double _TotalTax;

        /// <summary>
        /// The ticket's sale figure; the % of Order box takes its share of this value.
        /// </summary>
        private double _TotalSale;

        private int _ServiceTicketID;

        private double _OrderSale;

        /// <summary>
        /// Open balance, _TotalSale − _InvoiceTotal + _TotalInvoicedTax; the divisor of every
        /// percent-of-balance calculation.
        /// </summary>
        private double _Total;

        private double _TotalInvoicedTax;

        /// <summary>
        /// 0 for an unsaved record, otherwise the ProjectPaymentID; decides insert versus update
        /// and whether handlers write to the database.
        /// </summary>
        private int _InvoiceID;

        private bool Perform;

        private bool _sentToQB;

        private int _currentGLID;

        private Hashtable glPostings;

        /// <summary>
        /// Switched off during save, apply and delete and back on afterwards; read by
        /// ApplyBreakout.
        /// </summary>
        private bool dolApplyBreakout;

        /// <summary>
        /// Set by InitializeQuickBooks from the division's UseQBTax; controls the tax columns, the
        /// sales tax item requirement and whether Remaining includes tax.
        /// </summary>
        private bool qbTax;

        /// <summary>
        /// Set when any account loads with an empty column 1; RemovedColumns then hides the
        /// AccountNum column.
        /// </summary>
        private bool HideAccountNumber;

        /// <summary>
        /// Selects which accounts, classes, tax codes and division settings are loaded.
        /// </summary>
        private int CorpDivID;

        private ServiceTicketPayments ServiceTicketInvoiceWindow;

        /// <summary>
        /// Grid wrapper hosted in Panel2, created once by InitializeQuickBooks.
        /// </summary>
        private GridTemplate aList;

        private UltraGrid _aListGrid;

        /// <summary>
        /// Postings shown in the grid; for a new record this is the only copy until CreateInvoice
        /// writes it.
        /// </summary>
        private DataTable GLList;

        /// <summary>
        /// Default class of the granted division matching CorpDivID, set only when the posting
        /// panel is shown; stays 0 and empty when no division matches.
        /// </summary>
        public int DefClass;

        public string DefClassText;

        /// <summary>
        /// Set when the division's UseQBOnline is 1; lifts the sales tax item requirement in
        /// CreateInvoice.
        /// </summary>
        private bool useQBO;

        /// <summary>
        /// True only while glDelete_Click deletes grid rows, so aListGrid_BeforeRowsDeleted lets
        /// that delete through.
        /// </summary>
        private bool deletingFromButton;
    }
}
