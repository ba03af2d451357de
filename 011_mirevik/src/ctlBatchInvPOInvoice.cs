/*
 * Provides a WinForms control for entering a vendor invoice against a purchase order chosen in
 * cboOrder. The invoice amount is split across general-ledger accounts and optional classes, the
 * acknowledgements it covers are marked, and freight cost is spread onto inventory stock items.
 * Choosing an order calls startnew, sets POID and CorporateDivisionID from the combo value, and
 * loads that order's unassigned acknowledgements into AppliedAcksGrid. While POInvoiceID is 0,
 * account lines live only in the GLList table behind aListGrid; once CreateInvoice has stored the
 * invoice and set POInvoiceID, edits go straight to ProjectVendorInvoiceItemAccount.
 * ReCalcRemaining and FigureApplied keep the totals in step whenever amounts, lines or
 * acknowledgement checks change.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using jalvoTec.BusinessObjects;
using static mirevik.em7User;


namespace mirevik
{
    /// <summary>
    /// Designer-built invoice entry control. The left side holds the order picker, remit-to panel
    /// and header fields. Panel1 on the right holds the account split; the designer disables it,
    /// and only LoadQBAccountList can enable it. Along the bottom, the acknowledgement grid sits
    /// beside the freight box, with the two save buttons below.
    /// </summary>
    [DesignerGenerated()]
    public class ctlBatchInvPOInvoice : UserControl
    {
        /// <summary>
        /// Container for components that need disposal with the control; the toolbars manager is
        /// created with it, so Dispose releases them together.
        /// </summary>
        private IContainer components;

        //UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes the base control dispose even if releasing the components
            // throws.
            try
            {
                // Components are released only on an explicit Dispose, when disposing is true and
                // the container was created.
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new Container();
            var _Text1_2 = new ValueListItem();
            var _Text2_2 = new ValueListItem();
            var _Text3_2 = new ValueListItem();
            var _Appearance19_1 = new Infragistics.Win.Appearance();
            var _Appearance11_1 = new Infragistics.Win.Appearance();
            var _Appearance24_1 = new Infragistics.Win.Appearance();
            var _Appearance23_1 = new Infragistics.Win.Appearance();
            var _Appearance27_1 = new Infragistics.Win.Appearance();
            var _Appearance26_1 = new Infragistics.Win.Appearance();
            var _Appearance17_1 = new Infragistics.Win.Appearance();
            var ClassContextMenu = new PopupMenuTool("ClassContextMenu");
            var QBAccount = new PopupControlContainerTool("QBAccount");
            var SetQBClass = new PopupControlContainerTool("Set QB Class");
            var SetQBClass1 = new PopupControlContainerTool("Set QB Class");
            var QBAccount1 = new PopupControlContainerTool("QBAccount");
            var _Appearance2_1 = new Infragistics.Win.Appearance();
            var _Appearance5_1 = new Infragistics.Win.Appearance();
            AxAeEntrybox2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            AxAeEntrybox2.Leave += new EventHandler(AxAeEntrybox2_Leave);
            cboClass = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboClass.SelectionChanged += new EventHandler(cboClass_SelectionChanged);
            Panel4 = new Panel();
            Panel5 = new Panel();
            UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            pnlAckGrid = new Panel();
            UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            Panel6 = new Panel();
            GroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            btnApplyFreight = new Infragistics.Win.Misc.UltraButton();
            btnApplyFreight.Click += new EventHandler(btnApplyFreight_Click);
            UltraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            txtFreight = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            Label25 = new Infragistics.Win.Misc.UltraLabel();
            glDelete = new Infragistics.Win.Misc.UltraButton();
            glDelete.Click += new EventHandler(glDelete_Click);
            glApply = new Infragistics.Win.Misc.UltraButton();
            glApply.Click += new EventHandler(glApply_Click);
            cboAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboAccount.SelectionChanged += new EventHandler(cboAccount_SelectionChanged);
            Panel1 = new Panel();
            chkRemoveFromBatch = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            glAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            glAmount.KeyDown += new KeyEventHandler(glAmount_KeyDown);
            cboClassList = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            glAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            glTotalAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            glAppliedAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            CheckBoxEx1.CheckedChanged += new System.EventHandler(CheckBoxEx1_CheckedChanged_1);
            chkQB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkQB.CheckedChanged += new System.EventHandler(CheckBoxEx1_CheckedChanged);
            Panel2 = new Panel();
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            pnlRemitTo = new Panel();
            Button1 = new Infragistics.Win.Misc.UltraButton();
            Button1.Click += new EventHandler(Button1_Click);
            UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            UltraCurrencyEditor2 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            curRemainingAmt = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            ProjectInvoice_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ProjectInvoice_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ProjectInvoice_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ProjectInvoice_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            curAckAmt = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            txtPaidOn = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraCurrencyEditor1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            AxAeEntryBox4.ValueChanged += new EventHandler(AxAeEntryBox3_ValueChanged);
            UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            AxAeEntryBox3.ValueChanged += new EventHandler(AxAeEntryBox3_ValueChanged);
            AxAeEntrybox6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ctlBatchInvPOInvoice_Fill_Panel = new Panel();
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new EventHandler(UltraButton1_Click);
            cboOrder = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboOrder.SelectionChanged += new EventHandler(cboOrder_SelectionChanged);
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboClass).BeginInit();
            Panel4.SuspendLayout();
            Panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraGroupBox1).BeginInit();
            UltraGroupBox1.SuspendLayout();
            Panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GroupBox4).BeginInit();
            GroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraOptionSet1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFreight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboAccount).BeginInit();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkRemoveFromBatch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)glAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboClassList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)glAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)glTotalAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)glAppliedAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckBoxEx1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkQB).BeginInit();
            Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraCurrencyEditor2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)curRemainingAmt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)curAckAmt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPaidOn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraCurrencyEditor1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox6).BeginInit();
            ctlBatchInvPOInvoice_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboOrder).BeginInit();
            SuspendLayout();
            // 
            // AxAeEntrybox2
            // 
            this.AxAeEntrybox2.AutoSize = false;
            this.AxAeEntrybox2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox2.Location = new System.Drawing.Point(121, 206);
            this.AxAeEntrybox2.Name = "AxAeEntrybox2";
            this.AxAeEntrybox2.Size = new System.Drawing.Size(138, 20);
            this.AxAeEntrybox2.TabIndex = 429;
            this.AxAeEntrybox2.Value = null;
            // 
            // cboClass
            // 
            this.cboClass.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboClass.AutoSize = false;
            this.cboClass.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboClass.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboClass.Location = new System.Drawing.Point(88, 152);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new System.Drawing.Size(190, 21);
            this.cboClass.TabIndex = 392;
            // 
            // Panel4
            // 
            this.Panel4.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.Panel4.Controls.Add(this.Panel5);
            this.Panel4.Controls.Add(this.UltraSplitter1);
            this.Panel4.Controls.Add(this.Panel6);
            this.Panel4.Location = new System.Drawing.Point(3, 364);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new System.Drawing.Size(770, 149);
            this.Panel4.TabIndex = 451;
            // 
            // Panel5
            // 
            this.Panel5.Controls.Add(this.UltraGroupBox1);
            this.Panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel5.Location = new System.Drawing.Point(0, 0);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(518, 149);
            this.Panel5.TabIndex = 410;
            // 
            // UltraGroupBox1
            // 
            this.UltraGroupBox1.Controls.Add(this.pnlAckGrid);
            this.UltraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.UltraGroupBox1.Name = "UltraGroupBox1";
            this.UltraGroupBox1.Size = new System.Drawing.Size(518, 149);
            this.UltraGroupBox1.TabIndex = 409;
            this.UltraGroupBox1.Text = "Acknowledgements (Check Apply To Assign To This Invoice)";
            // 
            // pnlAckGrid
            // 
            this.pnlAckGrid.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.pnlAckGrid.Location = new System.Drawing.Point(7, 23);
            this.pnlAckGrid.Name = "pnlAckGrid";
            this.pnlAckGrid.Size = new System.Drawing.Size(505, 120);
            this.pnlAckGrid.TabIndex = 0;
            // 
            // UltraSplitter1
            // 
            this.UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.UltraSplitter1.Location = new System.Drawing.Point(518, 0);
            this.UltraSplitter1.Name = "UltraSplitter1";
            this.UltraSplitter1.RestoreExtent = 228;
            this.UltraSplitter1.Size = new System.Drawing.Size(6, 149);
            this.UltraSplitter1.TabIndex = 412;
            // 
            // Panel6
            // 
            this.Panel6.Controls.Add(this.GroupBox4);
            this.Panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel6.Location = new System.Drawing.Point(524, 0);
            this.Panel6.Name = "Panel6";
            this.Panel6.Size = new System.Drawing.Size(246, 149);
            this.Panel6.TabIndex = 411;
            // 
            // GroupBox4
            // 
            this.GroupBox4.Controls.Add(this.btnApplyFreight);
            this.GroupBox4.Controls.Add(this.UltraOptionSet1);
            this.GroupBox4.Controls.Add(this.txtFreight);
            this.GroupBox4.Controls.Add(this.Label25);
            this.GroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox4.Location = new System.Drawing.Point(0, 0);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(246, 149);
            this.GroupBox4.TabIndex = 110;
            this.GroupBox4.Text = "Apply Freight To Inventory By This Method";
            // 
            // btnApplyFreight
            // 
            this.btnApplyFreight.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnApplyFreight.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.btnApplyFreight.Location = new System.Drawing.Point(186, 121);
            this.btnApplyFreight.Name = "btnApplyFreight";
            this.btnApplyFreight.ShowFocusRect = false;
            this.btnApplyFreight.Size = new System.Drawing.Size(55, 22);
            this.btnApplyFreight.TabIndex = 399;
            this.btnApplyFreight.TabStop = false;
            this.btnApplyFreight.Text = "Apply";
            // 
            // UltraOptionSet1
            // 
            this.UltraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.UltraOptionSet1.CheckedIndex = 1;
            _Text1_2.DataValue = "Weight";
            _Text1_2.DisplayText = "";
            _Text2_2.CheckState = System.Windows.Forms.CheckState.Checked;
            _Text2_2.DataValue = "Price";
            _Text3_2.DataValue = "Average";
            this.UltraOptionSet1.Items.AddRange(new ValueListItem[] { _Text1_2, _Text2_2, _Text3_2 });
            this.UltraOptionSet1.ItemSpacingVertical = 6;
            this.UltraOptionSet1.Location = new System.Drawing.Point(118, 52);
            this.UltraOptionSet1.Name = "UltraOptionSet1";
            this.UltraOptionSet1.Size = new System.Drawing.Size(77, 72);
            this.UltraOptionSet1.TabIndex = 111;
            this.UltraOptionSet1.Text = "Price";
            // 
            // txtFreight
            // 
            this.txtFreight.Location = new System.Drawing.Point(112, 23);
            this.txtFreight.Name = "txtFreight";
            this.txtFreight.Size = new System.Drawing.Size(100, 21);
            this.txtFreight.TabIndex = 110;
            // 
            // Label25
            // 
            this.Label25.Location = new System.Drawing.Point(26, 27);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(84, 14);
            this.Label25.TabIndex = 105;
            this.Label25.Text = "Freight Costs";
            // 
            // glDelete
            // 
            this.glDelete.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.glDelete.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.glDelete.Location = new System.Drawing.Point(452, 51);
            this.glDelete.Name = "glDelete";
            this.glDelete.ShowFocusRect = false;
            this.glDelete.Size = new System.Drawing.Size(45, 22);
            this.glDelete.TabIndex = 3;
            this.glDelete.TabStop = false;
            this.glDelete.Text = "Delete";
            // 
            // glApply
            // 
            this.glApply.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.glApply.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.glApply.Location = new System.Drawing.Point(410, 51);
            this.glApply.Name = "glApply";
            this.glApply.ShowFocusRect = false;
            this.glApply.Size = new System.Drawing.Size(41, 22);
            this.glApply.TabIndex = 4;
            this.glApply.TabStop = false;
            this.glApply.Text = "Apply";
            // 
            // cboAccount
            // 
            this.cboAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboAccount.AutoSize = false;
            this.cboAccount.Location = new System.Drawing.Point(83, 94);
            this.cboAccount.Name = "cboAccount";
            this.cboAccount.Size = new System.Drawing.Size(190, 21);
            this.cboAccount.TabIndex = 393;
            // 
            // Panel1
            // 
            this.Panel1.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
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
            this.Panel1.Location = new System.Drawing.Point(271, 28);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(503, 331);
            this.Panel1.TabIndex = 437;
            // 
            // chkRemoveFromBatch
            // 
            this.chkRemoveFromBatch.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.chkRemoveFromBatch.Location = new System.Drawing.Point(10, 272);
            this.chkRemoveFromBatch.Name = "chkRemoveFromBatch";
            this.chkRemoveFromBatch.Size = new System.Drawing.Size(88, 19);
            this.chkRemoveFromBatch.TabIndex = 393;
            this.chkRemoveFromBatch.Text = "Complete";
            // 
            // UltraLabel15
            // 
            this.UltraLabel15.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.UltraLabel15.Location = new System.Drawing.Point(207, 56);
            this.UltraLabel15.Name = "UltraLabel15";
            this.UltraLabel15.Size = new System.Drawing.Size(95, 15);
            this.UltraLabel15.TabIndex = 389;
            this.UltraLabel15.Text = "Amount To Post *";
            // 
            // glAmount
            // 
            this.glAmount.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.glAmount.AutoSize = false;
            this.glAmount.Location = new System.Drawing.Point(307, 52);
            this.glAmount.MaskInput = "{currency:-9.2}";
            this.glAmount.Name = "glAmount";
            this.glAmount.Size = new System.Drawing.Size(101, 20);
            this.glAmount.TabIndex = 2;
            // 
            // cboClassList
            // 
            this.cboClassList.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.cboClassList.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboClassList.AutoSize = false;
            this.cboClassList.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboClassList.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboClassList.Location = new System.Drawing.Point(307, 28);
            this.cboClassList.Name = "cboClassList";
            this.cboClassList.Size = new System.Drawing.Size(190, 21);
            this.cboClassList.TabIndex = 1;
            // 
            // UltraLabel14
            // 
            this.UltraLabel14.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.UltraLabel14.Location = new System.Drawing.Point(207, 33);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new System.Drawing.Size(95, 15);
            this.UltraLabel14.TabIndex = 387;
            this.UltraLabel14.Text = "Class";
            // 
            // glAccount
            // 
            this.glAccount.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.glAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.glAccount.AutoSize = false;
            this.glAccount.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.glAccount.Location = new System.Drawing.Point(307, 4);
            this.glAccount.Name = "glAccount";
            this.glAccount.Size = new System.Drawing.Size(190, 21);
            this.glAccount.TabIndex = 0;
            // 
            // UltraLabel13
            // 
            this.UltraLabel13.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.UltraLabel13.Location = new System.Drawing.Point(207, 9);
            this.UltraLabel13.Name = "UltraLabel13";
            this.UltraLabel13.Size = new System.Drawing.Size(95, 15);
            this.UltraLabel13.TabIndex = 385;
            this.UltraLabel13.Text = "Account *";
            // 
            // UltraLabel12
            // 
            this.UltraLabel12.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _Appearance19_1.TextTrimming = (Infragistics.Win.TextTrimming)8;
            this.UltraLabel12.Appearance = _Appearance19_1;
            this.UltraLabel12.Location = new System.Drawing.Point(135, 301);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(87, 15);
            this.UltraLabel12.TabIndex = 383;
            this.UltraLabel12.Text = "Remaining";
            // 
            // glTotalAmount
            // 
            this.glTotalAmount.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.glTotalAmount.AutoSize = false;
            this.glTotalAmount.Location = new System.Drawing.Point(228, 299);
            this.glTotalAmount.MaskInput = "{currency:-9.2}";
            this.glTotalAmount.Name = "glTotalAmount";
            this.glTotalAmount.ReadOnly = true;
            this.glTotalAmount.Size = new System.Drawing.Size(101, 20);
            this.glTotalAmount.TabIndex = 4;
            // 
            // UltraLabel11
            // 
            this.UltraLabel11.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _Appearance11_1.TextTrimming = (Infragistics.Win.TextTrimming)8;
            this.UltraLabel11.Appearance = _Appearance11_1;
            this.UltraLabel11.Location = new System.Drawing.Point(135, 274);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(87, 15);
            this.UltraLabel11.TabIndex = 381;
            this.UltraLabel11.Text = "Applied Amount";
            // 
            // glAppliedAmount
            // 
            this.glAppliedAmount.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.glAppliedAmount.AutoSize = false;
            this.glAppliedAmount.Location = new System.Drawing.Point(228, 272);
            this.glAppliedAmount.Name = "glAppliedAmount";
            this.glAppliedAmount.ReadOnly = true;
            this.glAppliedAmount.Size = new System.Drawing.Size(101, 20);
            this.glAppliedAmount.TabIndex = 380;
            // 
            // CheckBoxEx1
            // 
            this.CheckBoxEx1.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.CheckBoxEx1.Location = new System.Drawing.Point(339, 301);
            this.CheckBoxEx1.Name = "CheckBoxEx1";
            this.CheckBoxEx1.Size = new System.Drawing.Size(143, 19);
            this.CheckBoxEx1.TabIndex = 379;
            this.CheckBoxEx1.Text = "Sent To Accounting";
            // 
            // chkQB
            // 
            this.chkQB.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.chkQB.Location = new System.Drawing.Point(339, 274);
            this.chkQB.Name = "chkQB";
            this.chkQB.Size = new System.Drawing.Size(143, 19);
            this.chkQB.TabIndex = 378;
            this.chkQB.Text = "Show As QB Payable";
            // 
            // Panel2
            // 
            this.Panel2.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.Panel2.Controls.Add(this.cboAccount);
            this.Panel2.Location = new System.Drawing.Point(5, 80);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(493, 183);
            this.Panel2.TabIndex = 153;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(11, 208);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(74, 14);
            this.UltraLabel4.TabIndex = 440;
            this.UltraLabel4.Text = "Invoice Date *";
            // 
            // AxAeEntryBox1
            // 
            this.AxAeEntryBox1.AutoSize = false;
            this.AxAeEntryBox1.Location = new System.Drawing.Point(121, 183);
            this.AxAeEntryBox1.Name = "AxAeEntryBox1";
            this.AxAeEntryBox1.Size = new System.Drawing.Size(138, 21);
            this.AxAeEntryBox1.TabIndex = 428;
            // 
            // UltraLabel1
            // 
            _Appearance24_1.TextTrimming = (Infragistics.Win.TextTrimming)8;
            this.UltraLabel1.Appearance = _Appearance24_1;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(11, 187);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(57, 14);
            this.UltraLabel1.TabIndex = 439;
            this.UltraLabel1.Text = "Invoice # *";
            // 
            // pnlRemitTo
            // 
            this.pnlRemitTo.Location = new System.Drawing.Point(3, 28);
            this.pnlRemitTo.Name = "pnlRemitTo";
            this.pnlRemitTo.Size = new System.Drawing.Size(256, 147);
            this.pnlRemitTo.TabIndex = 438;
            // 
            // Button1
            // 
            this.Button1.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.Button1.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.Button1.Location = new System.Drawing.Point(512, 517);
            this.Button1.Name = "Button1";
            this.Button1.ShowFocusRect = false;
            this.Button1.Size = new System.Drawing.Size(125, 22);
            this.Button1.TabIndex = 436;
            this.Button1.TabStop = false;
            this.Button1.Text = "Save Invoice / Close";
            // 
            // UltraLabel6
            // 
            _Appearance23_1.TextTrimming = (Infragistics.Win.TextTrimming)8;
            this.UltraLabel6.Appearance = _Appearance23_1;
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(11, 318);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(34, 14);
            this.UltraLabel6.TabIndex = 446;
            this.UltraLabel6.Text = "Credit";
            // 
            // UltraLabel5
            // 
            _Appearance27_1.TextTrimming = (Infragistics.Win.TextTrimming)8;
            this.UltraLabel5.Appearance = _Appearance27_1;
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(11, 296);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(48, 14);
            this.UltraLabel5.TabIndex = 445;
            this.UltraLabel5.Text = "Discount";
            // 
            // UltraCurrencyEditor2
            // 
            this.UltraCurrencyEditor2.AutoSize = false;
            this.UltraCurrencyEditor2.Enabled = false;
            this.UltraCurrencyEditor2.Location = new System.Drawing.Point(121, 316);
            this.UltraCurrencyEditor2.Name = "UltraCurrencyEditor2";
            this.UltraCurrencyEditor2.Size = new System.Drawing.Size(138, 20);
            this.UltraCurrencyEditor2.TabIndex = 434;
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | (System.Windows.Forms.AnchorStyles)AnchorStyles.Left);
            _Appearance26_1.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance26_1.TextTrimming = (Infragistics.Win.TextTrimming)8;
            this.UltraLabel9.Appearance = _Appearance26_1;
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(15, 520);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(84, 14);
            this.UltraLabel9.TabIndex = 448;
            this.UltraLabel9.Text = "Applied Amount";
            // 
            // UltraLabel10
            // 
            this.UltraLabel10.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | (System.Windows.Forms.AnchorStyles)AnchorStyles.Left);
            _Appearance17_1.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance17_1.TextTrimming = (Infragistics.Win.TextTrimming)8;
            this.UltraLabel10.Appearance = _Appearance17_1;
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(231, 520);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(58, 14);
            this.UltraLabel10.TabIndex = 450;
            this.UltraLabel10.Text = "Remaining";
            // 
            // curRemainingAmt
            // 
            this.curRemainingAmt.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | (System.Windows.Forms.AnchorStyles)AnchorStyles.Left);
            this.curRemainingAmt.AutoSize = false;
            this.curRemainingAmt.Location = new System.Drawing.Point(321, 518);
            this.curRemainingAmt.MaskInput = "{currency:-9.2}";
            this.curRemainingAmt.Name = "curRemainingAmt";
            this.curRemainingAmt.ReadOnly = true;
            this.curRemainingAmt.Size = new System.Drawing.Size(104, 20);
            this.curRemainingAmt.TabIndex = 449;
            // 
            // UltraToolbarsManager1
            // 
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            ClassContextMenu.DropDownArrowStyle = (Infragistics.Win.UltraWinToolbars.DropDownArrowStyle)1;
            ClassContextMenu.SharedPropsInternal.Caption = "ClassContextMenu";
            ClassContextMenu.Tools.AddRange(new ToolBase[] { QBAccount, SetQBClass });
            SetQBClass1.ControlName = "cboClass";
            SetQBClass1.DropDownArrowStyle = (Infragistics.Win.UltraWinToolbars.DropDownArrowStyle)1;
            SetQBClass1.SharedPropsInternal.Caption = "Set QB Class";
            QBAccount1.ControlName = "cboAccount";
            QBAccount1.DropDownArrowStyle = (Infragistics.Win.UltraWinToolbars.DropDownArrowStyle)1;
            QBAccount1.SharedPropsInternal.Caption = "Set QB Account";
            UltraToolbarsManager1.Tools.AddRange(new ToolBase[] { ClassContextMenu, SetQBClass1, QBAccount1 });
            // 
            // _ProjectInvoice_Toolbars_Dock_Area_Left
            // 
            this.ProjectInvoice_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ProjectInvoice_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this.ProjectInvoice_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this.ProjectInvoice_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ProjectInvoice_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this.ProjectInvoice_Toolbars_Dock_Area_Left.Name = "_ProjectInvoice_Toolbars_Dock_Area_Left";
            this.ProjectInvoice_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 547);
            this.ProjectInvoice_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ProjectInvoice_Toolbars_Dock_Area_Right
            // 
            this.ProjectInvoice_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ProjectInvoice_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this.ProjectInvoice_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this.ProjectInvoice_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ProjectInvoice_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(779, 0);
            this.ProjectInvoice_Toolbars_Dock_Area_Right.Name = "_ProjectInvoice_Toolbars_Dock_Area_Right";
            this.ProjectInvoice_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 547);
            this.ProjectInvoice_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ProjectInvoice_Toolbars_Dock_Area_Bottom
            // 
            this.ProjectInvoice_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ProjectInvoice_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this.ProjectInvoice_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this.ProjectInvoice_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ProjectInvoice_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 547);
            this.ProjectInvoice_Toolbars_Dock_Area_Bottom.Name = "_ProjectInvoice_Toolbars_Dock_Area_Bottom";
            this.ProjectInvoice_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(779, 0);
            this.ProjectInvoice_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _ProjectInvoice_Toolbars_Dock_Area_Top
            // 
            this.ProjectInvoice_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ProjectInvoice_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this.ProjectInvoice_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this.ProjectInvoice_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ProjectInvoice_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this.ProjectInvoice_Toolbars_Dock_Area_Top.Name = "_ProjectInvoice_Toolbars_Dock_Area_Top";
            this.ProjectInvoice_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(779, 0);
            this.ProjectInvoice_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // curAckAmt
            // 
            this.curAckAmt.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | (System.Windows.Forms.AnchorStyles)AnchorStyles.Left);
            this.curAckAmt.AutoSize = false;
            this.curAckAmt.Location = new System.Drawing.Point(121, 518);
            this.curAckAmt.Name = "curAckAmt";
            this.curAckAmt.ReadOnly = true;
            this.curAckAmt.Size = new System.Drawing.Size(101, 20);
            this.curAckAmt.TabIndex = 447;
            // 
            // txtPaidOn
            // 
            this.txtPaidOn.AutoSize = false;
            this.txtPaidOn.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.txtPaidOn.Location = new System.Drawing.Point(121, 338);
            this.txtPaidOn.Name = "txtPaidOn";
            this.txtPaidOn.Size = new System.Drawing.Size(138, 20);
            this.txtPaidOn.TabIndex = 435;
            this.txtPaidOn.Value = null;
            // 
            // UltraCurrencyEditor1
            // 
            this.UltraCurrencyEditor1.AutoSize = false;
            this.UltraCurrencyEditor1.Enabled = false;
            this.UltraCurrencyEditor1.Location = new System.Drawing.Point(121, 294);
            this.UltraCurrencyEditor1.Name = "UltraCurrencyEditor1";
            this.UltraCurrencyEditor1.Size = new System.Drawing.Size(138, 20);
            this.UltraCurrencyEditor1.TabIndex = 433;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(11, 340);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(45, 14);
            this.UltraLabel3.TabIndex = 444;
            this.UltraLabel3.Text = "Paid On";
            // 
            // UltraLabel8
            // 
            _Appearance2_1.TextTrimming = (Infragistics.Win.TextTrimming)8;
            this.UltraLabel8.Appearance = _Appearance2_1;
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(11, 274);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(30, 14);
            this.UltraLabel8.TabIndex = 443;
            this.UltraLabel8.Text = "Tax *";
            // 
            // AxAeEntryBox4
            // 
            this.AxAeEntryBox4.AutoSize = false;
            this.AxAeEntryBox4.Location = new System.Drawing.Point(121, 272);
            this.AxAeEntryBox4.MaskInput = "{currency:-9.2}";
            this.AxAeEntryBox4.Name = "AxAeEntryBox4";
            this.AxAeEntryBox4.Size = new System.Drawing.Size(138, 20);
            this.AxAeEntryBox4.TabIndex = 432;
            // 
            // UltraLabel7
            // 
            _Appearance5_1.TextTrimming = (Infragistics.Win.TextTrimming)8;
            this.UltraLabel7.Appearance = _Appearance5_1;
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(11, 252);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(51, 14);
            this.UltraLabel7.TabIndex = 442;
            this.UltraLabel7.Text = "Amount *";
            // 
            // AxAeEntryBox3
            // 
            this.AxAeEntryBox3.AutoSize = false;
            this.AxAeEntryBox3.Location = new System.Drawing.Point(121, 250);
            this.AxAeEntryBox3.MaskInput = "{currency:-9.2}";
            this.AxAeEntryBox3.Name = "AxAeEntryBox3";
            this.AxAeEntryBox3.Size = new System.Drawing.Size(138, 20);
            this.AxAeEntryBox3.TabIndex = 431;
            // 
            // AxAeEntrybox6
            // 
            this.AxAeEntrybox6.AutoSize = false;
            this.AxAeEntrybox6.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox6.Location = new System.Drawing.Point(121, 228);
            this.AxAeEntrybox6.Name = "AxAeEntrybox6";
            this.AxAeEntrybox6.Size = new System.Drawing.Size(138, 20);
            this.AxAeEntrybox6.TabIndex = 430;
            this.AxAeEntrybox6.Value = null;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(11, 230);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(59, 14);
            this.UltraLabel2.TabIndex = 441;
            this.UltraLabel2.Text = "Due Date *";
            // 
            // ctlBatchInvPOInvoice_Fill_Panel
            // 
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.UltraButton1);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.cboOrder);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.AxAeEntrybox2);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.Panel4);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.Panel1);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.UltraLabel4);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.AxAeEntryBox1);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.UltraLabel1);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.pnlRemitTo);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.Button1);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.UltraLabel6);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.UltraLabel5);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.UltraCurrencyEditor2);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.UltraLabel9);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.UltraLabel10);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.curRemainingAmt);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.curAckAmt);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.txtPaidOn);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.UltraCurrencyEditor1);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.UltraLabel3);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.UltraLabel8);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.AxAeEntryBox4);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.UltraLabel7);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.AxAeEntryBox3);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.AxAeEntrybox6);
            this.ctlBatchInvPOInvoice_Fill_Panel.Controls.Add(this.UltraLabel2);
            this.ctlBatchInvPOInvoice_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctlBatchInvPOInvoice_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlBatchInvPOInvoice_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ctlBatchInvPOInvoice_Fill_Panel.Name = "ctlBatchInvPOInvoice_Fill_Panel";
            this.ctlBatchInvPOInvoice_Fill_Panel.Size = new System.Drawing.Size(779, 547);
            this.ctlBatchInvPOInvoice_Fill_Panel.TabIndex = 456;
            // 
            // UltraButton1
            // 
            this.UltraButton1.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.UltraButton1.Font = new System.Drawing.Font("Tahoma", 8.25f);
            this.UltraButton1.Location = new System.Drawing.Point(643, 517);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.ShowFocusRect = false;
            this.UltraButton1.Size = new System.Drawing.Size(125, 22);
            this.UltraButton1.TabIndex = 453;
            this.UltraButton1.TabStop = false;
            this.UltraButton1.Text = "Save Invoice / New";
            // 
            // cboOrder
            // 
            this.cboOrder.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.cboOrder.Location = new System.Drawing.Point(3, 4);
            this.cboOrder.Name = "cboOrder";
            this.cboOrder.NullText = "CHOOSE A PURCHASE ORDER (BACKLOG ORDERS LISTED HERE)";
            this.cboOrder.Size = new System.Drawing.Size(770, 21);
            this.cboOrder.TabIndex = 452;
            // 
            // ctlBatchInvPOInvoice
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ctlBatchInvPOInvoice_Fill_Panel);
            this.Controls.Add(this.ProjectInvoice_Toolbars_Dock_Area_Left);
            this.Controls.Add(this.ProjectInvoice_Toolbars_Dock_Area_Right);
            this.Controls.Add(this.ProjectInvoice_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.ProjectInvoice_Toolbars_Dock_Area_Top);
            this.Name = "ctlBatchInvPOInvoice";
            this.Size = new System.Drawing.Size(779, 547);
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboClass).EndInit();
            Panel4.ResumeLayout(false);
            Panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UltraGroupBox1).EndInit();
            UltraGroupBox1.ResumeLayout(false);
            Panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GroupBox4).EndInit();
            GroupBox4.ResumeLayout(false);
            GroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)UltraOptionSet1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFreight).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboAccount).EndInit();
            Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkRemoveFromBatch).EndInit();
            ((System.ComponentModel.ISupportInitialize)glAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboClassList).EndInit();
            ((System.ComponentModel.ISupportInitialize)glAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)glTotalAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)glAppliedAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckBoxEx1).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkQB).EndInit();
            Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraCurrencyEditor2).EndInit();
            ((System.ComponentModel.ISupportInitialize)curRemainingAmt).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)curAckAmt).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPaidOn).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraCurrencyEditor1).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox6).EndInit();
            ctlBatchInvPOInvoice_Fill_Panel.ResumeLayout(false);
            ctlBatchInvPOInvoice_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboOrder).EndInit();
            Load += new EventHandler(POInvoice_Load);
            ResumeLayout(false);
        }

        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox2;
        /// <summary>
        /// Class picker hosted in the "Set QB Class" popup tool; choosing a class applies it to
        /// every selected line in aListGrid.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboClass;
        internal Panel Panel4;
        internal Panel Panel5;
        internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1;
        /// <summary>
        /// Host panel for AppliedAcksCTl, the acknowledgement grid built in the constructor.
        /// </summary>
        internal Panel pnlAckGrid;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        internal Panel Panel6;
        internal Infragistics.Win.Misc.UltraGroupBox GroupBox4;
        internal Infragistics.Win.Misc.UltraButton btnApplyFreight;
        /// <summary>
        /// Freight spreading method with the items Weight, Price and Average. It starts on Price
        /// (CheckedIndex 1), its value is saved as InventoryMethod, and btnApplyFreight_Click tests
        /// its checked item for "Price".
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSet1;
        /// <summary>
        /// Freight cost to spread. CreateInvoice writes it to POInvoices.Freight, and
        /// btnApplyFreight_Click multiplies it by each row's share.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtFreight;
        internal Infragistics.Win.Misc.UltraLabel Label25;
        internal Infragistics.Win.Misc.UltraButton glDelete;
        internal Infragistics.Win.Misc.UltraButton glApply;
        /// <summary>
        /// Account picker hosted in the "Set QB Account" popup tool; choosing an account replaces
        /// the account on every selected line in aListGrid.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboAccount;
        /// <summary>
        /// Container for the account split controls. It stays disabled unless LoadQBAccountList
        /// finds the bookkeeping right.
        /// </summary>
        internal Panel Panel1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel15;
        /// <summary>
        /// Amount for the next account line. ReCalcRemaining overwrites it with the remaining
        /// total, so it is prefilled with whatever is still unassigned.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glAmount;
        /// <summary>
        /// Class for the next account line. glApply_Click refuses to add a line while this list has
        /// items and none is selected.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboClassList;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
        /// <summary>
        /// Account for the next account line; its Value is the AccountID loaded by
        /// LoadQBAccountList.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor glAccount;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
        /// <summary>
        /// Read-only remaining figure: amount plus tax minus the sum of the account lines, as set
        /// by ReCalcRemaining.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glTotalAmount;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        /// <summary>
        /// Read-only sum of the account lines in aListGrid, kept by glApply_Click, glDelete_Click
        /// and LoadAccounts.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glAppliedAmount;
        /// <summary>
        /// "Sent To Accounting" flag. For a saved invoice, CheckBoxEx1_CheckedChanged_1 writes each
        /// change straight to POInvoices.SendToAccounting.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkQB;
        internal Panel Panel2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        /// <summary>
        /// Invoice number. It must be non-empty to save, and CreateInvoice uses it for the
        /// duplicate check within the same PO.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Panel pnlRemitTo;
        /// <summary>
        /// "Save Invoice / Close" button.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton Button1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        /// <summary>
        /// Disabled credit field; in this control it is only reset to 0 by startnew.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor UltraCurrencyEditor2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        /// <summary>
        /// Read-only invoice amount minus the acknowledged cost of the checked acknowledgements,
        /// set by FigureApplied. CreateInvoice asks for confirmation when it is not zero.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor curRemainingAmt;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Panel ctlBatchInvPOInvoice_Fill_Panel;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor curAckAmt;
        /// <summary>
        /// Paid-on date. Whether it is empty decides which insert procedure CreateInvoice calls.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtPaidOn;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor UltraCurrencyEditor1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        /// <summary>
        /// Tax editor. Its ValueChanged shares the amount handler, so any tax edit recalculates
        /// both totals.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        /// <summary>
        /// Invoice amount editor; it feeds ReCalcRemaining and FigureApplied through
        /// AxAeEntryBox3_ValueChanged.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox3;
        /// <summary>
        /// Due date editor. It must hold a date to save, and leaving the invoice date on an unsaved
        /// invoice fills it from the vendor's terms.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox6;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ProjectInvoice_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ProjectInvoice_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ProjectInvoice_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea ProjectInvoice_Toolbars_Dock_Area_Top;
        /// <summary>
        /// Order picker. Each item value has the form "POID@CorporateDivisionID", which
        /// cboOrder_SelectionChanged splits on '@'.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrder;
        /// <summary>
        /// "Complete" checkbox; CreateInvoice stores its CheckState as POInvoices.RemoveFromBatch.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRemoveFromBatch;
        /// <summary>
        /// "Save Invoice / New" button; it saves with KeepOpenAfterSave set so the form stays open
        /// for the next invoice.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton UltraButton1;

        /// <summary>
        /// Remit-to picker. Its RecordID is the remit-to company id; CreateInvoice refuses to save
        /// while it is 0.
        /// </summary>
        private DropCompanyLabel RemitLabel;
        /// <summary>
        /// Division of the selected order, taken from the cboOrder value. It filters accounts,
        /// classes and payment terms, and startnew resets it to 0.
        /// </summary>
        private int CorporateDivisionID;
        /// <summary>
        /// Wrapper control around AppliedAcksGrid that supplies its grid name.
        /// </summary>
        private GridTemplate AppliedAcksCTl;

        /// <summary>
        /// Default class of the division, read by LoadQBAccountList; 0 means none, so no class is
        /// preselected.
        /// </summary>
        private int holdClass;
        private int VendorID;
        /// <summary>
        /// Vendor's default AP account id. It stays null unless StartMe finds a positive value.
        /// </summary>
        private object DefaultAPAccount;
        /// <summary>
        /// Vendor's default WIP account id. It stays null unless StartMe finds a positive value,
        /// and StartMe prefers it over the AP account when UseWIP is positive.
        /// </summary>
        private object DefaultWIPAccount;
        /// <summary>
        /// Count returned by StartMe's PNLV72 query; above zero selects the WIP account as the
        /// default.
        /// </summary>
        private short UseWIP;
        /// <summary>
        /// Id of the stored invoice; 0 means not yet saved. Every editing handler checks it to
        /// decide between writing to the database and changing only GLList.
        /// </summary>
        private int POInvoiceID;
        /// <summary>
        /// True only while UltraButton1_Click is saving; it stops CreateInvoice from closing the
        /// parent form.
        /// </summary>
        private bool KeepOpenAfterSave;

        /// <summary>
        /// Builds the layout, then fills the order list, remit-to picker and both grids.
        /// LoadQBAccountList and StartMe are not called here.
        /// </summary>
        public ctlBatchInvPOInvoice()
        {
            InitializeComponent();
            // POInvoiceID is still 0 at this point, so the CheckedChanged handler this may fire
            // writes nothing.
            chkQB.Checked = Functions.UseQuickBooks;
            // Fills cboOrder with "Orders" items whose values cboOrder_SelectionChanged later
            // splits on '@'.
            subs.LoadBatchInvPOSearchItems(cboOrder, "Orders");
            RemitLabel = new DropCompanyLabel("Remit To", false);
            RemitLabel.Dock = DockStyle.Fill;
            RemitLabel.UltraGroupBox1.Text = "Remit To";
            pnlRemitTo.Controls.Add(RemitLabel);
            // These column names are the cell keys read by glApply_Click, glDelete_Click,
            // CreateInvoice and the popup handlers, and LoadAccounts rebuilds the same set.
            // Renaming one breaks those lookups.
            GLList = new DataTable();
            GLList.Columns.Add("Amount", typeof(decimal));
            GLList.Columns.Add("AccountID", typeof(int));
            GLList.Columns.Add("AccountNum", typeof(string));
            GLList.Columns.Add("Name", typeof(string));
            GLList.Columns.Add("AccountType", typeof(string));
            GLList.Columns.Add("ClassName", typeof(string));
            GLList.Columns.Add("ClassID", typeof(int));
            // The account grid wrapper is created once and docked into Panel2 beside cboAccount.
            if (aList == null)
            {
                aList = new GridTemplate((DataSet)null, "", DragRecordType.None);
                aList.Dock = DockStyle.Fill;
                // Assigning through the aListGrid property attaches the right-click popup handler.
                aListGrid = aList.grid;
                Panel2.Controls.Add(aList);
            }

            // The grid is bound directly to GLList, so rows added to or cleared from the table
            // appear in the grid.
            aListGrid.DataSource = GLList;
            aList.GridName = "New Applied Vendor Accounts";
            AppliedAcksCTl = new GridTemplate((DataSet)null, "", DragRecordType.None);
            AppliedAcksCTl.Dock = DockStyle.Fill;
            pnlAckGrid.Controls.Add(AppliedAcksCTl);
            // The acknowledgement grid is wired to AfterCellUpdate later, in
            // cboOrder_SelectionChanged, not in its property setter.
            AppliedAcksGrid = AppliedAcksCTl.grid;
        }

        private Infragistics.Win.UltraWinGrid.UltraGrid _AppliedAcksGrid;
        /// <summary>
        /// Both accessors are Synchronized, so each get or set locks the control instance.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid AppliedAcksGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AppliedAcksGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AppliedAcksGrid = value;
            }
        }

        private int _POID;
        /// <summary>
        /// Plain wrapper over _POID; cboOrder_SelectionChanged writes both the field and the
        /// property.
        /// </summary>
        public int POID
        {
            get
            {
                return _POID;
            }

            set
            {
                _POID = value;
            }
        }

        /// <summary>
        /// Unsaved account lines, holding amount, account, number, name, type, class name and class
        /// id. For a saved invoice, LoadAccounts refills it from the database.
        /// </summary>
        private DataTable GLList;
        private GridTemplate aList;

        private Infragistics.Win.UltraWinGrid.UltraGrid _aListGrid;
        /// <summary>
        /// The setter moves the MouseUp handler from the old grid to the new one, so only the
        /// current grid opens the class and account popup.
        /// </summary>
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
                    _aListGrid.MouseUp -= aListGrid_MouseUp;
                }

                _aListGrid = value;
                if (_aListGrid != null)
                {
                    _aListGrid.MouseUp += aListGrid_MouseUp;
                }
            }
        }

        /// <summary>
        /// Adds one account line. A line needs an account and a non-zero amount, plus a class
        /// whenever classes exist. For a saved invoice the line is inserted at once and reloaded;
        /// otherwise it is appended to GLList and the applied total is summed from the grid.
        /// Example: unsaved lines of 100 and 25.50 give an applied total of 125.50, and with amount
        /// 200 and tax 10 the remaining figure and the next glAmount become 84.50.
        /// </summary>
        private void glApply_Click(object sender, EventArgs e)
        {
            if (glAccount.SelectedIndex > -1 && glAmount.Value != 0m)
            {
                // A class is required only when the division has classes; with an empty list,
                // lines are added without one.
                if (cboClassList.Items.Count > 0 && cboClassList.SelectedIndex == -1)
                {
                    Interaction.MsgBox("You must Supply a Class For This Vendor Invoice");
                    return;
                }

                var Conn = new SqlConnection(Functions.ADONet);
                var Recordset = new SqlCommand();
                Recordset.Connection = Conn;
                Conn.Open();
                // A saved invoice gets the line directly in ProjectVendorInvoiceItemAccount; an
                // unsaved one keeps it in GLList until CreateInvoice writes all lines.
                if (POInvoiceID > 0)
                {
                    // The ClassID parameter and column are used only when a class is selected, so
                    // the stored ClassID is otherwise left to the table default.
                    if (cboClassList.SelectedIndex > -1)
                    {
                        Recordset.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount, ClassID) VALUES (@VendorInvoiceID, @AccountID, @Amount, @ClassID)";
                        Recordset.Parameters.AddWithValue("@ClassID", cboClassList.Value);
                    }
                    else
                    {
                        Recordset.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount) VALUES (@VendorInvoiceID, @AccountID, @Amount)";
                    }

                    Recordset.Parameters.AddWithValue("@VendorInvoiceID", POInvoiceID);
                    Recordset.Parameters.AddWithValue("@AccountID", glAccount.Value);
                    Recordset.Parameters.AddWithValue("@Amount", glAmount.Value);
                    Recordset.ExecuteNonQuery();
                    glAccount.Text = "";
                    glAmount.Value = 0;
                    // LoadAccounts rebuilds GLList from the database and recomputes the applied
                    // and remaining totals.
                    LoadAccounts();
                }
                else
                {
                    SqlDataReader rs;
                    var NewRow = GLList.NewRow();
                    // Account number, name and type are looked up only to fill the display columns
                    // of the new row.
                    Recordset.CommandText = "SELECT AccountNumber, Name, AccountType FROM Accounts WHERE AccountID = @AccountID";
                    Recordset.Parameters.AddWithValue("@AccountID", glAccount.Value);
                    rs = Recordset.ExecuteReader(CommandBehavior.SingleRow);
                    // If no account row comes back, the new row is still added below, but with no
                    // account or amount values.
                    if (rs.Read())
                    {
                        NewRow["AccountID"] = glAccount.Value;
                        NewRow["Amount"] = glAmount.Value;
                        NewRow["AccountNum"] = Strings.RTrim("" + rs["AccountNumber"]);
                        NewRow["Name"] = Strings.RTrim("" + rs["Name"]);
                        NewRow["AccountType"] = Strings.RTrim("" + rs["AccountType"]);
                        if (cboClassList.SelectedIndex > -1)
                        {
                            NewRow["ClassName"] = cboClassList.Text;
                            NewRow["ClassID"] = cboClassList.Value;
                        }
                    }

                    rs.Close();
                    GLList.Rows.Add(NewRow);
                    aListGrid.DataSource = GLList;
                    aList.GridName = "New Applied Vendor Accounts";
                    var TempAmount = 0.0;
                    // The grid is bound to GLList, so this sum already includes the row just
                    // added; non-data rows such as group-by rows are skipped.
                    foreach (UltraGridRow row in aListGrid.Rows)
                    {
                        if (row.IsDataRow)
                        {
                            TempAmount += Conversions.ToDouble(row.Cells["Amount"].Value);
                        }
                    }

                    glAccount.SelectedIndex = -1;
                    glAmount.Value = 0;
                    glAppliedAmount.Value = (decimal)TempAmount;
                    glAccount.Focus();
                    // This also resets glAmount to the new remaining figure for the next line.
                    ReCalcRemaining();
                }

                Conn.Close();
                glAccount.Focus();
            }
            else
            {
                Interaction.MsgBox("Please supply an account and amount to post.");
            }
        }

        /// <summary>
        /// Deletes the selected account lines after a confirmation. For a saved invoice, one
        /// matching database row is removed per selected line and the list is reloaded from the
        /// database. For an unsaved invoice, the applied total is recomputed from the grid rows
        /// that are left.
        /// </summary>
        private void glDelete_Click(object sender, EventArgs e)
        {
            if (aListGrid.Selected.Rows.Count > 0 && Interaction.MsgBox("Are you sure you want to delete these items", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
            {
                var Conn = new SqlConnection(Functions.ADONet);
                var Recordset = new SqlCommand();
                Recordset.Connection = Conn;
                Conn.Open();
                UltraGridRow row;
                foreach (UltraGridRow row2 in aListGrid.Selected.Rows)
                {
                    row = row2;
                    if (row.IsDataRow)
                    {
                        if (POInvoiceID > 0)
                        {
                            if (row.IsDataRow)
                            {
                                // This deletes one line of this account, amount and class.
                                Recordset.CommandText = "DELETE TOP (1) FROM ProjectVendorInvoiceItemAccount WHERE VendorInvoiceID = @VendorInvoiceID AND AccountID = @AccountID AND Amount = @Amount AND (ClassID = @ClassID OR (ClassID IS NULL AND @ClassID IS NULL))";
                                // The command is reused across loop passes, so each pass clears
                                // the previous parameters first.
                                Recordset.Parameters.Clear();
                                Recordset.Parameters.AddWithValue("@VendorInvoiceID", POInvoiceID);
                                Recordset.Parameters.AddWithValue("@AccountID", row.Cells["AccountID"].Value);
                                // Null cells become DBNull, so the IS NULL branch of the WHERE
                                // clause can match a line stored without a class.
                                Recordset.Parameters.AddWithValue("@Amount", row.Cells["Amount"].Value ?? DBNull.Value);
                                Recordset.Parameters.AddWithValue("@ClassID", row.Cells["ClassID"].Value ?? DBNull.Value);
                                Recordset.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // Passing false removes the rows without the grid's own confirmation prompt, since
                // the user has already answered one.
                aListGrid.DeleteSelectedRows(false);
                var TempAmount = 0.0;
                foreach (UltraGridRow row2 in aListGrid.Rows)
                {
                    row = row2;
                    TempAmount += Conversions.ToDouble(row.Cells["Amount"].Value);
                }

                // A saved invoice takes its totals from the reloaded lines; an unsaved one uses
                // the sum just computed.
                if (POInvoiceID > 0)
                    LoadAccounts();
                else
                    glAppliedAmount.Value = (decimal)TempAmount;
                ReCalcRemaining();
            }
        }

        /// <summary>
        /// Remaining equals amount plus tax minus applied, and the result is copied into glAmount
        /// as the next line's default. Example: amount 500, tax 40 and applied 300 give 240 in both
        /// fields. Because of this, any amount typed into glAmount is replaced whenever this runs.
        /// </summary>
        public void ReCalcRemaining()
        {
            glTotalAmount.Value = AxAeEntryBox3.Value + AxAeEntryBox4.Value - glAppliedAmount.Value;
            glAmount.Value = glTotalAmount.Value;
        }

        /// <summary>
        /// Fills the form from the stored invoice POInvoiceID: header fields, QuickBooks flag,
        /// remit-to, freight and method, the vendor's default AP account, and the two accounting
        /// flags. It then reloads the account lines.
        /// </summary>
        public void LoadExisting()
        {
            RemitLabel.ParentID = POInvoiceID;
            var Conn = new SqlConnection(Functions.ADONet);
            var Recordset = new SqlCommand("", Conn);
            SqlDataReader rs;
            Conn.Open();
            // The procedure is run as command text with the id appended, so it reads a single
            // invoice row.
            Recordset.CommandText = "LoadOnePOInvoice " + POInvoiceID.ToString();
            rs = Recordset.ExecuteReader(CommandBehavior.SingleRow);
            if (rs.Read())
            {
                AxAeEntryBox1.Text = Strings.RTrim(Conversions.ToString(rs["InvoiceNumber"]));
                AxAeEntrybox2.Text = Strings.FormatDateTime(Conversions.ToDate(rs["InvDate"]), DateFormat.ShortDate);
                AxAeEntryBox3.Text = Conversions.ToString(rs["Amount"]);
                AxAeEntryBox4.Text = Conversions.ToString(rs["Tax"]);
                // A null due date leaves the editor blank instead of failing the date conversion.
                if (rs["DueDate"] == DBNull.Value)
                {
                    AxAeEntrybox6.Text = "";
                }
                else
                {
                    AxAeEntrybox6.Text = Strings.FormatDateTime(Conversions.ToDate(rs["DueDate"]), DateFormat.ShortDate);
                }
                if(rs["QBInvoice"] != DBNull.Value)chkQB.Checked = Conversions.ToBoolean(rs["QBInvoice"]);
                // This total is recomputed by ReCalcRemaining when LoadAccounts runs at the end.
                glTotalAmount.Text = Conversions.ToString(Operators.AddObject(rs["Amount"], rs["Tax"]));
                // A null RemitTo leaves the remit-to picker unchanged, so the company query below
                // uses whatever RecordID it already holds.
                if (!(rs["RemitTo"] is DBNull))
                {
                    RemitLabel.RecordID = Conversions.ToInteger(rs["RemitTo"]);
                    RemitLabel.txtBillToAttention.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rs["RemitToAttention"], "")));
                }

                if (rs["Freight"] != DBNull.Value)
                {
                    txtFreight.Value = Conversions.ToDecimal(rs["Freight"]);
                }

                if (!(rs["InventoryMethod"] == DBNull.Value))
                {
                    UltraOptionSet1.Value = rs["InventoryMethod"];
                }
            }

            rs.Close();
            Recordset.CommandText = "Select DefaultAPAccount from Companies Where CompanyID = " + RemitLabel.RecordID.ToString();
            // The scalar is read twice, once for the null check and again for the value; with a
            // null default account, glAccount is left as it was.
            if (Recordset.ExecuteScalar() == DBNull.Value)
            {
            }
            else
            {
                glAccount.Text = subs.LoadAccountName(Conversions.ToInteger(Recordset.ExecuteScalar()));
            }

            Recordset.CommandText = "Select isnull(SendToAccounting,0), QBInvoice from POInvoices where POInvoiceID = " + POInvoiceID.ToString();
            rs = Recordset.ExecuteReader(CommandBehavior.SingleRow);
            if (rs.Read())
            {
                // The update handlers are detached so that setting these boxes from stored values
                // does not write the same values straight back to POInvoices.
                chkQB.CheckedChanged -= CheckBoxEx1_CheckedChanged;
                CheckBoxEx1.CheckedChanged -= CheckBoxEx1_CheckedChanged_1;
                // The stored flag is cast to CheckState, so 0 gives Unchecked and 1 gives Checked.
                CheckBoxEx1.CheckState = (CheckState)Conversions.ToInteger(rs[0]);
                chkQB.Checked = Conversions.ToBoolean(rs["QBInvoice"]);
                chkQB.CheckedChanged += CheckBoxEx1_CheckedChanged;
                CheckBoxEx1.CheckedChanged += CheckBoxEx1_CheckedChanged_1;
            }

            rs.Close();
            Conn.Close();
            LoadAccounts();
        }

        /// <summary>
        /// Replaces GLList with the stored lines of POInvoiceID and sums their amounts into the
        /// applied total, then recalculates the remaining figure.
        /// </summary>
        private void LoadAccounts()
        {
            var Conn = new SqlConnection(Functions.ADONet);
            var Recordset = new SqlCommand("", Conn);
            SqlDataReader rs;
            Conn.Open();
            Recordset.CommandText = "SELECT * From ProjectVendorInvoiceItemAccountView WHERE VendorInvoiceID = " + POInvoiceID.ToString();
            rs = Recordset.ExecuteReader(CommandBehavior.Default);
            // GLList is rebuilt with the same columns as in the constructor if it is ever null, so
            // the cell keys used elsewhere still resolve.
            if (GLList == null)
            {
                GLList = new DataTable();
                GLList.Columns.Add("Amount", typeof(decimal));
                GLList.Columns.Add("AccountID", typeof(int));
                GLList.Columns.Add("AccountNum", typeof(string));
                GLList.Columns.Add("Name", typeof(string));
                GLList.Columns.Add("AccountType", typeof(string));
                GLList.Columns.Add("ClassName", typeof(string));
                GLList.Columns.Add("ClassID", typeof(int));
            }

            // Clearing rows keeps the columns and the grid binding intact.
            GLList.Rows.Clear();
            decimal TempAmount = default;
            while (rs.Read())
            {
                var NewRow = GLList.NewRow();
                NewRow["Amount"] = rs["Amount"];
                NewRow["AccountID"] = rs["AccountID"];
                NewRow["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rs["AccountNumber"], "")));
                NewRow["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rs["Name"], "")));
                NewRow["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rs["AccountType"], "")));
                TempAmount += Conversions.ToDecimal(rs["Amount"]);
                NewRow["ClassName"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rs["ClassFullName"], "")));
                // A null ClassID stays DBNull in the row, which makes CreateInvoice use the insert
                // that has no class.
                if (!(rs["ClassID"] is DBNull))
                {
                    NewRow["ClassID"] = rs["ClassID"];
                }

                GLList.Rows.Add(NewRow);
            }

            rs.Close();
            Conn.Close();
            aListGrid.DataSource = GLList;
            aList.GridName = "New Applied Vendor Accounts";
            glAppliedAmount.Text = TempAmount.ToString();
            ReCalcRemaining();
        }

        /// <summary>
        /// Fills the account and class lists for CorporateDivisionID when the user holds the
        /// bookkeeping right, and enables the account split panel. Without the right, Panel1 stays
        /// disabled and only the Sent To Accounting box is changed.
        /// </summary>
        public void LoadQBAccountList()
        {
            SqlConnection Conn;
            SqlCommand Recordset;
            SqlDataReader rs;
            if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Perform Bookkeeping Fucntions With Quick Books 2003"))
            {
                Panel1.Enabled = true;
                Conn = new SqlConnection(Functions.ADONet);
                Recordset = new SqlCommand();
                Recordset.Connection = Conn;
                Conn.Open();
                // AccountDisplay chooses between number-first text sorted by number and name-first
                // text sorted by name. Either way, only active, eManage-enabled inventory or
                // freight-named accounts of the division are listed.
                if(CurrentUser.AccountDisplay)
                {
                    Recordset.CommandText = "Select AccountID, rtrim(AccountNumber) + ' - ' + rtrim(Name) as Account From Accounts WHERE Active = 1 and UseInEmanage = 1 and (InventoryAccount = 1 or Name like '%Freight%') and CorporateDivisionID = " + CorporateDivisionID.ToString() + " ORDER BY AccountNumber";
                }
                else
                {
                    Recordset.CommandText = "Select AccountID, rtrim(Name) + ' - ' + rtrim(AccountNumber) as Account From Accounts WHERE Active = 1 and UseInEmanage = 1 and (InventoryAccount = 1 or Name like '%Freight%') and corporatedivisionid = " + CorporateDivisionID.ToString() + " ORDER BY Name";
                }
                rs = Recordset.ExecuteReader(CommandBehavior.Default);
                glAccount.Items.Clear();
                cboAccount.Items.Clear();
                while (rs.Read())
                {
                    // Both account combos get the same items, with AccountID as the value and the
                    // display text from the query.
                    glAccount.Items.Add(rs[0], Conversions.ToString(rs[1]));
                    cboAccount.Items.Add(rs[0], Conversions.ToString(rs[1]));
                }

                rs.Close();
                Recordset.CommandText = "Select isnull(DefaultClass,0) from corporatedivision where CorporateDivisionID = " + CorporateDivisionID.ToString();
                holdClass = Conversions.ToInteger(Recordset.ExecuteScalar());
                // Unless typed entry is allowed, these combos accept only list items.
                if (!Functions.TypeAccount)
                {
                    glAccount.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                    cboClassList.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                    cboClass.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
                }

                CheckBoxEx1.Enabled = true;
                cboClassList.Items.Clear();
                cboClass.Items.Clear();
                Recordset.CommandText = "Select ClassID, ClassFullName from AccountingClasses where UseInEmanage = 1 and CorporateDivisionID = " + CorporateDivisionID.ToString();
                rs = Recordset.ExecuteReader();
                while (rs.Read())
                {
                    cboClassList.Items.Add(rs[0], Conversions.ToString(rs[1]));
                    cboClass.Items.Add(rs[0], Conversions.ToString(rs[1]));
                }

                rs.Close();
                // With two or more classes, the Class label is marked required by appending " *"
                // to its current text.
                if (cboClassList.Items.Count > 1)
                {
                    UltraLabel14.Text += " *";
                }

                // Preselects the division's default class for new lines; 0 means no default.
                if (holdClass > 0)
                {
                    cboClassList.Value = holdClass;
                }

                Conn.Close();
            }
            else
            {
                CheckBoxEx1.Enabled = false;
            }
        }

        public void GenerateAccounts()
        {
            var Conn = new SqlConnection(Functions.ADONet);
            var Recordset = new SqlCommand("", Conn);
            SqlDataReader rs;
            var Conn2 = new SqlConnection(Functions.ADONet);
            var Recordset2 = new SqlCommand();
            var AccountID = default(object);
            Recordset2.Connection = Conn2;
            Conn.Open();
            Conn2.Open();
            var al = new Hashtable();

            // Price
            Recordset.CommandText = "SELECT PartNumber, TotalPrice, Tax FROM ProjectPurchaseOrderItems WHERE POID = " + _POID.ToString();
            rs = Recordset.ExecuteReader();
            double TempPO = 0.0;
            while (rs.Read())
            {
                Recordset2.CommandText = "SELECT APAccountID FROM Parts WHERE PartNumber = @PartNumber";
                Recordset2.Parameters.Clear();
                Recordset2.Parameters.AddWithValue("@PartNumber", "" + rs[0]);
                AccountID = Recordset2.ExecuteScalar();
                if (!Information.IsDBNull(AccountID))
                {
                    if (!al.Contains(AccountID))
                    {
                        al.Add(AccountID, rs["TotalPrice"]);
                    }
                    else
                    {
                        al[AccountID] = Operators.AddObject(al[AccountID], rs["TotalPrice"]);
                    }
                }

                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rs["Tax"], 0, false)))
                {
                    Recordset2.CommandText = "SELECT APTaxAccountID FROM Parts WHERE PartNumber = @PartNumber";
                    AccountID = Recordset2.ExecuteScalar();
                    if (!Information.IsDBNull(AccountID))
                    {
                        if (!al.Contains(AccountID))
                        {
                            al.Add(AccountID, rs["Tax"]);
                        }
                        else
                        {
                            al[AccountID] = Operators.AddObject(al[AccountID], rs["Tax"]);
                        }
                    }
                }
            }

            rs.Close();
            Conn2.Close();
            ReCalcRemaining();
            Conn.Close();

            glAppliedAmount.Text = Strings.FormatCurrency(TempPO);
            ReCalcRemaining();
        }

        /// <summary>
        /// Saves through CreateInvoice and closes the parent form once it reports success.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (CreateInvoice())
                this.ParentForm.Close();
        }

        /// <summary>
        /// Validates and stores the invoice, then replaces its account lines and links the checked
        /// acknowledgements. It returns false when the remit-to is missing, a confirmation is
        /// declined or a field fails validation. On success it notifies invoice list listeners and
        /// closes the parent form unless KeepOpenAfterSave is set.
        /// </summary>
        public bool CreateInvoice()
        {
            if (RemitLabel.RecordID == 0)
            {
                Interaction.MsgBox("Remit To is Required.  You may set a default remit to on the vendors company information window or drag and drop a location onto the remit to label.  Save Aborted.");
                return false;
            }

            // The prompt appears only when acknowledgements are listed and the remaining figure is
            // not zero. Example: amount 1000 with 950 of checked acknowledgements leaves 50, so
            // the user must confirm.
            if (curRemainingAmt.Value != 0m && AppliedAcksGrid.Rows.Count > 0)
            {
                if (Interaction.MsgBox("Are you sure you want to save this Invoice without applying the exact amount of the acknowldgments?", MsgBoxStyle.YesNo, "Confirm Acknowledgment Override") == MsgBoxResult.No)
                {
                    return false;
                }
            }

            var Conn = new SqlConnection(Functions.ADONet);
            var Recordset = new SqlCommand("", Conn);
            Conn.Open();
            // The invoice number must be non-empty, both dates must parse and both amounts must be
            // numeric. The single & operators evaluate every test.
            if (!string.IsNullOrEmpty(AxAeEntryBox1.Text) & Information.IsDate(AxAeEntrybox2.Text) & Information.IsNumeric(AxAeEntryBox3.Value) & Information.IsNumeric(AxAeEntryBox4.Value) & Information.IsDate(AxAeEntrybox6.Text))
            {
                // The duplicate check covers only invoices on the same PO, and saving continues if
                // the user accepts the duplicate.
                Recordset.CommandText = "SELECT Count(POInvoiceID) FROM POInvoices WHERE InvoiceNumber = @InvoiceNumber and POID = " + POID.ToString();
                Recordset.Parameters.AddWithValue("@InvoiceNumber", AxAeEntryBox1.Text);
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Recordset.ExecuteScalar(), 0, false)))
                {
                    if (Interaction.MsgBox("This Vendor Invoice Number Already Exists in e-manage. Do you wish to create a duplicate invoice number?", MsgBoxStyle.YesNo) == MsgBoxResult.No)
                    {
                        Conn.Close();
                        return false;
                    }
                }

                // A filled paid-on date selects the procedure that takes @PaidOn; otherwise the
                // variant without it is called.
                if (!string.IsNullOrEmpty(txtPaidOn.Text))
                {
                    Recordset.CommandText = "EXEC InsertPOInvoiceQB4 @POID, @UserID, @InvoiceNumber, @InvDate, @Amount, @Tax, @DueDate, @QBInvoice, @PaidOn, @RemitTo, @RemitToAttention";
                    Recordset.Parameters.AddWithValue("@PaidOn", txtPaidOn.Text);
                }
                else
                {
                    Recordset.CommandText = "EXEC InsertPOInvoiceQB5 @POID, @UserID, @InvoiceNumber, @InvDate, @Amount, @Tax, @DueDate, @QBInvoice, @RemitTo, @RemitToAttention";
                }

                Recordset.Parameters.AddWithValue("@POID", POID);
                Recordset.Parameters.AddWithValue("@UserID", Functions.UserID);
                Recordset.Parameters.AddWithValue("@InvDate", AxAeEntrybox2.Text);
                Recordset.Parameters.AddWithValue("@Amount", AxAeEntryBox3.Value);
                Recordset.Parameters.AddWithValue("@Tax", AxAeEntryBox4.Value);
                Recordset.Parameters.AddWithValue("@DueDate", AxAeEntrybox6.Value ?? DBNull.Value);
                Recordset.Parameters.AddWithValue("@QBInvoice", chkQB.Checked ? 1 : 0);
                Recordset.Parameters.AddWithValue("@RemitTo", RemitLabel.RecordID);
                Recordset.Parameters.AddWithValue("@RemitToAttention", RemitLabel.txtBillToAttention.Text);

                // The procedure's scalar result is taken as the invoice id, and every later
                // statement in this method uses it.
                POInvoiceID = Conversions.ToInteger(Recordset.ExecuteScalar());
                Recordset.Parameters.Clear();

                // Any lines already stored under this id are removed first, so the stored set
                // matches the grid rows written below.
                Recordset.CommandText = "DELETE FROM ProjectVendorInvoiceItemAccount WHERE VendorInvoiceID = " + POInvoiceID.ToString();
                Recordset.ExecuteNonQuery();
                Recordset.CommandText = "Update POInvoices set Freight = " + txtFreight.Value.ToString() + ", InventoryMethod = '" + UltraOptionSet1.Value + "', RemoveFromBatch = " + ((int)chkRemoveFromBatch.CheckState).ToString() + " where POInvoiceID = " + POInvoiceID;
                Recordset.ExecuteNonQuery();

                // Add the accounts
                foreach (UltraGridRow row in aListGrid.Rows)
                {
                    if (row.IsDataRow)
                    {
                        Recordset.Parameters.Clear();
                        // Lines with a class use the insert that has ClassID; the others omit the
                        // column.
                        if (!(row.Cells["ClassID"].Value == DBNull.Value))
                        {
                            Recordset.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount, ClassID) VALUES (@VendorInvoiceID, @AccountID, @Amount, @ClassID)";
                            Recordset.Parameters.AddWithValue("@ClassID", row.Cells["ClassID"].Value);
                        }
                        else
                        {
                            Recordset.CommandText = "INSERT INTO ProjectVendorInvoiceItemAccount (VendorInvoiceID, AccountID, Amount) VALUES (@VendorInvoiceID, @AccountID, @Amount)";
                        }

                        Recordset.Parameters.AddWithValue("@VendorInvoiceID", POInvoiceID);
                        Recordset.Parameters.AddWithValue("@AccountID", row.Cells["AccountID"].Value);
                        Recordset.Parameters.AddWithValue("@Amount", row.Cells["Amount"].Value);
                        Recordset.ExecuteNonQuery();
                        Recordset.Parameters.Clear();
                    }
                }

                // Only acknowledgements that are checked and not yet linked to an invoice are
                // pointed at this one.
                foreach (UltraGridRow row in AppliedAcksGrid.Rows)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Apply"].Value, true, false)) && row.Cells["POInvoiceID"].Value == DBNull.Value)
                    {
                        Recordset.CommandText = "Update ProjectPurchaseOrderAcknowledgements set POInvoiceID = " + POInvoiceID.ToString() + " where ProjectPOAcknowledgementID = " + row.Cells["ProjectPOAcknowledgementID"].Value;
                        Recordset.ExecuteNonQuery();
                    }
                }

                subs.OnPOInvoiceListChanged();
                // This closes the parent form on a successful save, except on the Save Invoice
                // / New path.
                if (!KeepOpenAfterSave)
                    this.ParentForm.Close();
                return true;
            }
            else
            {
                Interaction.MsgBox("One or more fields does not have the correct values.  Please check that Invoice date has a date and amounts have at least 0.");
                return false;
            }
        }

        /// <summary>
        /// Prepares a new invoice for POID, which must be set first. It loads the account lists,
        /// takes the vendor's default remit-to, and preselects either the WIP or the AP account as
        /// the default line account.
        /// </summary>
        public void StartMe()
        {
            LoadQBAccountList();
            glTotalAmount.Value = 0;
            var Conn = new SqlConnection(Functions.ADONet);
            var Recordset = new SqlCommand("", Conn);
            SqlDataReader rs;
            Conn.Open();
            // The vendor's default bill-to remit company is used when present; otherwise the
            // vendor company itself becomes the remit-to.
            Recordset.CommandText = "Select DefaultBillToRemitTo, DefaultBillToAttention, CompanyID from companies where companyid = (Select VendorID from ProjectPurchaseOrders where POID = " + POID.ToString() + ")";
            rs = Recordset.ExecuteReader(CommandBehavior.Default);
            if (rs.Read())
            {
                if (!(rs["DefaultBillToRemitTo"] is DBNull))
                {
                    RemitLabel.RecordID = Conversions.ToInteger(rs["DefaultBillToRemitTo"]);
                    RemitLabel.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rs["DefaultbillToAttention"], "")));
                }
                else
                {
                    RemitLabel.RecordID = Conversions.ToInteger(rs["CompanyID"]);
                }
            }

            rs.Close();
            Recordset.CommandText = "Select DefaultAPAccount, DefaultWIPAccount, CompanyID from Companies Where CompanyID = (Select VendorID from ProjectPurchaseOrders where POID = " + POID.ToString() + ")";
            rs = Recordset.ExecuteReader();
            if (rs.Read())
            {
                VendorID = Conversions.ToInteger(rs["CompanyID"]);
                // Only positive account ids count as defaults; null or 0 leaves the field null.
                if (!(rs[0] == DBNull.Value) && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rs[0], 0, false)))
                {
                    DefaultAPAccount = rs[0];
                }

                if (!(rs[1] == DBNull.Value) && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rs[1], 0, false)))
                {
                    DefaultWIPAccount = rs[1];
                }
            }

            rs.Close();
            // Counts PNLV72 rows for the PO's project order whose sale minus invoices and
            // discounts exceeds 0.50. Example: a sale of 1000 with 999.60 invoiced gives 0.40, so
            // the count is 0 and the AP account is used.
            Recordset.CommandText = "Select Count(ProjectOrderID) from PNLV72 where ProjectOrderID = (Select ProjectOrderID from ProjectPurchaseOrders where POID = " + POID.ToString() + ")  and Sale - Invoices - Discounts > 0.50";
            UseWIP = Conversions.ToShort(Recordset.ExecuteScalar());
            // With a positive count, WIP is preferred and AP is the fallback; with zero, only AP
            // is considered.
            if (UseWIP > 0)
            {
                if (DefaultWIPAccount != null)
                {
                    glAccount.Value = Conversions.ToInteger(DefaultWIPAccount);
                }
                else if (DefaultAPAccount != null)
                {
                    glAccount.Value = Conversions.ToInteger(DefaultAPAccount);
                }
            }
            else if (UseWIP == 0)
            {
                if (DefaultAPAccount != null)
                {
                    glAccount.Value = Conversions.ToInteger(DefaultAPAccount);
                }
            }

            Conn.Close();
        }

        /// <summary>
        /// Puts focus on the invoice number field when the control loads.
        /// </summary>
        private void POInvoice_Load(object sender, EventArgs e)
        {
            AxAeEntryBox1.Select();
        }

        private void AxAeEntrybox2_Leave(object sender, EventArgs e)
        {
            // when someone leaves the invoice date, if its new, automatically
            // set the due date based on the corporatedivision we're working with.
            if (Information.IsDate(AxAeEntrybox2.Text) && POInvoiceID == 0)
            {
                var Conn = new SqlConnection(Functions.ADONet);
                var Recordset = new SqlCommand("", Conn);
                Conn.Open();
                // Term days come from the remit-to company's default terms within the division,
                // and 10 is used when the terms row has no day count.
                Recordset.CommandText = "Select isnull(TermsOfSaleDays,10) from CorporateDivisionDropDownListItemView2 where dropdownlistitemtext = (Select DefaultTerms from Companies where CompanyID = " + RemitLabel.RecordID.ToString() + ") and corporatedivisionid = " + CorporateDivisionID.ToString();
                if (Recordset.ExecuteScalar() == DBNull.Value)
                {
                    Conn.Close();
                    return;
                }

                short funm = Conversions.ToShort(Recordset.ExecuteScalar());
                // Example: an invoice date of 1 March with 30 term days gives a due date of 31
                // March.
                AxAeEntrybox6.Text = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Day, funm, Conversions.ToDate(AxAeEntrybox2.Text)));
                Conn.Close();
            }
        }

        /// <summary>
        /// Attached to chkQB. For a saved invoice, the new QuickBooks flag is passed to
        /// subs.PerformUpdateQry; unsaved invoices keep the flag for CreateInvoice.
        /// </summary>
        private void CheckBoxEx1_CheckedChanged(object sender, EventArgs e)
        {
            if (POInvoiceID > 0)
            {
                var Recordset = new SqlCommand();
                Recordset.CommandText = "Update POInvoices set QBInvoice = " + ((int)chkQB.CheckState).ToString() + " where POInvoiceID = " + POInvoiceID.ToString();
                subs.PerformUpdateQry(Recordset);
            }
        }

        /// <summary>
        /// Applies the chosen class to each selected line in the grid. For a saved invoice, it also
        /// updates every stored line of that line's account.
        /// </summary>
        private void cboClass_SelectionChanged(object sender, EventArgs e)
        {
            if (cboClass.SelectedIndex > -1)
            {
                var cmd = new SqlCommand();
                UltraGridRow row;
                foreach (UltraGridRow row2 in aListGrid.Selected.Rows)
                {
                    row = row2;
                    if (row.IsDataRow)
                    {
                        if (POInvoiceID > 0)
                        {
                            cmd.CommandText = "UPdate ProjectVendorInvoiceItemAccount set classid = @ClassID where VendorInvoiceID = @VendorInvoiceID and AccountID = @AccountID";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ClassID", cboClass.Value);
                            cmd.Parameters.AddWithValue("@VendorInvoiceID", POInvoiceID);
                            cmd.Parameters.AddWithValue("@AccountID", row.Cells["AccountID"].Value);
                            subs.PerformUpdateQry(cmd);
                        }

                        row.Cells["ClassID"].Value = cboClass.Value;
                        row.Cells["ClassName"].Value = cboClass.Text;
                        row.Update();
                    }
                }

                // Resetting to -1 lets the same class be chosen again, and the re-entered handler
                // does nothing because of the index check.
                cboClass.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Enter in the amount field adds the line, but only for positive amounts; a negative line
        /// still needs the Apply button, which accepts any non-zero value.
        /// </summary>
        private void glAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && glAmount.Value > 0m)
            {
                glApply.PerformClick();
            }
        }

        /// <summary>
        /// Replaces the account on each selected line. For a saved invoice, it also rewrites the
        /// stored lines that carry the old account id.
        /// </summary>
        private void cboAccount_SelectionChanged(object sender, EventArgs e)
        {
            if (cboAccount.SelectedIndex > -1)
            {
                var cmd = new SqlCommand();
                UltraGridRow row;
                foreach (UltraGridRow row2 in aListGrid.Selected.Rows)
                {
                    row = row2;
                    if (row.IsDataRow)
                    {
                        if (POInvoiceID > 0)
                        {
                            cmd.CommandText = "UPdate ProjectVendorInvoiceItemAccount set Accountid = @NewAccountID where VendorInvoiceID = @VendorInvoiceID and AccountID = @AccountID";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@NewAccountID", cboAccount.Value);
                            cmd.Parameters.AddWithValue("@VendorInvoiceID", POInvoiceID);
                            cmd.Parameters.AddWithValue("@AccountID", row.Cells["AccountID"].Value);
                            subs.PerformUpdateQry(cmd);
                        }

                        row.Cells["AccountID"].Value = cboAccount.Value;
                        row.Cells["Name"].Value = cboAccount.Text;
                        row.Update();
                    }
                }

                // Clearing the selection lets the same account be picked again, and the re-entered
                // handler returns early because of the index check.
                cboAccount.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// A right-click opens the class and account popup, but only when QuickBooks is in use,
        /// aList.currentColumn is null and at least one line is selected.
        /// </summary>
        private void aListGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (Functions.UseQuickBooks && (object)aList.currentColumn == null && e.Button == MouseButtons.Right)
            {
                if (aListGrid.Selected.Rows.Count > 0)
                {
                    UltraToolbarsManager1.ShowPopup("ClassContextMenu", aListGrid);
                }
            }
        }

        /// <summary>
        /// Shared by the amount and tax editors, so both the remaining and acknowledgement figures
        /// follow every edit.
        /// </summary>
        private void AxAeEntryBox3_ValueChanged(object sender, EventArgs e)
        {
            ReCalcRemaining();
            FigureApplied();
        }

        /// <summary>
        /// For a saved invoice, the new Sent To Accounting state is passed to subs.PerformUpdateQry
        /// as a 0 or 1 update.
        /// </summary>
        private void CheckBoxEx1_CheckedChanged_1(object sender, EventArgs e)
        {
            if (POInvoiceID > 0)
            {
                var Recordset = new SqlCommand();
                Recordset.CommandText = "Update POInvoices set SendToAccounting = " + ((int)CheckBoxEx1.CheckState).ToString() + " where POInvoiceID = " + POInvoiceID.ToString();
                subs.PerformUpdateQry(Recordset);
            }
        }

        /// <summary>
        /// Only a change in the Apply column recomputes the acknowledgement totals.
        /// </summary>
        private void AppliedAcksGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Apply")
                FigureApplied();
        }

        private decimal appliedAmount;
        /// <summary>
        /// Sums AcknowledgedCost over the checked acknowledgements, skipping null cells, and shows
        /// the amount minus that sum as the remainder. Tax is not included. Example: amount 1200
        /// with checked costs of 500 and 650 gives 1150 applied and 50 remaining.
        /// </summary>
        public void FigureApplied()
        {
            appliedAmount = 0;
            foreach (UltraGridRow row in AppliedAcksGrid.Rows)
            {
                if (!(row.Cells["Apply"].Value == DBNull.Value))
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Apply"].Value, true, false)))
                    {
                        if (!(row.Cells["AcknowledgedCost"].Value == DBNull.Value))
                        {
                            appliedAmount += Conversions.ToDecimal(row.Cells["AcknowledgedCost"].Value);
                        }
                    }
                }
            }

            curAckAmt.Value = appliedAmount;
            curRemainingAmt.Value = AxAeEntryBox3.Value - appliedAmount;
        }

        /// <summary>
        /// Writes FreightCost on inventory stock items when the Price method is checked. With
        /// checked acknowledgements, it spreads over those acknowledgements; otherwise, it spreads
        /// over the whole PO. Each row gets freight times one column divided by another. Example:
        /// freight 100 with values 250 and 1000 gives 25.
        /// </summary>
        private void btnApplyFreight_Click(object sender, EventArgs e)
        {
            string s = null;
            // A zero freight amount needs confirmation because it sets FreightCost to zero on the
            // affected rows.
            if (txtFreight.Value == decimal.Zero)
                if(MessageBox.Show("You have Freight Cost set to Zero. This will Zero out any freight costs applied. Are you sure" , "Confirm Zero Freight Cost", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) return;

            // When no acknowledgements are listed, s stays null and the PO-wide branch runs.
            if (AppliedAcksGrid.Rows.Count > 0)
            {
                foreach (UltraGridRow row in AppliedAcksGrid.Rows)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Apply"].Value, true, false)))
                    {
                        s += row.Cells["ProjectPOAcknowledgementID"].Value + ",";
                    }
                }

                if (string.IsNullOrEmpty(s) && Interaction.MsgBox("You have not chosen an acknowledgment to apply this freight amount to. Are you sure you want to continue without choosing an acknowledgment?", MsgBoxStyle.YesNo, "Continue Without Acknoweldgment") == MsgBoxResult.No)
                {
                    Interaction.MsgBox("Aborted");
                    return;
                }

                // Drops the trailing comma, turning "12,15," into "12,15" for the IN list; a null
                // s becomes empty.
                s = (s ?? "").TrimEnd(new char[] { ',' });
            }

            var cnn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cnn);
            cnn.Open();
            DataTable fdt;
            DataRow dr;
            // Only a non-empty id list takes the acknowledgement branch; an empty or null s falls
            // through to the PO-wide branch.
            if (string.Compare(s, "") > 0)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.CheckedItem.DataValue, "Price", false)))
                {
                    fdt = subs.CreateDataTable("Select * from AckFreightDistributionView where ProjectPOAcknowledgementID in (" + s + ")");
                    foreach (DataRow row in fdt.Rows)
                    {
                        dr = row;
                        cmd.CommandText = "Update InventoryStockItems set FreightCost = " + Operators.DivideObject(Operators.MultiplyObject(txtFreight.Value, dr[5]), dr[6]) + " where AcknowledgementID = " + dr[2] + " and ProjectPOItemID = " + dr[3];
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.CheckedItem.DataValue, "Price", false)))
            {
                fdt = subs.CreateDataTable("Select * from POFreightDistributionView where POID = " + POID.ToString());
                foreach (DataRow row in fdt.Rows)
                {
                    dr = row;
                    cmd.CommandText = "Update InventoryStockItems set FreightCost = " + Operators.DivideObject(Operators.MultiplyObject(txtFreight.Value, dr[4]), dr[5]) + " where POID = " + dr[1] + " and ProjectPOItemID = " + dr[0];
                    cmd.ExecuteNonQuery();
                }
            }

            cnn.Close();
            Interaction.MsgBox("Application of Freight Charges Completed Successfully");
        }

        /// <summary>
        /// Clears the form through startnew, then loads the new order. The combo value is split
        /// into POID and division, and that PO's acknowledgements not yet linked to an invoice are
        /// bound with a client-side Apply column.
        /// </summary>
        private void cboOrder_SelectionChanged(object sender, EventArgs e)
        {
            startnew();
            if (cboOrder.SelectedIndex > -1)
            {
                // Example: the value "123@4" gives POID 123 and CorporateDivisionID 4.
                var Split = cboOrder.Value.ToString().Split('@');
                _POID = Conversions.ToInteger(Split[0]);
                CorporateDivisionID = Conversions.ToInteger(Split[1]);
                POID = Conversions.ToInteger(Split[0]);
                var am = subs.CreateDataTable("Select * from AcknowledgementView where POID = " + POID + " and POInvoiceID is null");
                am.TableName = "Acknowledgements";
                // Apply exists only in the bound table; it is never read from the view, and it
                // defaults to false.
                am.Columns.Add("Apply", typeof(bool));
                am.Columns["Apply"].DefaultValue = false;
                AppliedAcksGrid.DataSource = am;
                AppliedAcksCTl.GridName = "Apply Acks To PO Invoice";
                // The Apply column is made editable on a single click so users can tick
                // acknowledgements directly.
                AppliedAcksGrid.DisplayLayout.Bands[0].Columns["Apply"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                AppliedAcksGrid.DisplayLayout.Bands[0].Columns["Apply"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;

                // need to uncheck checked boxes
                foreach (UltraGridRow row in AppliedAcksGrid.Rows)
                {
                    var dr = row;
                    dr.Cells["Apply"].Value = false;
                    dr.Update();
                }

                // checked the ones that are checked
                if (POInvoiceID > 0)
                {
                    foreach (UltraGridRow row in AppliedAcksGrid.Rows)
                    {
                        var dr = row;
                        if (!(dr.Cells["POInvoiceID"].Value == DBNull.Value))
                        {
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr.Cells["POInvoiceID"].Value, POInvoiceID, false)))
                            {
                                dr.Cells["Apply"].Value = true;
                                dr.Update();
                            }
                        }
                    }
                }

                // Computes the totals once for the fresh list.
                FigureApplied();
                // AfterCellUpdate is attached only after the Apply cells have been set, so those
                // initial updates do not run FigureApplied.
                AppliedAcksGrid.AfterCellUpdate += AppliedAcksGrid_AfterCellUpdate;
            }
        }

        /// <summary>
        /// Saves while keeping the form open, then clears it for the next invoice. The finally
        /// block resets KeepOpenAfterSave even if CreateInvoice throws.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            bool saved;
            KeepOpenAfterSave = true;
            try
            {
                saved = CreateInvoice();
            }
            finally
            {
                KeepOpenAfterSave = false;
            }

            if (saved)
            {
                // The next invoice is a new one, so lines and flags no longer go to the one saved.
                POInvoiceID = 0;
                startnew();
            }
        }

        /// <summary>
        /// Clears the order, division, header fields, account lines and amounts, then recalculates
        /// the remaining figure. POInvoiceID, the remit-to picker and the acknowledgement grid are
        /// left as they are.
        /// </summary>
        public void startnew()
        {
            POID = 0;
            CorporateDivisionID = 0;
            AxAeEntryBox1.Text = "";
            AxAeEntrybox2.Value = null;
            AxAeEntrybox6.Value = null;
            appliedAmount = 0;
            AxAeEntryBox3.Value = 0;
            AxAeEntryBox4.Value = 0;
            // Clearing GLList also empties aListGrid, because the grid is bound to this table.
            GLList.Rows.Clear();
            UltraCurrencyEditor1.Value = 0;
            UltraCurrencyEditor2.Value = 0;
            this.ReCalcRemaining();
            txtPaidOn.Value = null;
        }
    }
}
