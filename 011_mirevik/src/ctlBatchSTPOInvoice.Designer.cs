using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class ctlBatchSTPOInvoice : UserControl
    {
        [DebuggerNonUserCode()]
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

        private System.ComponentModel.IContainer components;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var _EditorButton1_0 = new Infragistics.Win.UltraWinEditors.EditorButton();
            var _Appearance2_0 = new Infragistics.Win.Appearance();
            var _Appearance3_0 = new Infragistics.Win.Appearance();
            var _Appearance4_0 = new Infragistics.Win.Appearance();
            var _Appearance5_0 = new Infragistics.Win.Appearance();
            var _Appearance6_0 = new Infragistics.Win.Appearance();
            var _Appearance8_0 = new Infragistics.Win.Appearance();
            var _Appearance7_0 = new Infragistics.Win.Appearance();
            var _Appearance9_0 = new Infragistics.Win.Appearance();
            var _Appearance10_0 = new Infragistics.Win.Appearance();
            var _Appearance11_0 = new Infragistics.Win.Appearance();
            var _Appearance13_0 = new Infragistics.Win.Appearance();
            var _Appearance12_0 = new Infragistics.Win.Appearance();
            var _Appearance14_0 = new Infragistics.Win.Appearance();
            var _Appearance15_0 = new Infragistics.Win.Appearance();
            var _Appearance1_0 = new Infragistics.Win.Appearance();
            var ClassContextMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ClassContextMenu");
            var QBAccount = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("QBAccount");
            var SetQBClassTool = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Set QB Class");
            var __Set_QB_Class = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Set QB Class");
            var SetQBAccountTool = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("QBAccount");
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new EventHandler(UltraButton1_Click);
            ctlBatchProjectVendorInvoice_Fill_Panel = new Panel();
            cboOrder = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboOrder.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboOrder_EditorButtonClick);
            cboOrder.SelectionChanged += new EventHandler(cboOrder_SelectionChanged);
            UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            curRemainingAmt = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            curAckAmt = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            pnlAckGrid = new Panel();
            Button1 = new Infragistics.Win.Misc.UltraButton();
            Button1.Click += new EventHandler(Button1_Click);
            UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            UltraCurrencyEditor2 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            UltraCurrencyEditor1 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            txtPaidOn = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            AxAeEntryBox3.ValueChanged += new EventHandler(AxAeEntryBox3_ValueChanged);
            AxAeEntrybox6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            AxAeEntrybox2.Leave += new EventHandler(AxAeEntrybox2_Leave);
            Panel1 = new Panel();
            cboClass = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboClass.SelectionChanged += new EventHandler(cboClass_SelectionChanged);
            glDelete = new Infragistics.Win.Misc.UltraButton();
            glDelete.Click += new EventHandler(glDelete_Click);
            glApply = new Infragistics.Win.Misc.UltraButton();
            glApply.Click += new EventHandler(glApply_Click);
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
            CheckBoxEx1.CheckedChanged += new EventHandler(CheckBoxEx1_CheckedChanged_1);
            chkQB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkQB.CheckedChanged += new EventHandler(chkQB_CheckedChanged);
            Panel2 = new Panel();
            cboAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboAccount.SelectionChanged += new EventHandler(cboAccount_SelectionChanged);
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            pnlRemitTo = new Panel();
            UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _ProjectInvoice_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ProjectInvoice_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ProjectInvoice_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ProjectInvoice_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ctlBatchProjectVendorInvoice_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)curRemainingAmt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)curAckAmt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraGroupBox1).BeginInit();
            UltraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraCurrencyEditor2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraCurrencyEditor1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPaidOn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox2).BeginInit();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboClass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)glAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboClassList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)glAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)glTotalAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)glAppliedAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckBoxEx1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkQB).BeginInit();
            Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
            SuspendLayout();
            // 
            // UltraButton1
            // 
            UltraButton1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            UltraButton1.Font = new System.Drawing.Font("Tahoma", 8.25f);
            UltraButton1.Location = new System.Drawing.Point(638, 544);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.ShowFocusRect = false;
            UltraButton1.Size = new System.Drawing.Size(125, 22);
            UltraButton1.TabIndex = 414;
            UltraButton1.TabStop = false;
            UltraButton1.Text = "Save Invoice / New";
            UltraButton1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // ctlBatchProjectVendorInvoice_Fill_Panel
            // 
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(cboOrder);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(UltraButton1);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(UltraLabel10);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(curRemainingAmt);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(UltraLabel9);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(curAckAmt);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(UltraGroupBox1);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(Button1);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(UltraLabel6);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(UltraCurrencyEditor2);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(UltraLabel5);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(UltraCurrencyEditor1);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(txtPaidOn);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(UltraLabel3);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(UltraLabel8);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(AxAeEntryBox4);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(UltraLabel7);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(AxAeEntryBox3);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(AxAeEntrybox6);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(UltraLabel2);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(AxAeEntrybox2);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(Panel1);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(UltraLabel4);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(AxAeEntryBox1);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(UltraLabel1);
            ctlBatchProjectVendorInvoice_Fill_Panel.Controls.Add(pnlRemitTo);
            ctlBatchProjectVendorInvoice_Fill_Panel.Cursor = Cursors.Default;
            ctlBatchProjectVendorInvoice_Fill_Panel.Dock = DockStyle.Fill;
            ctlBatchProjectVendorInvoice_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            ctlBatchProjectVendorInvoice_Fill_Panel.Name = "ctlBatchProjectVendorInvoice_Fill_Panel";
            ctlBatchProjectVendorInvoice_Fill_Panel.Size = new System.Drawing.Size(777, 577);
            ctlBatchProjectVendorInvoice_Fill_Panel.TabIndex = 398;
            // 
            // cboOrder
            // 
            _EditorButton1_0.Text = "Open";
            cboOrder.ButtonsRight.Add(_EditorButton1_0);
            cboOrder.Location = new System.Drawing.Point(3, 4);
            cboOrder.Name = "cboOrder";
            cboOrder.NullText = "CHOOSE A PURCHASE ORDER (ALL PO'S ON ACTIVE SERVICE TICKETS LISTED HERE)";
            cboOrder.Size = new System.Drawing.Size(771, 21);
            cboOrder.TabIndex = 415;
            // 
            // UltraLabel10
            // 
            UltraLabel10.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            _Appearance2_0.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance2_0.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel10.Appearance = _Appearance2_0;
            UltraLabel10.AutoSize = true;
            UltraLabel10.Location = new System.Drawing.Point(231, 548);
            UltraLabel10.Name = "UltraLabel10";
            UltraLabel10.Size = new System.Drawing.Size(58, 14);
            UltraLabel10.TabIndex = 413;
            UltraLabel10.Text = "Remaining";
            UltraLabel10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // curRemainingAmt
            // 
            curRemainingAmt.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            curRemainingAmt.AutoSize = false;
            curRemainingAmt.Location = new System.Drawing.Point(321, 546);
            curRemainingAmt.MaskInput = "{currency:-9.2}";
            curRemainingAmt.Name = "curRemainingAmt";
            curRemainingAmt.ReadOnly = true;
            curRemainingAmt.Size = new System.Drawing.Size(104, 20);
            curRemainingAmt.TabIndex = 412;
            curRemainingAmt.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel9
            // 
            UltraLabel9.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            _Appearance3_0.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance3_0.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel9.Appearance = _Appearance3_0;
            UltraLabel9.AutoSize = true;
            UltraLabel9.Location = new System.Drawing.Point(15, 548);
            UltraLabel9.Name = "UltraLabel9";
            UltraLabel9.Size = new System.Drawing.Size(84, 14);
            UltraLabel9.TabIndex = 411;
            UltraLabel9.Text = "Applied Amount";
            UltraLabel9.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // curAckAmt
            // 
            curAckAmt.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            curAckAmt.AutoSize = false;
            curAckAmt.Location = new System.Drawing.Point(121, 546);
            curAckAmt.Name = "curAckAmt";
            curAckAmt.ReadOnly = true;
            curAckAmt.Size = new System.Drawing.Size(101, 20);
            curAckAmt.TabIndex = 410;
            curAckAmt.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraGroupBox1
            // 
            UltraGroupBox1.Anchor = (AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            UltraGroupBox1.Controls.Add(pnlAckGrid);
            UltraGroupBox1.Location = new System.Drawing.Point(11, 371);
            UltraGroupBox1.Name = "UltraGroupBox1";
            UltraGroupBox1.Size = new System.Drawing.Size(758, 166);
            UltraGroupBox1.TabIndex = 409;
            UltraGroupBox1.Text = "Acknowledgements (Check Apply To Assign To This Invoice)";
            // 
            // pnlAckGrid
            // 
            pnlAckGrid.Anchor = (AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            pnlAckGrid.Location = new System.Drawing.Point(7, 23);
            pnlAckGrid.Name = "pnlAckGrid";
            pnlAckGrid.Size = new System.Drawing.Size(745, 137);
            pnlAckGrid.TabIndex = 0;
            // 
            // Button1
            // 
            Button1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            Button1.Font = new System.Drawing.Font("Tahoma", 8.25f);
            Button1.Location = new System.Drawing.Point(509, 544);
            Button1.Name = "Button1";
            Button1.ShowFocusRect = false;
            Button1.Size = new System.Drawing.Size(125, 22);
            Button1.TabIndex = 398;
            Button1.TabStop = false;
            Button1.Text = "Save Invoice / Close";
            Button1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel6
            // 
            _Appearance4_0.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance4_0.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel6.Appearance = _Appearance4_0;
            UltraLabel6.AutoSize = true;
            UltraLabel6.Location = new System.Drawing.Point(11, 321);
            UltraLabel6.Name = "UltraLabel6";
            UltraLabel6.Size = new System.Drawing.Size(34, 14);
            UltraLabel6.TabIndex = 408;
            UltraLabel6.Text = "Credit";
            UltraLabel6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraCurrencyEditor2
            // 
            UltraCurrencyEditor2.AutoSize = false;
            UltraCurrencyEditor2.Enabled = false;
            UltraCurrencyEditor2.Location = new System.Drawing.Point(121, 319);
            UltraCurrencyEditor2.Name = "UltraCurrencyEditor2";
            UltraCurrencyEditor2.Size = new System.Drawing.Size(138, 20);
            UltraCurrencyEditor2.TabIndex = 396;
            UltraCurrencyEditor2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel5
            // 
            _Appearance5_0.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance5_0.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel5.Appearance = _Appearance5_0;
            UltraLabel5.AutoSize = true;
            UltraLabel5.Location = new System.Drawing.Point(11, 299);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new System.Drawing.Size(48, 14);
            UltraLabel5.TabIndex = 407;
            UltraLabel5.Text = "Discount";
            UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraCurrencyEditor1
            // 
            UltraCurrencyEditor1.AutoSize = false;
            UltraCurrencyEditor1.Enabled = false;
            UltraCurrencyEditor1.Location = new System.Drawing.Point(121, 297);
            UltraCurrencyEditor1.Name = "UltraCurrencyEditor1";
            UltraCurrencyEditor1.Size = new System.Drawing.Size(138, 20);
            UltraCurrencyEditor1.TabIndex = 395;
            UltraCurrencyEditor1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // txtPaidOn
            // 
            txtPaidOn.AutoSize = false;
            txtPaidOn.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            txtPaidOn.Location = new System.Drawing.Point(121, 341);
            txtPaidOn.Name = "txtPaidOn";
            txtPaidOn.Size = new System.Drawing.Size(138, 20);
            txtPaidOn.TabIndex = 397;
            txtPaidOn.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            txtPaidOn.Value = null;
            // 
            // UltraLabel3
            // 
            _Appearance6_0.ForeColor = System.Drawing.Color.LightSlateGray;
            UltraLabel3.Appearance = _Appearance6_0;
            UltraLabel3.AutoSize = true;
            UltraLabel3.Location = new System.Drawing.Point(11, 343);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new System.Drawing.Size(45, 14);
            UltraLabel3.TabIndex = 406;
            UltraLabel3.Text = "Paid On";
            UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel8
            // 
            _Appearance8_0.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance8_0.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel8.Appearance = _Appearance8_0;
            UltraLabel8.AutoSize = true;
            UltraLabel8.Location = new System.Drawing.Point(11, 277);
            UltraLabel8.Name = "UltraLabel8";
            UltraLabel8.Size = new System.Drawing.Size(30, 14);
            UltraLabel8.TabIndex = 405;
            UltraLabel8.Text = "Tax *";
            UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntryBox4
            // 
            AxAeEntryBox4.AutoSize = false;
            AxAeEntryBox4.Location = new System.Drawing.Point(121, 275);
            AxAeEntryBox4.MaskInput = "{currency:-9.2}";
            AxAeEntryBox4.Name = "AxAeEntryBox4";
            AxAeEntryBox4.Size = new System.Drawing.Size(138, 20);
            AxAeEntryBox4.TabIndex = 394;
            AxAeEntryBox4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel7
            // 
            _Appearance7_0.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance7_0.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel7.Appearance = _Appearance7_0;
            UltraLabel7.AutoSize = true;
            UltraLabel7.Location = new System.Drawing.Point(11, 255);
            UltraLabel7.Name = "UltraLabel7";
            UltraLabel7.Size = new System.Drawing.Size(51, 14);
            UltraLabel7.TabIndex = 404;
            UltraLabel7.Text = "Amount *";
            UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntryBox3
            // 
            AxAeEntryBox3.AutoSize = false;
            AxAeEntryBox3.Location = new System.Drawing.Point(121, 253);
            AxAeEntryBox3.MaskInput = "{currency:-9.2}";
            AxAeEntryBox3.Name = "AxAeEntryBox3";
            AxAeEntryBox3.Size = new System.Drawing.Size(138, 20);
            AxAeEntryBox3.TabIndex = 393;
            AxAeEntryBox3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntrybox6
            // 
            AxAeEntrybox6.AutoSize = false;
            AxAeEntrybox6.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox6.Location = new System.Drawing.Point(121, 231);
            AxAeEntrybox6.Name = "AxAeEntrybox6";
            AxAeEntrybox6.Size = new System.Drawing.Size(138, 20);
            AxAeEntrybox6.TabIndex = 391;
            AxAeEntrybox6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            AxAeEntrybox6.Value = null;
            // 
            // UltraLabel2
            // 
            _Appearance9_0.ForeColor = System.Drawing.Color.LightSlateGray;
            UltraLabel2.Appearance = _Appearance9_0;
            UltraLabel2.AutoSize = true;
            UltraLabel2.Location = new System.Drawing.Point(11, 233);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(59, 14);
            UltraLabel2.TabIndex = 403;
            UltraLabel2.Text = "Due Date *";
            UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntrybox2
            // 
            AxAeEntrybox2.AutoSize = false;
            AxAeEntrybox2.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox2.Location = new System.Drawing.Point(121, 209);
            AxAeEntrybox2.Name = "AxAeEntrybox2";
            AxAeEntrybox2.Size = new System.Drawing.Size(138, 20);
            AxAeEntrybox2.TabIndex = 389;
            AxAeEntrybox2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            AxAeEntrybox2.Value = null;
            // 
            // Panel1
            // 
            Panel1.Anchor = (AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            Panel1.Controls.Add(cboClass);
            Panel1.Controls.Add(glDelete);
            Panel1.Controls.Add(glApply);
            Panel1.Controls.Add(UltraLabel15);
            Panel1.Controls.Add(glAmount);
            Panel1.Controls.Add(cboClassList);
            Panel1.Controls.Add(UltraLabel14);
            Panel1.Controls.Add(glAccount);
            Panel1.Controls.Add(UltraLabel13);
            Panel1.Controls.Add(UltraLabel12);
            Panel1.Controls.Add(glTotalAmount);
            Panel1.Controls.Add(UltraLabel11);
            Panel1.Controls.Add(glAppliedAmount);
            Panel1.Controls.Add(CheckBoxEx1);
            Panel1.Controls.Add(chkQB);
            Panel1.Controls.Add(Panel2);
            Panel1.Enabled = false;
            Panel1.Location = new System.Drawing.Point(271, 31);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(503, 331);
            Panel1.TabIndex = 399;
            // 
            // cboClass
            // 
            cboClass.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            cboClass.AutoSize = false;
            cboClass.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboClass.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboClass.Location = new System.Drawing.Point(88, 152);
            cboClass.Name = "cboClass";
            cboClass.Size = new System.Drawing.Size(190, 21);
            cboClass.TabIndex = 392;
            cboClass.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // glDelete
            // 
            glDelete.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            glDelete.Font = new System.Drawing.Font("Tahoma", 8.25f);
            glDelete.Location = new System.Drawing.Point(452, 51);
            glDelete.Name = "glDelete";
            glDelete.ShowFocusRect = false;
            glDelete.Size = new System.Drawing.Size(45, 22);
            glDelete.TabIndex = 3;
            glDelete.TabStop = false;
            glDelete.Text = "Delete";
            glDelete.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // glApply
            // 
            glApply.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            glApply.Font = new System.Drawing.Font("Tahoma", 8.25f);
            glApply.Location = new System.Drawing.Point(410, 51);
            glApply.Name = "glApply";
            glApply.ShowFocusRect = false;
            glApply.Size = new System.Drawing.Size(41, 22);
            glApply.TabIndex = 4;
            glApply.TabStop = false;
            glApply.Text = "Apply";
            glApply.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel15
            // 
            UltraLabel15.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            _Appearance10_0.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance10_0.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel15.Appearance = _Appearance10_0;
            UltraLabel15.Location = new System.Drawing.Point(207, 57);
            UltraLabel15.Name = "UltraLabel15";
            UltraLabel15.Size = new System.Drawing.Size(95, 15);
            UltraLabel15.TabIndex = 389;
            UltraLabel15.Text = "Amount To Post *";
            UltraLabel15.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // glAmount
            // 
            glAmount.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            glAmount.AutoSize = false;
            glAmount.Location = new System.Drawing.Point(307, 52);
            glAmount.MaskInput = "{currency:-9.2}";
            glAmount.Name = "glAmount";
            glAmount.Size = new System.Drawing.Size(101, 20);
            glAmount.TabIndex = 2;
            glAmount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // cboClassList
            // 
            cboClassList.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            cboClassList.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            cboClassList.AutoSize = false;
            cboClassList.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            cboClassList.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboClassList.Location = new System.Drawing.Point(307, 28);
            cboClassList.Name = "cboClassList";
            cboClassList.Size = new System.Drawing.Size(190, 21);
            cboClassList.TabIndex = 1;
            cboClassList.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel14
            // 
            UltraLabel14.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            _Appearance11_0.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance11_0.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel14.Appearance = _Appearance11_0;
            UltraLabel14.Location = new System.Drawing.Point(207, 33);
            UltraLabel14.Name = "UltraLabel14";
            UltraLabel14.Size = new System.Drawing.Size(95, 15);
            UltraLabel14.TabIndex = 387;
            UltraLabel14.Text = "Class";
            // 
            // glAccount
            // 
            glAccount.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            glAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            glAccount.AutoSize = false;
            glAccount.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            glAccount.Location = new System.Drawing.Point(307, 4);
            glAccount.Name = "glAccount";
            glAccount.Size = new System.Drawing.Size(190, 21);
            glAccount.TabIndex = 0;
            glAccount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel13
            // 
            UltraLabel13.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            _Appearance13_0.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance13_0.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel13.Appearance = _Appearance13_0;
            UltraLabel13.Location = new System.Drawing.Point(207, 9);
            UltraLabel13.Name = "UltraLabel13";
            UltraLabel13.Size = new System.Drawing.Size(95, 15);
            UltraLabel13.TabIndex = 385;
            UltraLabel13.Text = "Account *";
            // 
            // UltraLabel12
            // 
            UltraLabel12.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            _Appearance12_0.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance12_0.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel12.Appearance = _Appearance12_0;
            UltraLabel12.Location = new System.Drawing.Point(135, 301);
            UltraLabel12.Name = "UltraLabel12";
            UltraLabel12.Size = new System.Drawing.Size(87, 15);
            UltraLabel12.TabIndex = 383;
            UltraLabel12.Text = "Remaining";
            UltraLabel12.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // glTotalAmount
            // 
            glTotalAmount.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            glTotalAmount.AutoSize = false;
            glTotalAmount.Location = new System.Drawing.Point(228, 299);
            glTotalAmount.MaskInput = "{currency:-9.2}";
            glTotalAmount.Name = "glTotalAmount";
            glTotalAmount.ReadOnly = true;
            glTotalAmount.Size = new System.Drawing.Size(101, 20);
            glTotalAmount.TabIndex = 4;
            glTotalAmount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel11
            // 
            UltraLabel11.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            _Appearance14_0.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance14_0.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel11.Appearance = _Appearance14_0;
            UltraLabel11.Location = new System.Drawing.Point(135, 274);
            UltraLabel11.Name = "UltraLabel11";
            UltraLabel11.Size = new System.Drawing.Size(87, 15);
            UltraLabel11.TabIndex = 381;
            UltraLabel11.Text = "Applied Amount";
            UltraLabel11.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // glAppliedAmount
            // 
            glAppliedAmount.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            glAppliedAmount.AutoSize = false;
            glAppliedAmount.Location = new System.Drawing.Point(228, 272);
            glAppliedAmount.Name = "glAppliedAmount";
            glAppliedAmount.ReadOnly = true;
            glAppliedAmount.Size = new System.Drawing.Size(101, 20);
            glAppliedAmount.TabIndex = 380;
            glAppliedAmount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // CheckBoxEx1
            // 
            CheckBoxEx1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            CheckBoxEx1.Location = new System.Drawing.Point(339, 301);
            CheckBoxEx1.Name = "CheckBoxEx1";
            CheckBoxEx1.Size = new System.Drawing.Size(143, 19);
            CheckBoxEx1.TabIndex = 379;
            CheckBoxEx1.Text = "Sent To Accounting";
            CheckBoxEx1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // chkQB
            // 
            chkQB.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            chkQB.Location = new System.Drawing.Point(339, 274);
            chkQB.Name = "chkQB";
            chkQB.Size = new System.Drawing.Size(143, 19);
            chkQB.TabIndex = 378;
            chkQB.Text = "Show As QB Payable";
            chkQB.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // Panel2
            // 
            Panel2.Anchor = (AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Bottom) 
                        | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            Panel2.Controls.Add(cboAccount);
            Panel2.Location = new System.Drawing.Point(5, 80);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(493, 183);
            Panel2.TabIndex = 153;
            // 
            // cboAccount
            // 
            cboAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            cboAccount.AutoSize = false;
            cboAccount.Location = new System.Drawing.Point(83, 94);
            cboAccount.Name = "cboAccount";
            cboAccount.Size = new System.Drawing.Size(190, 21);
            cboAccount.TabIndex = 393;
            cboAccount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel4
            // 
            _Appearance15_0.ForeColor = System.Drawing.Color.LightSlateGray;
            UltraLabel4.Appearance = _Appearance15_0;
            UltraLabel4.AutoSize = true;
            UltraLabel4.Location = new System.Drawing.Point(11, 211);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new System.Drawing.Size(74, 14);
            UltraLabel4.TabIndex = 402;
            UltraLabel4.Text = "Invoice Date *";
            UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntryBox1
            // 
            AxAeEntryBox1.AutoSize = false;
            AxAeEntryBox1.Location = new System.Drawing.Point(121, 186);
            AxAeEntryBox1.Name = "AxAeEntryBox1";
            AxAeEntryBox1.Size = new System.Drawing.Size(138, 21);
            AxAeEntryBox1.TabIndex = 387;
            AxAeEntryBox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel1
            // 
            _Appearance1_0.ForeColor = System.Drawing.Color.LightSlateGray;
            _Appearance1_0.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel1.Appearance = _Appearance1_0;
            UltraLabel1.AutoSize = true;
            UltraLabel1.Location = new System.Drawing.Point(11, 190);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(57, 14);
            UltraLabel1.TabIndex = 401;
            UltraLabel1.Text = "Invoice # *";
            UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // pnlRemitTo
            // 
            pnlRemitTo.Location = new System.Drawing.Point(3, 31);
            pnlRemitTo.Name = "pnlRemitTo";
            pnlRemitTo.Size = new System.Drawing.Size(256, 147);
            pnlRemitTo.TabIndex = 400;
            // 
            // UltraToolbarsManager1
            // 
            UltraToolbarsManager1.DesignerFlags = 1;
            UltraToolbarsManager1.DockWithinContainer = this;
            UltraToolbarsManager1.ShowFullMenusDelay = 500;
            ClassContextMenu.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            ClassContextMenu.SharedPropsInternal.Caption = "ClassContextMenu";
            ClassContextMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {QBAccount, SetQBClassTool});
            __Set_QB_Class.ControlName = "cboClass";
            __Set_QB_Class.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            __Set_QB_Class.SharedPropsInternal.Caption = "Set QB Class";
            SetQBAccountTool.ControlName = "cboAccount";
            SetQBAccountTool.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            SetQBAccountTool.SharedPropsInternal.Caption = "Set QB Account";
            UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {ClassContextMenu, __Set_QB_Class, SetQBAccountTool});
            // 
            // _ProjectInvoice_Toolbars_Dock_Area_Top
            // 
            _ProjectInvoice_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ProjectInvoice_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            _ProjectInvoice_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _ProjectInvoice_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _ProjectInvoice_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _ProjectInvoice_Toolbars_Dock_Area_Top.Name = "_ProjectInvoice_Toolbars_Dock_Area_Top";
            _ProjectInvoice_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(777, 0);
            _ProjectInvoice_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ProjectInvoice_Toolbars_Dock_Area_Bottom
            // 
            _ProjectInvoice_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ProjectInvoice_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            _ProjectInvoice_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _ProjectInvoice_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _ProjectInvoice_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 577);
            _ProjectInvoice_Toolbars_Dock_Area_Bottom.Name = "_ProjectInvoice_Toolbars_Dock_Area_Bottom";
            _ProjectInvoice_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(777, 0);
            _ProjectInvoice_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ProjectInvoice_Toolbars_Dock_Area_Left
            // 
            _ProjectInvoice_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ProjectInvoice_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            _ProjectInvoice_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _ProjectInvoice_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _ProjectInvoice_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            _ProjectInvoice_Toolbars_Dock_Area_Left.Name = "_ProjectInvoice_Toolbars_Dock_Area_Left";
            _ProjectInvoice_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 577);
            _ProjectInvoice_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ProjectInvoice_Toolbars_Dock_Area_Right
            // 
            _ProjectInvoice_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ProjectInvoice_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            _ProjectInvoice_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _ProjectInvoice_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _ProjectInvoice_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(777, 0);
            _ProjectInvoice_Toolbars_Dock_Area_Right.Name = "_ProjectInvoice_Toolbars_Dock_Area_Right";
            _ProjectInvoice_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 577);
            _ProjectInvoice_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
            // 
            // ctlBatchSTPOInvoice
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 14.0f);
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(ctlBatchProjectVendorInvoice_Fill_Panel);
            Controls.Add(_ProjectInvoice_Toolbars_Dock_Area_Left);
            Controls.Add(_ProjectInvoice_Toolbars_Dock_Area_Right);
            Controls.Add(_ProjectInvoice_Toolbars_Dock_Area_Bottom);
            Controls.Add(_ProjectInvoice_Toolbars_Dock_Area_Top);
            Name = "ctlBatchSTPOInvoice";
            Size = new System.Drawing.Size(777, 577);
            ctlBatchProjectVendorInvoice_Fill_Panel.ResumeLayout(false);
            ctlBatchProjectVendorInvoice_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)curRemainingAmt).EndInit();
            ((System.ComponentModel.ISupportInitialize)curAckAmt).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraGroupBox1).EndInit();
            UltraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UltraCurrencyEditor2).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraCurrencyEditor1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPaidOn).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox2).EndInit();
            Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboClass).EndInit();
            ((System.ComponentModel.ISupportInitialize)glAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboClassList).EndInit();
            ((System.ComponentModel.ISupportInitialize)glAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)glTotalAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)glAppliedAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckBoxEx1).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkQB).EndInit();
            Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
            Load += new EventHandler(POInvoice_Load);
            ResumeLayout(false);
        }

        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Panel ctlBatchProjectVendorInvoice_Fill_Panel;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrder;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor curRemainingAmt;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor curAckAmt;
        internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1;
        internal Panel pnlAckGrid;
        internal Infragistics.Win.Misc.UltraButton Button1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor UltraCurrencyEditor2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor UltraCurrencyEditor1;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtPaidOn;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox3;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox6;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox2;
        internal Panel Panel1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboClass;
        internal Infragistics.Win.Misc.UltraButton glDelete;
        internal Infragistics.Win.Misc.UltraButton glApply;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel15;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glAmount;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboClassList;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor glAccount;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glTotalAmount;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor glAppliedAmount;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkQB;
        internal Panel Panel2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboAccount;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Panel pnlRemitTo;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Top;
    }
}
