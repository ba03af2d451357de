using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic.CompilerServices;

namespace lorleVo
{
    public partial class POInvoice : System.Windows.Forms.UserControl
    {
        public POInvoice(int CorpDivID, int POInvID, int PurchOrdID, int pID)
        {
            Load += POInvoice_Load;

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            _chkQB.Checked = true;

            CorporateDivisionID = CorpDivID;
            POInvoiceID = POInvID;
            POID = PurchOrdID;
            if (pID > 0)
                projid = pID;
            RemitLabel = new DropCompanyLabel("Remit To", false);
            RemitLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            RemitLabel.UltraGroupBox1.Text = "Remit To";
            pnlRemitTo.Controls.Add(RemitLabel);
            GLList = new DataTable();
            GLList.Columns.Add("Amount", typeof(decimal));
            GLList.Columns.Add("AccountID", typeof(int));
            GLList.Columns.Add("AccountNum", typeof(string));
            GLList.Columns.Add("Name", typeof(string));
            GLList.Columns.Add("AccountType", typeof(string));
            GLList.Columns.Add("ClassName", typeof(string));
            GLList.Columns.Add("ClassID", typeof(int));
            if (aList == null)
            {
                aList = new GridTemplate((DataSet)null, "", DragRecordType.None);
                aList.Dock = System.Windows.Forms.DockStyle.Fill;
                aListGrid = aList.grid;
                Panel2.Controls.Add(aList);
            }

            aListGrid.DataSource = GLList;
            MakeClassDropDown();
            aList.GridName = "New Applied Vendor Accounts";
        }

        // UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance Appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance23 = new Infragistics.Win.Appearance();
            var ClassContextMenu1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ClassContextMenu");
            var PopupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("QBAccount");
            var PopupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Set QB Class");
            var PopupControlContainerTool3 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Set QB Class");
            var PopupControlContainerTool4 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("QBAccount");
            _Panel1 = new System.Windows.Forms.Panel();
            _cboClass = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _cboClass.SelectionChanged += cboClass_SelectionChanged;
            _glDelete = new Infragistics.Win.Misc.UltraButton();
            _glDelete.Click += glDelete_Click;
            _glApply = new Infragistics.Win.Misc.UltraButton();
            _glApply.Click += glApply_Click;
            _UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            _glAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _glAmount.KeyDown += glAmount_KeyDown;
            _cboClassList = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            _glAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            _glTotalAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            _glAppliedAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _CheckBoxEx1.CheckedChanged += CheckBoxEx1_CheckedChanged_1;
            _chkQB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            _chkQB.CheckedChanged += CheckBoxEx1_CheckedChanged;
            _Panel2 = new System.Windows.Forms.Panel();
            _cboAccount = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _cboAccount.SelectionChanged += cboAccount_SelectionChanged;
            _pnlRemitTo = new System.Windows.Forms.Panel();
            _AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntrybox2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _AxAeEntrybox2.Leave += AxAeEntrybox2_Leave;
            _UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntrybox6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _AxAeEntryBox4.EditorButtonClick += AxAeEntryBox4_EditorButtonClick;
            _UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            _AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            _AxAeEntryBox3.ValueChanged += AxAeEntryBox3_ValueChanged;
            _txtPaidOn = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _UltraLabel3 = new UltraLabel();
            _UltraLabel5 = new UltraLabel();
            _UltraCurrencyEditor1 = new UltraCurrencyEditor();
            _UltraLabel6 = new UltraLabel();
            _UltraCurrencyEditor2 = new UltraCurrencyEditor();
            _UltraToolbarsManager1 = new UltraToolbarsManager(components);
            __ProjectInvoice_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __ProjectInvoice_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __ProjectInvoice_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __ProjectInvoice_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _Button1 = new Infragistics.Win.Misc.UltraButton();
            _Button1.Click += Button1_Click;
            _Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_cboClass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_glAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_cboClassList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_glAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_glTotalAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_glAppliedAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBoxEx1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_chkQB).BeginInit();
            _Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_cboAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_txtPaidOn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_UltraCurrencyEditor1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_UltraCurrencyEditor2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).BeginInit();
            base.SuspendLayout();
            // 
            // Panel1
            // 
            _Panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            _Panel1.Controls.Add(this._cboClass);
            _Panel1.Controls.Add(this._glDelete);
            _Panel1.Controls.Add(this._glApply);
            _Panel1.Controls.Add(this._UltraLabel15);
            _Panel1.Controls.Add(this._glAmount);
            _Panel1.Controls.Add(this._cboClassList);
            _Panel1.Controls.Add(this._UltraLabel14);
            _Panel1.Controls.Add(this._glAccount);
            _Panel1.Controls.Add(this._UltraLabel13);
            _Panel1.Controls.Add(this._UltraLabel12);
            _Panel1.Controls.Add(this._glTotalAmount);
            _Panel1.Controls.Add(this._UltraLabel11);
            _Panel1.Controls.Add(this._glAppliedAmount);
            _Panel1.Controls.Add(this._CheckBoxEx1);
            _Panel1.Controls.Add(this._chkQB);
            _Panel1.Controls.Add(this._Panel2);
            _Panel1.Enabled = false;
            _Panel1.Location = new System.Drawing.Point(271, 3);
            _Panel1.Name = "_Panel1";
            _Panel1.Size = new System.Drawing.Size(378, 331);
            _Panel1.TabIndex = 156;
            // 
            // cboClass
            // 
            _cboClass.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboClass.AutoSize = false;
            _cboClass.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            _cboClass.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboClass.Location = new System.Drawing.Point(88, 152);
            _cboClass.Name = "_cboClass";
            _cboClass.Size = new System.Drawing.Size(190, 21);
            _cboClass.TabIndex = 392;
            _cboClass.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // glDelete
            // 
            _glDelete.Font = new System.Drawing.Font("Tahoma", 8.25f);
            _glDelete.Location = new System.Drawing.Point(317, 51);
            _glDelete.Name = "_glDelete";
            _glDelete.ShowFocusRect = false;
            _glDelete.Size = new System.Drawing.Size(45, 22);
            _glDelete.TabIndex = 3;
            _glDelete.TabStop = false;
            _glDelete.Text = "Delete";
            _glDelete.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // glApply
            // 
            _glApply.Font = new System.Drawing.Font("Tahoma", 8.25f);
            _glApply.Location = new System.Drawing.Point(275, 51);
            _glApply.Name = "_glApply";
            _glApply.ShowFocusRect = false;
            _glApply.Size = new System.Drawing.Size(41, 22);
            _glApply.TabIndex = 4;
            _glApply.TabStop = false;
            _glApply.Text = "Apply";
            _glApply.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel15
            // 
            Appearance1.ForeColor = System.Drawing.Color.LightSlateGray;
            Appearance1.TextTrimming = TextTrimming.EllipsisCharacter;
            _UltraLabel15.Appearance = Appearance1;
            _UltraLabel15.Location = new System.Drawing.Point(72, 57);
            _UltraLabel15.Name = "_UltraLabel15";
            _UltraLabel15.Size = new System.Drawing.Size(95, 15);
            _UltraLabel15.TabIndex = 389;
            _UltraLabel15.Text = "Amount To Post *";
            _UltraLabel15.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // glAmount
            // 
            _glAmount.AutoSize = false;
            _glAmount.Location = new System.Drawing.Point(172, 52);
            _glAmount.MaskInput = "{currency:-9.2}";
            _glAmount.Name = "_glAmount";
            _glAmount.Size = new System.Drawing.Size(101, 20);
            _glAmount.TabIndex = 2;
            _glAmount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // cboClassList
            // 
            _cboClassList.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboClassList.AutoSize = false;
            _cboClassList.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            _cboClassList.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboClassList.Location = new System.Drawing.Point(172, 28);
            _cboClassList.Name = "_cboClassList";
            _cboClassList.Size = new System.Drawing.Size(190, 21);
            _cboClassList.TabIndex = 1;
            _cboClassList.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel14
            // 
            Appearance10.ForeColor = System.Drawing.Color.LightSlateGray;
            Appearance10.TextTrimming = TextTrimming.EllipsisCharacter;
            _UltraLabel14.Appearance = Appearance10;
            _UltraLabel14.Location = new System.Drawing.Point(72, 33);
            _UltraLabel14.Name = "_UltraLabel14";
            _UltraLabel14.Size = new System.Drawing.Size(95, 15);
            _UltraLabel14.TabIndex = 387;
            _UltraLabel14.Text = "Class";
            // 
            // glAccount
            // 
            _glAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _glAccount.AutoSize = false;
            _glAccount.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            _glAccount.Location = new System.Drawing.Point(172, 4);
            _glAccount.Name = "_glAccount";
            _glAccount.Size = new System.Drawing.Size(190, 21);
            _glAccount.TabIndex = 0;
            _glAccount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel13
            // 
            Appearance11.ForeColor = System.Drawing.Color.LightSlateGray;
            Appearance11.TextTrimming = TextTrimming.EllipsisCharacter;
            _UltraLabel13.Appearance = Appearance11;
            _UltraLabel13.Location = new System.Drawing.Point(72, 9);
            _UltraLabel13.Name = "_UltraLabel13";
            _UltraLabel13.Size = new System.Drawing.Size(95, 15);
            _UltraLabel13.TabIndex = 385;
            _UltraLabel13.Text = "Account *";
            // 
            // UltraLabel12
            // 
            _UltraLabel12.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            Appearance12.ForeColor = System.Drawing.Color.LightSlateGray;
            Appearance12.TextTrimming = TextTrimming.EllipsisCharacter;
            _UltraLabel12.Appearance = Appearance12;
            _UltraLabel12.Location = new System.Drawing.Point(10, 301);
            _UltraLabel12.Name = "_UltraLabel12";
            _UltraLabel12.Size = new System.Drawing.Size(87, 15);
            _UltraLabel12.TabIndex = 383;
            _UltraLabel12.Text = "Remaining";
            _UltraLabel12.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // glTotalAmount
            // 
            _glTotalAmount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            _glTotalAmount.AutoSize = false;
            _glTotalAmount.Location = new System.Drawing.Point(103, 299);
            _glTotalAmount.Name = "_glTotalAmount";
            _glTotalAmount.ReadOnly = true;
            _glTotalAmount.Size = new System.Drawing.Size(101, 20);
            _glTotalAmount.TabIndex = 4;
            _glTotalAmount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel11
            // 
            _UltraLabel11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            Appearance13.ForeColor = System.Drawing.Color.LightSlateGray;
            Appearance13.TextTrimming = TextTrimming.EllipsisCharacter;
            _UltraLabel11.Appearance = Appearance13;
            _UltraLabel11.Location = new System.Drawing.Point(10, 274);
            _UltraLabel11.Name = "_UltraLabel11";
            _UltraLabel11.Size = new System.Drawing.Size(87, 15);
            _UltraLabel11.TabIndex = 381;
            _UltraLabel11.Text = "Applied Amount";
            _UltraLabel11.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // glAppliedAmount
            // 
            _glAppliedAmount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            _glAppliedAmount.AutoSize = false;
            _glAppliedAmount.Location = new System.Drawing.Point(103, 272);
            _glAppliedAmount.Name = "_glAppliedAmount";
            _glAppliedAmount.ReadOnly = true;
            _glAppliedAmount.Size = new System.Drawing.Size(101, 20);
            _glAppliedAmount.TabIndex = 380;
            _glAppliedAmount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // CheckBoxEx1
            // 
            _CheckBoxEx1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            _CheckBoxEx1.Location = new System.Drawing.Point(214, 301);
            _CheckBoxEx1.Name = "_CheckBoxEx1";
            _CheckBoxEx1.Size = new System.Drawing.Size(143, 19);
            _CheckBoxEx1.TabIndex = 379;
            _CheckBoxEx1.Text = "Sent To Accounting";
            _CheckBoxEx1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // chkQB
            // 
            _chkQB.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            _chkQB.Location = new System.Drawing.Point(214, 274);
            _chkQB.Name = "_chkQB";
            _chkQB.Size = new System.Drawing.Size(143, 19);
            _chkQB.TabIndex = 378;
            _chkQB.Text = "Show As QB Payable";
            _chkQB.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // Panel2
            // 
            _Panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            _Panel2.Controls.Add(this._cboAccount);
            _Panel2.Location = new System.Drawing.Point(5, 80);
            _Panel2.Name = "_Panel2";
            _Panel2.Size = new System.Drawing.Size(368, 183);
            _Panel2.TabIndex = 153;
            // 
            // cboAccount
            // 
            _cboAccount.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _cboAccount.AutoSize = false;
            _cboAccount.Location = new System.Drawing.Point(83, 94);
            _cboAccount.Name = "_cboAccount";
            _cboAccount.Size = new System.Drawing.Size(190, 21);
            _cboAccount.TabIndex = 393;
            _cboAccount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // pnlRemitTo
            // 
            _pnlRemitTo.Location = new System.Drawing.Point(3, 3);
            _pnlRemitTo.Name = "_pnlRemitTo";
            _pnlRemitTo.Size = new System.Drawing.Size(256, 147);
            _pnlRemitTo.TabIndex = 210;
            // 
            // AxAeEntryBox1
            // 
            _AxAeEntryBox1.AutoSize = false;
            _AxAeEntryBox1.Location = new System.Drawing.Point(121, 158);
            _AxAeEntryBox1.Name = "_AxAeEntryBox1";
            _AxAeEntryBox1.Size = new System.Drawing.Size(138, 21);
            _AxAeEntryBox1.TabIndex = 0;
            _AxAeEntryBox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel1
            // 
            Appearance14.ForeColor = System.Drawing.Color.LightSlateGray;
            Appearance14.TextTrimming = TextTrimming.EllipsisCharacter;
            _UltraLabel1.Appearance = Appearance14;
            _UltraLabel1.AutoSize = true;
            _UltraLabel1.Location = new System.Drawing.Point(11, 162);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new System.Drawing.Size(62, 15);
            _UltraLabel1.TabIndex = 252;
            _UltraLabel1.Text = "Invoice # *";
            _UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntrybox2
            // 
            _AxAeEntrybox2.AutoSize = false;
            _AxAeEntrybox2.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            _AxAeEntrybox2.Location = new System.Drawing.Point(121, 181);
            _AxAeEntrybox2.Name = "_AxAeEntrybox2";
            _AxAeEntrybox2.Size = new System.Drawing.Size(138, 20);
            _AxAeEntrybox2.TabIndex = 1;
            _AxAeEntrybox2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _AxAeEntrybox2.Value = null;
            // 
            // UltraLabel4
            // 
            Appearance17.ForeColor = System.Drawing.Color.LightSlateGray;
            _UltraLabel4.Appearance = Appearance17;
            _UltraLabel4.AutoSize = true;
            _UltraLabel4.Location = new System.Drawing.Point(11, 183);
            _UltraLabel4.Name = "_UltraLabel4";
            _UltraLabel4.Size = new System.Drawing.Size(77, 15);
            _UltraLabel4.TabIndex = 269;
            _UltraLabel4.Text = "Invoice Date *";
            _UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntrybox6
            // 
            _AxAeEntrybox6.AutoSize = false;
            _AxAeEntrybox6.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            _AxAeEntrybox6.Location = new System.Drawing.Point(121, 203);
            _AxAeEntrybox6.Name = "_AxAeEntrybox6";
            _AxAeEntrybox6.Size = new System.Drawing.Size(138, 20);
            _AxAeEntrybox6.TabIndex = 2;
            _AxAeEntrybox6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _AxAeEntrybox6.Value = null;
            // 
            // UltraLabel2
            // 
            Appearance18.ForeColor = System.Drawing.Color.LightSlateGray;
            _UltraLabel2.Appearance = Appearance18;
            _UltraLabel2.AutoSize = true;
            _UltraLabel2.Location = new System.Drawing.Point(11, 205);
            _UltraLabel2.Name = "_UltraLabel2";
            _UltraLabel2.Size = new System.Drawing.Size(61, 15);
            _UltraLabel2.TabIndex = 271;
            _UltraLabel2.Text = "Due Date *";
            _UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel8
            // 
            Appearance19.ForeColor = System.Drawing.Color.LightSlateGray;
            Appearance19.TextTrimming = TextTrimming.EllipsisCharacter;
            _UltraLabel8.Appearance = Appearance19;
            _UltraLabel8.AutoSize = true;
            _UltraLabel8.Location = new System.Drawing.Point(11, 249);
            _UltraLabel8.Name = "_UltraLabel8";
            _UltraLabel8.Size = new System.Drawing.Size(32, 15);
            _UltraLabel8.TabIndex = 281;
            _UltraLabel8.Text = "Tax *";
            _UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntryBox4
            // 
            _AxAeEntryBox4.AutoSize = false;
            EditorButton1.Text = "Default";
            _AxAeEntryBox4.ButtonsLeft.Add(EditorButton1);
            _AxAeEntryBox4.Location = new System.Drawing.Point(121, 247);
            _AxAeEntryBox4.MaskInput = "{currency:-9.2}";
            _AxAeEntryBox4.Name = "_AxAeEntryBox4";
            _AxAeEntryBox4.Size = new System.Drawing.Size(138, 20);
            _AxAeEntryBox4.TabIndex = 4;
            _AxAeEntryBox4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel7
            // 
            Appearance20.ForeColor = System.Drawing.Color.LightSlateGray;
            Appearance20.TextTrimming = TextTrimming.EllipsisCharacter;
            _UltraLabel7.Appearance = Appearance20;
            _UltraLabel7.AutoSize = true;
            _UltraLabel7.Location = new System.Drawing.Point(11, 227);
            _UltraLabel7.Name = "_UltraLabel7";
            _UltraLabel7.Size = new System.Drawing.Size(53, 15);
            _UltraLabel7.TabIndex = 280;
            _UltraLabel7.Text = "Amount *";
            _UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntryBox3
            // 
            _AxAeEntryBox3.AutoSize = false;
            _AxAeEntryBox3.Location = new System.Drawing.Point(121, 225);
            _AxAeEntryBox3.MaskInput = "{currency:-9.2}";
            _AxAeEntryBox3.Name = "_AxAeEntryBox3";
            _AxAeEntryBox3.Size = new System.Drawing.Size(138, 20);
            _AxAeEntryBox3.TabIndex = 3;
            _AxAeEntryBox3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // txtPaidOn
            // 
            _txtPaidOn.AutoSize = false;
            _txtPaidOn.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            _txtPaidOn.Location = new System.Drawing.Point(121, 313);
            _txtPaidOn.Name = "_txtPaidOn";
            _txtPaidOn.Size = new System.Drawing.Size(138, 20);
            _txtPaidOn.TabIndex = 7;
            _txtPaidOn.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtPaidOn.Value = null;
            // 
            // UltraLabel3
            // 
            Appearance23.ForeColor = System.Drawing.Color.LightSlateGray;
            _UltraLabel3.Appearance = Appearance23;
            _UltraLabel3.AutoSize = true;
            _UltraLabel3.Location = new System.Drawing.Point(11, 315);
            _UltraLabel3.Name = "_UltraLabel3";
            _UltraLabel3.Size = new System.Drawing.Size(43, 15);
            _UltraLabel3.TabIndex = 283;
            _UltraLabel3.Text = "Paid On";
            _UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel5
            // 
            Appearance21.ForeColor = System.Drawing.Color.LightSlateGray;
            Appearance21.TextTrimming = TextTrimming.EllipsisCharacter;
            _UltraLabel5.Appearance = Appearance21;
            _UltraLabel5.AutoSize = true;
            _UltraLabel5.Location = new System.Drawing.Point(11, 271);
            _UltraLabel5.Name = "_UltraLabel5";
            _UltraLabel5.Size = new System.Drawing.Size(47, 15);
            _UltraLabel5.TabIndex = 285;
            _UltraLabel5.Text = "Discount";
            _UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraCurrencyEditor1
            // 
            _UltraCurrencyEditor1.AutoSize = false;
            _UltraCurrencyEditor1.Enabled = false;
            _UltraCurrencyEditor1.Location = new System.Drawing.Point(121, 269);
            _UltraCurrencyEditor1.Name = "_UltraCurrencyEditor1";
            _UltraCurrencyEditor1.Size = new System.Drawing.Size(138, 20);
            _UltraCurrencyEditor1.TabIndex = 5;
            _UltraCurrencyEditor1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraLabel6
            // 
            Appearance22.ForeColor = System.Drawing.Color.LightSlateGray;
            Appearance22.TextTrimming = TextTrimming.EllipsisCharacter;
            _UltraLabel6.Appearance = Appearance22;
            _UltraLabel6.AutoSize = true;
            _UltraLabel6.Location = new System.Drawing.Point(11, 293);
            _UltraLabel6.Name = "_UltraLabel6";
            _UltraLabel6.Size = new System.Drawing.Size(34, 15);
            _UltraLabel6.TabIndex = 287;
            _UltraLabel6.Text = "Credit";
            _UltraLabel6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraCurrencyEditor2
            // 
            _UltraCurrencyEditor2.AutoSize = false;
            _UltraCurrencyEditor2.Enabled = false;
            _UltraCurrencyEditor2.Location = new System.Drawing.Point(121, 291);
            _UltraCurrencyEditor2.Name = "_UltraCurrencyEditor2";
            _UltraCurrencyEditor2.Size = new System.Drawing.Size(138, 20);
            _UltraCurrencyEditor2.TabIndex = 6;
            _UltraCurrencyEditor2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraToolbarsManager1
            // 
            _UltraToolbarsManager1.DesignerFlags = 1;
            _UltraToolbarsManager1.DockWithinContainer = this;
            _UltraToolbarsManager1.ShowFullMenusDelay = 500;
            ClassContextMenu1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            ClassContextMenu1.SharedPropsInternal.Caption = "ClassContextMenu";
            ClassContextMenu1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { PopupControlContainerTool1, PopupControlContainerTool2 });
            PopupControlContainerTool3.ControlName = "_cboClass";
            PopupControlContainerTool3.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            PopupControlContainerTool3.SharedPropsInternal.Caption = "Set QB Class";
            PopupControlContainerTool4.ControlName = "_cboAccount";
            PopupControlContainerTool4.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            PopupControlContainerTool4.SharedPropsInternal.Caption = "Set QB Account";
            _UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ClassContextMenu1, PopupControlContainerTool3, PopupControlContainerTool4 });
            // 
            // ProjectInvoice_Toolbars_Dock_Area_Top
            // 
            __ProjectInvoice_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            __ProjectInvoice_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.Transparent;
            __ProjectInvoice_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            __ProjectInvoice_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            __ProjectInvoice_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            __ProjectInvoice_Toolbars_Dock_Area_Top.Name = "__ProjectInvoice_Toolbars_Dock_Area_Top";
            __ProjectInvoice_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(652, 0);
            __ProjectInvoice_Toolbars_Dock_Area_Top.ToolbarsManager = _UltraToolbarsManager1;
            __ProjectInvoice_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            __ProjectInvoice_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.Transparent;
            __ProjectInvoice_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            __ProjectInvoice_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            __ProjectInvoice_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 371);
            __ProjectInvoice_Toolbars_Dock_Area_Bottom.Name = "__ProjectInvoice_Toolbars_Dock_Area_Bottom";
            __ProjectInvoice_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(652, 0);
            __ProjectInvoice_Toolbars_Dock_Area_Bottom.ToolbarsManager = _UltraToolbarsManager1;
            __ProjectInvoice_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            __ProjectInvoice_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.Transparent;
            __ProjectInvoice_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            __ProjectInvoice_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            __ProjectInvoice_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            __ProjectInvoice_Toolbars_Dock_Area_Left.Name = "__ProjectInvoice_Toolbars_Dock_Area_Left";
            __ProjectInvoice_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 371);
            __ProjectInvoice_Toolbars_Dock_Area_Left.ToolbarsManager = _UltraToolbarsManager1;
            __ProjectInvoice_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            __ProjectInvoice_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.Transparent;
            __ProjectInvoice_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            __ProjectInvoice_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            __ProjectInvoice_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(652, 0);
            __ProjectInvoice_Toolbars_Dock_Area_Right.Name = "__ProjectInvoice_Toolbars_Dock_Area_Right";
            __ProjectInvoice_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 371);
            __ProjectInvoice_Toolbars_Dock_Area_Right.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // Button1
            // 
            _Button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            _Button1.Font = new System.Drawing.Font("Tahoma", 8.25f);
            _Button1.Location = new System.Drawing.Point(519, 341);
            _Button1.Name = "_Button1";
            _Button1.ShowFocusRect = false;
            _Button1.Size = new System.Drawing.Size(125, 22);
            _Button1.TabIndex = 8;
            _Button1.TabStop = false;
            _Button1.Text = "Save Invoice / Close";
            _Button1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // POInvoice
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._Button1);
            this.Controls.Add(this._UltraLabel6);
            this.Controls.Add(this._UltraCurrencyEditor2);
            this.Controls.Add(this._UltraLabel5);
            this.Controls.Add(this._UltraCurrencyEditor1);
            this.Controls.Add(this._txtPaidOn);
            this.Controls.Add(this._UltraLabel3);
            this.Controls.Add(this._UltraLabel8);
            this.Controls.Add(this._AxAeEntryBox4);
            this.Controls.Add(this._UltraLabel7);
            this.Controls.Add(this._AxAeEntryBox3);
            this.Controls.Add(this._AxAeEntrybox6);
            this.Controls.Add(this._UltraLabel2);
            this.Controls.Add(this._AxAeEntrybox2);
            this.Controls.Add(this._UltraLabel4);
            this.Controls.Add(this._AxAeEntryBox1);
            this.Controls.Add(this._UltraLabel1);
            this.Controls.Add(this._Panel1);
            this.Controls.Add(this._pnlRemitTo);
            this.Controls.Add(this.__ProjectInvoice_Toolbars_Dock_Area_Left);
            this.Controls.Add(this.__ProjectInvoice_Toolbars_Dock_Area_Right);
            this.Controls.Add(this.__ProjectInvoice_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.__ProjectInvoice_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            this.Name = "POInvoice";
            this.Size = new System.Drawing.Size(652, 371);
            this.Tag = "0";
            _Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_cboClass).EndInit();
            ((System.ComponentModel.ISupportInitialize)_glAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)_cboClassList).EndInit();
            ((System.ComponentModel.ISupportInitialize)_glAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)_glTotalAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)_glAppliedAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)_CheckBoxEx1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_chkQB).EndInit();
            _Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_cboAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntrybox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)_txtPaidOn).EndInit();
            ((System.ComponentModel.ISupportInitialize)_UltraCurrencyEditor1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_UltraCurrencyEditor2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        internal virtual Panel Panel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        internal virtual UltraComboEditor cboClass
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboClass;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboClass != null)
                {
                    _cboClass.SelectionChanged -= cboClass_SelectionChanged;
                }

                _cboClass = value;
                if (_cboClass != null)
                {
                    _cboClass.SelectionChanged += cboClass_SelectionChanged;
                }
            }
        }

        internal virtual UltraButton glDelete
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _glDelete;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_glDelete != null)
                {
                    _glDelete.Click -= glDelete_Click;
                }

                _glDelete = value;
                if (_glDelete != null)
                {
                    _glDelete.Click += glDelete_Click;
                }
            }
        }

        internal virtual UltraButton glApply
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _glApply;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_glApply != null)
                {
                    _glApply.Click -= glApply_Click;
                }

                _glApply = value;
                if (_glApply != null)
                {
                    _glApply.Click += glApply_Click;
                }
            }
        }

        internal virtual UltraLabel UltraLabel15
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel15;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel15 = value;
            }
        }

        internal virtual UltraCurrencyEditor glAmount
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _glAmount;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_glAmount != null)
                {
                    _glAmount.KeyDown -= glAmount_KeyDown;
                }

                _glAmount = value;
                if (_glAmount != null)
                {
                    _glAmount.KeyDown += glAmount_KeyDown;
                }
            }
        }

        internal virtual UltraComboEditor cboClassList
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboClassList;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboClassList = value;
            }
        }

        internal virtual UltraLabel UltraLabel14
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel14;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel14 = value;
            }
        }

        internal virtual UltraComboEditor glAccount
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _glAccount;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _glAccount = value;
            }
        }

        internal virtual UltraLabel UltraLabel13
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel13 = value;
            }
        }

        internal virtual UltraLabel UltraLabel12
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel12 = value;
            }
        }

        internal virtual UltraCurrencyEditor glTotalAmount
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _glTotalAmount;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _glTotalAmount = value;
            }
        }

        internal virtual UltraLabel UltraLabel11
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel11 = value;
            }
        }

        internal virtual UltraCurrencyEditor glAppliedAmount
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _glAppliedAmount;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _glAppliedAmount = value;
            }
        }

        internal virtual UltraCheckEditor CheckBoxEx1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBoxEx1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CheckBoxEx1 != null)
                {
                    _CheckBoxEx1.CheckedChanged -= CheckBoxEx1_CheckedChanged_1;
                }

                _CheckBoxEx1 = value;
                if (_CheckBoxEx1 != null)
                {
                    _CheckBoxEx1.CheckedChanged += CheckBoxEx1_CheckedChanged_1;
                }
            }
        }

        internal virtual UltraCheckEditor chkQB
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkQB;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkQB != null)
                {
                    _chkQB.CheckedChanged -= CheckBoxEx1_CheckedChanged;
                }

                _chkQB = value;
                if (_chkQB != null)
                {
                    _chkQB.CheckedChanged += CheckBoxEx1_CheckedChanged;
                }
            }
        }

        internal virtual Panel Panel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
        }

        internal virtual Panel pnlRemitTo
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pnlRemitTo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlRemitTo = value;
            }
        }

        internal virtual UltraTextEditor AxAeEntryBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox1 = value;
            }
        }

        internal virtual UltraLabel UltraLabel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel1 = value;
            }
        }

        internal virtual UltraDateTimeEditor AxAeEntrybox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntrybox2 != null)
                {
                    _AxAeEntrybox2.Leave -= AxAeEntrybox2_Leave;
                }

                _AxAeEntrybox2 = value;
                if (_AxAeEntrybox2 != null)
                {
                    _AxAeEntrybox2.Leave += AxAeEntrybox2_Leave;
                }
            }
        }

        internal virtual UltraLabel UltraLabel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel4 = value;
            }
        }

        internal virtual UltraDateTimeEditor AxAeEntrybox6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox6 = value;
            }
        }

        internal virtual UltraLabel UltraLabel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel2 = value;
            }
        }

        internal virtual UltraLabel UltraLabel8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel8 = value;
            }
        }

        internal virtual UltraCurrencyEditor AxAeEntryBox4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox4 != null)
                {
                    _AxAeEntryBox4.EditorButtonClick -= AxAeEntryBox4_EditorButtonClick;
                }

                _AxAeEntryBox4 = value;
                if (_AxAeEntryBox4 != null)
                {
                    _AxAeEntryBox4.EditorButtonClick += AxAeEntryBox4_EditorButtonClick;
                }
            }
        }

        internal virtual UltraLabel UltraLabel7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel7 = value;
            }
        }

        internal virtual UltraCurrencyEditor AxAeEntryBox3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AxAeEntryBox3 != null)
                {
                    _AxAeEntryBox3.ValueChanged -= AxAeEntryBox3_ValueChanged;
                }

                _AxAeEntryBox3 = value;
                if (_AxAeEntryBox3 != null)
                {
                    _AxAeEntryBox3.ValueChanged += AxAeEntryBox3_ValueChanged;
                }
            }
        }

        internal virtual UltraDateTimeEditor txtPaidOn
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtPaidOn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtPaidOn = value;
            }
        }

        internal virtual UltraLabel UltraLabel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel3 = value;
            }
        }

        internal virtual UltraLabel UltraLabel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel5 = value;
            }
        }

        internal virtual UltraCurrencyEditor UltraCurrencyEditor1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraCurrencyEditor1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraCurrencyEditor1 = value;
            }
        }

        internal virtual UltraLabel UltraLabel6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel6 = value;
            }
        }

        internal virtual UltraCurrencyEditor UltraCurrencyEditor2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraCurrencyEditor2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraCurrencyEditor2 = value;
            }
        }

        internal virtual UltraToolbarsManager UltraToolbarsManager1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraToolbarsManager1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraToolbarsManager1 = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Left
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __ProjectInvoice_Toolbars_Dock_Area_Left;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __ProjectInvoice_Toolbars_Dock_Area_Left = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Right
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __ProjectInvoice_Toolbars_Dock_Area_Right;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __ProjectInvoice_Toolbars_Dock_Area_Right = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Top
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __ProjectInvoice_Toolbars_Dock_Area_Top;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __ProjectInvoice_Toolbars_Dock_Area_Top = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectInvoice_Toolbars_Dock_Area_Bottom
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __ProjectInvoice_Toolbars_Dock_Area_Bottom;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __ProjectInvoice_Toolbars_Dock_Area_Bottom = value;
            }
        }

        internal virtual UltraButton Button1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        internal virtual UltraComboEditor cboAccount
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboAccount;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cboAccount != null)
                {
                    _cboAccount.SelectionChanged -= cboAccount_SelectionChanged;
                }

                _cboAccount = value;
                if (_cboAccount != null)
                {
                    _cboAccount.SelectionChanged += cboAccount_SelectionChanged;
                }
            }
        }

        internal virtual UltraGrid aListGrid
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

        private int CorporateDivisionID;
        private int _POID;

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

        public int projid;
        private System.Windows.Forms.Panel _Panel1;
        private UltraComboEditor _cboClass;
        private UltraButton _glDelete;
        private UltraButton _glApply;
        private UltraLabel _UltraLabel15;
        private UltraCurrencyEditor _glAmount;
        private UltraComboEditor _cboClassList;
        private UltraLabel _UltraLabel14;
        private UltraComboEditor _glAccount;
        private UltraLabel _UltraLabel13;
        private UltraLabel _UltraLabel12;
        private UltraCurrencyEditor _glTotalAmount;
        private UltraLabel _UltraLabel11;
        private UltraCurrencyEditor _glAppliedAmount;
        private UltraCheckEditor _CheckBoxEx1;
        private UltraCheckEditor _chkQB;
        private System.Windows.Forms.Panel _Panel2;
        private System.Windows.Forms.Panel _pnlRemitTo;
        private UltraTextEditor _AxAeEntryBox1;
        private UltraLabel _UltraLabel1;
        private UltraDateTimeEditor _AxAeEntrybox2;
        private UltraLabel _UltraLabel4;
        private UltraDateTimeEditor _AxAeEntrybox6;
        private UltraLabel _UltraLabel2;
        private UltraLabel _UltraLabel8;
        private UltraCurrencyEditor _AxAeEntryBox4;
        private UltraLabel _UltraLabel7;
        private UltraCurrencyEditor _AxAeEntryBox3;
        private DataTable GLList;
        private GridTemplate aList;
        private UltraGrid _aListGrid;
        private UltraDateTimeEditor _txtPaidOn;
        private UltraLabel _UltraLabel3;
        private UltraLabel _UltraLabel5;
        private UltraCurrencyEditor _UltraCurrencyEditor1;
        private UltraLabel _UltraLabel6;
        private UltraCurrencyEditor _UltraCurrencyEditor2;
        public int STID;
        private UltraToolbarsManager _UltraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ProjectInvoice_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ProjectInvoice_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ProjectInvoice_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ProjectInvoice_Toolbars_Dock_Area_Bottom;
        private UltraButton _Button1;
        private UltraComboEditor _cboAccount;
        private int holdClass;
        private DropCompanyLabel RemitLabel;
        private int POInvoiceID;
    }
}
