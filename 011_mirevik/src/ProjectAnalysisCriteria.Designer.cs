using System;
using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ProjectAnalysisCriteria : UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.UltraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.AxAeEntryBox9 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntrybox1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pChkQuoteEmpty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pChkDecisionEmpty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntrybox2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntrybox3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.pChkCreateDateEmpty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntrybox4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntrybox5 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.pCheckBookingEmpty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntrybox15 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntrybox16 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.pChkInvoiceEmpty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntrybox13 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntrybox14 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.pChkShipEmpty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntrybox11 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntrybox12 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.pChkInstallEmpty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntrybox8 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntrybox10 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.pChkCompleteEmpty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntrybox32 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntrybox33 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.Button1 = new Infragistics.Win.Misc.UltraButton();
            this.Button2 = new Infragistics.Win.Misc.UltraButton();
            this.TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label146 = new Infragistics.Win.Misc.UltraLabel();
            this.TextComboBox2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label147 = new Infragistics.Win.Misc.UltraLabel();
            this.CheckBox2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CheckBox3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CheckBox4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCompleted = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkOpportunities = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.AxAeEntrybox7 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.AxAeEntryBox6 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.chkImp = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkBooked = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkInvoiced = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.TextBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkCancelled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkHasReceivables = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.chkBid = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.optImpCompleted = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.optDecision = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.optQuoteDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.optFinalInvoice = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.OptCreated = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.OptBookDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.chkPivotGrid = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnFilterColumns = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)this.UltraTree1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pChkQuoteEmpty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pChkDecisionEmpty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pChkCreateDateEmpty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pCheckBookingEmpty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pChkInvoiceEmpty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pChkShipEmpty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pChkInstallEmpty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pChkCompleteEmpty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox32).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox33).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextComboBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.CheckBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.CheckBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.CheckBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCompleted).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkOpportunities).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkImp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkBooked).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkInvoiced).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCancelled).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkHasReceivables).BeginInit();
            this.UltraPanel1.ClientArea.SuspendLayout();
            this.UltraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.chkBid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.optImpCompleted).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.optDecision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.optQuoteDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.optFinalInvoice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.OptCreated).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.OptBookDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkPivotGrid).BeginInit();
            this.SuspendLayout();
            // 
            // UltraTree1
            // 
            this.UltraTree1.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            this.UltraTree1.AutoScrollHorizontal = Infragistics.Win.DefaultableBoolean.True;
            this.UltraTree1.DisplayStyle = Infragistics.Win.UltraWinTree.UltraTreeDisplayStyle.WindowsVista;
            this.UltraTree1.DrawsFocusRect = Infragistics.Win.DefaultableBoolean.False;
            this.UltraTree1.HideSelection = false;
            this.UltraTree1.Location = new Point(0, 0);
            this.UltraTree1.Margin = new Padding(2, 3, 2, 3);
            this.UltraTree1.Name = "UltraTree1";
            this.UltraTree1.Size = new Size(216, 891);
            this.UltraTree1.TabIndex = 0;
            this.UltraTree1.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.UltraTree1_AfterCheck);
            // 
            // AxAeEntryBox9
            // 
            var _userSelect_1 = new Infragistics.Win.Appearance();
            _userSelect_1.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.AxAeEntryBox9.ButtonAppearance = _userSelect_1;
            this.AxAeEntryBox9.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntryBox9.Location = new Point(140, 514);
            this.AxAeEntryBox9.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntryBox9.Name = "AxAeEntryBox9";
            this.AxAeEntryBox9.Size = new Size(102, 28);
            this.AxAeEntryBox9.TabIndex = 403;
            this.AxAeEntryBox9.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntryBox9.Value = null;
            this.AxAeEntryBox9.ValueChanged += new System.EventHandler(this.AxAeEntryBox9_TextChanged);
            // 
            // UltraLabel13
            // 
            this.UltraLabel13.AutoSize = true;
            this.UltraLabel13.ImeMode = ImeMode.NoControl;
            this.UltraLabel13.Location = new Point(10, 516);
            this.UltraLabel13.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel13.Name = "UltraLabel13";
            this.UltraLabel13.Size = new Size(158, 21);
            this.UltraLabel13.TabIndex = 404;
            this.UltraLabel13.Text = "Quote Date Between";
            // 
            // AxAeEntrybox1
            // 
            var _userSelect_2 = new Infragistics.Win.Appearance();
            _userSelect_2.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.AxAeEntrybox1.ButtonAppearance = _userSelect_2;
            this.AxAeEntrybox1.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox1.Location = new Point(264, 514);
            this.AxAeEntrybox1.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox1.Name = "AxAeEntrybox1";
            this.AxAeEntrybox1.Size = new Size(100, 28);
            this.AxAeEntrybox1.TabIndex = 405;
            this.AxAeEntrybox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox1.Value = null;
            this.AxAeEntrybox1.ValueChanged += new System.EventHandler(this.AxAeEntryBox1_TextChanged);
            // 
            // UltraLabel1
            // 
            var _userSelect_3 = new Infragistics.Win.Appearance();
            _userSelect_3.ForeColor = System.Drawing.Color.LightSteelBlue;
            _userSelect_3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel1.Appearance = _userSelect_3;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.ImeMode = ImeMode.NoControl;
            this.UltraLabel1.Location = new Point(249, 517);
            this.UltraLabel1.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new Size(11, 21);
            this.UltraLabel1.TabIndex = 406;
            this.UltraLabel1.Text = "-";
            // 
            // pChkQuoteEmpty
            // 
            this.pChkQuoteEmpty.Location = new Point(377, 518);
            this.pChkQuoteEmpty.Margin = new Padding(4, 3, 4, 3);
            this.pChkQuoteEmpty.Name = "pChkQuoteEmpty";
            this.pChkQuoteEmpty.Size = new Size(71, 14);
            this.pChkQuoteEmpty.TabIndex = 407;
            this.pChkQuoteEmpty.Text = "Is Empty";
            this.pChkQuoteEmpty.CheckedChanged += new System.EventHandler(this.pChkQuoteEmpty_CheckedChanged);
            // 
            // pChkDecisionEmpty
            // 
            this.pChkDecisionEmpty.Location = new Point(377, 539);
            this.pChkDecisionEmpty.Margin = new Padding(4, 3, 4, 3);
            this.pChkDecisionEmpty.Name = "pChkDecisionEmpty";
            this.pChkDecisionEmpty.Size = new Size(71, 14);
            this.pChkDecisionEmpty.TabIndex = 412;
            this.pChkDecisionEmpty.Text = "Is Empty";
            this.pChkDecisionEmpty.CheckedChanged += new System.EventHandler(this.pChkDecisionEmpty_CheckedChanged);
            // 
            // UltraLabel2
            // 
            var _userSelect_4 = new Infragistics.Win.Appearance();
            _userSelect_4.ForeColor = System.Drawing.Color.LightSteelBlue;
            _userSelect_4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel2.Appearance = _userSelect_4;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.ImeMode = ImeMode.NoControl;
            this.UltraLabel2.Location = new Point(249, 537);
            this.UltraLabel2.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new Size(11, 21);
            this.UltraLabel2.TabIndex = 411;
            this.UltraLabel2.Text = "-";
            // 
            // AxAeEntrybox2
            // 
            var _userSelect_5 = new Infragistics.Win.Appearance();
            _userSelect_5.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.AxAeEntrybox2.ButtonAppearance = _userSelect_5;
            this.AxAeEntrybox2.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox2.Location = new Point(264, 535);
            this.AxAeEntrybox2.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox2.Name = "AxAeEntrybox2";
            this.AxAeEntrybox2.Size = new Size(100, 28);
            this.AxAeEntrybox2.TabIndex = 410;
            this.AxAeEntrybox2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox2.Value = null;
            this.AxAeEntrybox2.ValueChanged += new System.EventHandler(this.AxAeEntryBox2_TextChanged);
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.ImeMode = ImeMode.NoControl;
            this.UltraLabel3.Location = new Point(10, 538);
            this.UltraLabel3.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new Size(177, 21);
            this.UltraLabel3.TabIndex = 409;
            this.UltraLabel3.Text = "Decision Date Between";
            // 
            // AxAeEntrybox3
            // 
            var _userSelect_6 = new Infragistics.Win.Appearance();
            _userSelect_6.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.AxAeEntrybox3.ButtonAppearance = _userSelect_6;
            this.AxAeEntrybox3.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox3.Location = new Point(140, 535);
            this.AxAeEntrybox3.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox3.Name = "AxAeEntrybox3";
            this.AxAeEntrybox3.Size = new Size(102, 28);
            this.AxAeEntrybox3.TabIndex = 408;
            this.AxAeEntrybox3.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox3.Value = null;
            this.AxAeEntrybox3.ValueChanged += new System.EventHandler(this.AxAeEntryBox3_TextChanged);
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.ImeMode = ImeMode.NoControl;
            this.UltraLabel5.Location = new Point(10, 560);
            this.UltraLabel5.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new Size(173, 21);
            this.UltraLabel5.TabIndex = 414;
            this.UltraLabel5.Text = "Approx Value Between";
            // 
            // pChkCreateDateEmpty
            // 
            this.pChkCreateDateEmpty.Location = new Point(377, 581);
            this.pChkCreateDateEmpty.Margin = new Padding(4, 3, 4, 3);
            this.pChkCreateDateEmpty.Name = "pChkCreateDateEmpty";
            this.pChkCreateDateEmpty.Size = new Size(71, 14);
            this.pChkCreateDateEmpty.TabIndex = 424;
            this.pChkCreateDateEmpty.Text = "Is Empty";
            this.pChkCreateDateEmpty.CheckedChanged += new System.EventHandler(this.pChkCreateDateEmpty_CheckedChanged);
            // 
            // UltraLabel6
            // 
            var _userSelect_7 = new Infragistics.Win.Appearance();
            _userSelect_7.ForeColor = System.Drawing.Color.LightSteelBlue;
            _userSelect_7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel6.Appearance = _userSelect_7;
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.ImeMode = ImeMode.NoControl;
            this.UltraLabel6.Location = new Point(249, 579);
            this.UltraLabel6.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new Size(11, 21);
            this.UltraLabel6.TabIndex = 423;
            this.UltraLabel6.Text = "-";
            // 
            // AxAeEntrybox4
            // 
            var _userSelect_8 = new Infragistics.Win.Appearance();
            _userSelect_8.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.AxAeEntrybox4.ButtonAppearance = _userSelect_8;
            this.AxAeEntrybox4.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox4.Location = new Point(264, 577);
            this.AxAeEntrybox4.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox4.Name = "AxAeEntrybox4";
            this.AxAeEntrybox4.Size = new Size(100, 28);
            this.AxAeEntrybox4.TabIndex = 422;
            this.AxAeEntrybox4.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox4.Value = null;
            this.AxAeEntrybox4.ValueChanged += new System.EventHandler(this.AxAeEntryBox4_TextChanged);
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.ImeMode = ImeMode.NoControl;
            this.UltraLabel7.Location = new Point(10, 580);
            this.UltraLabel7.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new Size(163, 21);
            this.UltraLabel7.TabIndex = 421;
            this.UltraLabel7.Text = "Create Date Between";
            // 
            // AxAeEntrybox5
            // 
            var _userSelect_9 = new Infragistics.Win.Appearance();
            _userSelect_9.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.AxAeEntrybox5.ButtonAppearance = _userSelect_9;
            this.AxAeEntrybox5.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox5.Location = new Point(140, 577);
            this.AxAeEntrybox5.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox5.Name = "AxAeEntrybox5";
            this.AxAeEntrybox5.Size = new Size(102, 28);
            this.AxAeEntrybox5.TabIndex = 420;
            this.AxAeEntrybox5.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox5.Value = null;
            this.AxAeEntrybox5.ValueChanged += new System.EventHandler(this.AxAeEntryBox5_TextChanged);
            // 
            // pCheckBookingEmpty
            // 
            this.pCheckBookingEmpty.Location = new Point(377, 602);
            this.pCheckBookingEmpty.Margin = new Padding(4, 3, 4, 3);
            this.pCheckBookingEmpty.Name = "pCheckBookingEmpty";
            this.pCheckBookingEmpty.Size = new Size(71, 14);
            this.pCheckBookingEmpty.TabIndex = 429;
            this.pCheckBookingEmpty.Text = "Is Empty";
            this.pCheckBookingEmpty.CheckedChanged += new System.EventHandler(this.pCheckBookingEmpty_CheckedChanged);
            // 
            // UltraLabel8
            // 
            var _userSelect_10 = new Infragistics.Win.Appearance();
            _userSelect_10.ForeColor = System.Drawing.Color.LightSteelBlue;
            _userSelect_10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel8.Appearance = _userSelect_10;
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.ImeMode = ImeMode.NoControl;
            this.UltraLabel8.Location = new Point(249, 602);
            this.UltraLabel8.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new Size(11, 21);
            this.UltraLabel8.TabIndex = 428;
            this.UltraLabel8.Text = "-";
            // 
            // AxAeEntrybox15
            // 
            var _userSelect_11 = new Infragistics.Win.Appearance();
            _userSelect_11.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.AxAeEntrybox15.ButtonAppearance = _userSelect_11;
            this.AxAeEntrybox15.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox15.Location = new Point(264, 598);
            this.AxAeEntrybox15.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox15.Name = "AxAeEntrybox15";
            this.AxAeEntrybox15.Size = new Size(100, 28);
            this.AxAeEntrybox15.TabIndex = 427;
            this.AxAeEntrybox15.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox15.Value = null;
            this.AxAeEntrybox15.ValueChanged += new System.EventHandler(this.AxAeEntryBox15_TextChanged);
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.ImeMode = ImeMode.NoControl;
            this.UltraLabel9.Location = new Point(10, 602);
            this.UltraLabel9.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new Size(151, 21);
            this.UltraLabel9.TabIndex = 426;
            this.UltraLabel9.Text = "Book Date Between";
            // 
            // AxAeEntrybox16
            // 
            var _userSelect_12 = new Infragistics.Win.Appearance();
            _userSelect_12.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.AxAeEntrybox16.ButtonAppearance = _userSelect_12;
            this.AxAeEntrybox16.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox16.Location = new Point(140, 598);
            this.AxAeEntrybox16.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox16.Name = "AxAeEntrybox16";
            this.AxAeEntrybox16.Size = new Size(102, 28);
            this.AxAeEntrybox16.TabIndex = 425;
            this.AxAeEntrybox16.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox16.Value = null;
            this.AxAeEntrybox16.ValueChanged += new System.EventHandler(this.AxAeEntryBox16_TextChanged);
            // 
            // pChkInvoiceEmpty
            // 
            this.pChkInvoiceEmpty.Location = new Point(377, 623);
            this.pChkInvoiceEmpty.Margin = new Padding(4, 3, 4, 3);
            this.pChkInvoiceEmpty.Name = "pChkInvoiceEmpty";
            this.pChkInvoiceEmpty.Size = new Size(71, 14);
            this.pChkInvoiceEmpty.TabIndex = 434;
            this.pChkInvoiceEmpty.Text = "Is Empty";
            this.pChkInvoiceEmpty.CheckedChanged += new System.EventHandler(this.pChkInvoiceEmpty_CheckedChanged);
            // 
            // UltraLabel10
            // 
            var _userSelect_13 = new Infragistics.Win.Appearance();
            _userSelect_13.ForeColor = System.Drawing.Color.LightSteelBlue;
            _userSelect_13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel10.Appearance = _userSelect_13;
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.ImeMode = ImeMode.NoControl;
            this.UltraLabel10.Location = new Point(249, 621);
            this.UltraLabel10.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new Size(11, 21);
            this.UltraLabel10.TabIndex = 433;
            this.UltraLabel10.Text = "-";
            // 
            // AxAeEntrybox13
            // 
            var _userSelect_14 = new Infragistics.Win.Appearance();
            _userSelect_14.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.AxAeEntrybox13.ButtonAppearance = _userSelect_14;
            this.AxAeEntrybox13.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox13.Location = new Point(264, 619);
            this.AxAeEntrybox13.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox13.Name = "AxAeEntrybox13";
            this.AxAeEntrybox13.Size = new Size(100, 28);
            this.AxAeEntrybox13.TabIndex = 432;
            this.AxAeEntrybox13.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox13.Value = null;
            this.AxAeEntrybox13.ValueChanged += new System.EventHandler(this.AxAeEntryBox13_TextChanged);
            // 
            // UltraLabel11
            // 
            this.UltraLabel11.AutoSize = true;
            this.UltraLabel11.ImeMode = ImeMode.NoControl;
            this.UltraLabel11.Location = new Point(10, 622);
            this.UltraLabel11.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new Size(166, 21);
            this.UltraLabel11.TabIndex = 431;
            this.UltraLabel11.Text = "Invoice Date Between";
            // 
            // AxAeEntrybox14
            // 
            var _userSelect_15 = new Infragistics.Win.Appearance();
            _userSelect_15.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.AxAeEntrybox14.ButtonAppearance = _userSelect_15;
            this.AxAeEntrybox14.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox14.Location = new Point(140, 619);
            this.AxAeEntrybox14.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox14.Name = "AxAeEntrybox14";
            this.AxAeEntrybox14.Size = new Size(102, 28);
            this.AxAeEntrybox14.TabIndex = 430;
            this.AxAeEntrybox14.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox14.Value = null;
            this.AxAeEntrybox14.ValueChanged += new System.EventHandler(this.AxAeEntryBox14_TextChanged);
            // 
            // pChkShipEmpty
            // 
            this.pChkShipEmpty.Location = new Point(377, 645);
            this.pChkShipEmpty.Margin = new Padding(4, 3, 4, 3);
            this.pChkShipEmpty.Name = "pChkShipEmpty";
            this.pChkShipEmpty.Size = new Size(71, 14);
            this.pChkShipEmpty.TabIndex = 439;
            this.pChkShipEmpty.Text = "Is Empty";
            this.pChkShipEmpty.CheckedChanged += new System.EventHandler(this.pChkShipEmpty_CheckedChanged);
            // 
            // UltraLabel12
            // 
            var _userSelect_16 = new Infragistics.Win.Appearance();
            _userSelect_16.ForeColor = System.Drawing.Color.LightSteelBlue;
            _userSelect_16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel12.Appearance = _userSelect_16;
            this.UltraLabel12.AutoSize = true;
            this.UltraLabel12.ImeMode = ImeMode.NoControl;
            this.UltraLabel12.Location = new Point(249, 640);
            this.UltraLabel12.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new Size(11, 21);
            this.UltraLabel12.TabIndex = 438;
            this.UltraLabel12.Text = "-";
            // 
            // AxAeEntrybox11
            // 
            var _userSelect_17 = new Infragistics.Win.Appearance();
            _userSelect_17.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.AxAeEntrybox11.ButtonAppearance = _userSelect_17;
            this.AxAeEntrybox11.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox11.Location = new Point(264, 640);
            this.AxAeEntrybox11.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox11.Name = "AxAeEntrybox11";
            this.AxAeEntrybox11.Size = new Size(100, 28);
            this.AxAeEntrybox11.TabIndex = 437;
            this.AxAeEntrybox11.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox11.Value = null;
            this.AxAeEntrybox11.ValueChanged += new System.EventHandler(this.AxAeEntryBox11_TextChanged);
            // 
            // UltraLabel14
            // 
            this.UltraLabel14.AutoSize = true;
            this.UltraLabel14.ImeMode = ImeMode.NoControl;
            this.UltraLabel14.Location = new Point(10, 643);
            this.UltraLabel14.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new Size(181, 21);
            this.UltraLabel14.TabIndex = 436;
            this.UltraLabel14.Text = "Req Ship Date Between";
            // 
            // AxAeEntrybox12
            // 
            var _userSelect_18 = new Infragistics.Win.Appearance();
            _userSelect_18.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.AxAeEntrybox12.ButtonAppearance = _userSelect_18;
            this.AxAeEntrybox12.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox12.Location = new Point(140, 640);
            this.AxAeEntrybox12.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox12.Name = "AxAeEntrybox12";
            this.AxAeEntrybox12.Size = new Size(102, 28);
            this.AxAeEntrybox12.TabIndex = 435;
            this.AxAeEntrybox12.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox12.Value = null;
            this.AxAeEntrybox12.ValueChanged += new System.EventHandler(this.AxAeEntryBox12_TextChanged);
            // 
            // pChkInstallEmpty
            // 
            this.pChkInstallEmpty.Location = new Point(377, 665);
            this.pChkInstallEmpty.Margin = new Padding(4, 3, 4, 3);
            this.pChkInstallEmpty.Name = "pChkInstallEmpty";
            this.pChkInstallEmpty.Size = new Size(71, 14);
            this.pChkInstallEmpty.TabIndex = 444;
            this.pChkInstallEmpty.Text = "Is Empty";
            this.pChkInstallEmpty.CheckedChanged += new System.EventHandler(this.pChkInstallEmpty_CheckedChanged);
            // 
            // UltraLabel15
            // 
            var _userSelect_19 = new Infragistics.Win.Appearance();
            _userSelect_19.ForeColor = System.Drawing.Color.LightSteelBlue;
            _userSelect_19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel15.Appearance = _userSelect_19;
            this.UltraLabel15.AutoSize = true;
            this.UltraLabel15.ImeMode = ImeMode.NoControl;
            this.UltraLabel15.Location = new Point(249, 663);
            this.UltraLabel15.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel15.Name = "UltraLabel15";
            this.UltraLabel15.Size = new Size(11, 21);
            this.UltraLabel15.TabIndex = 443;
            this.UltraLabel15.Text = "-";
            // 
            // AxAeEntrybox8
            // 
            var _userSelect_20 = new Infragistics.Win.Appearance();
            _userSelect_20.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.AxAeEntrybox8.ButtonAppearance = _userSelect_20;
            this.AxAeEntrybox8.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox8.Location = new Point(264, 661);
            this.AxAeEntrybox8.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox8.Name = "AxAeEntrybox8";
            this.AxAeEntrybox8.Size = new Size(100, 28);
            this.AxAeEntrybox8.TabIndex = 442;
            this.AxAeEntrybox8.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox8.Value = null;
            this.AxAeEntrybox8.ValueChanged += new System.EventHandler(this.AxAeEntryBox8_TextChanged);
            // 
            // UltraLabel16
            // 
            this.UltraLabel16.AutoSize = true;
            this.UltraLabel16.ImeMode = ImeMode.NoControl;
            this.UltraLabel16.Location = new Point(10, 664);
            this.UltraLabel16.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel16.Name = "UltraLabel16";
            this.UltraLabel16.Size = new Size(176, 21);
            this.UltraLabel16.TabIndex = 441;
            this.UltraLabel16.Text = "Req Imp Date Between";
            // 
            // AxAeEntrybox10
            // 
            var _userSelect_21 = new Infragistics.Win.Appearance();
            _userSelect_21.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.AxAeEntrybox10.ButtonAppearance = _userSelect_21;
            this.AxAeEntrybox10.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox10.Location = new Point(140, 661);
            this.AxAeEntrybox10.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox10.Name = "AxAeEntrybox10";
            this.AxAeEntrybox10.Size = new Size(102, 28);
            this.AxAeEntrybox10.TabIndex = 440;
            this.AxAeEntrybox10.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox10.Value = null;
            this.AxAeEntrybox10.ValueChanged += new System.EventHandler(this.AxAeEntryBox10_TextChanged);
            // 
            // pChkCompleteEmpty
            // 
            this.pChkCompleteEmpty.Location = new Point(377, 686);
            this.pChkCompleteEmpty.Margin = new Padding(4, 3, 4, 3);
            this.pChkCompleteEmpty.Name = "pChkCompleteEmpty";
            this.pChkCompleteEmpty.Size = new Size(71, 14);
            this.pChkCompleteEmpty.TabIndex = 449;
            this.pChkCompleteEmpty.Text = "Is Empty";
            this.pChkCompleteEmpty.CheckedChanged += new System.EventHandler(this.pChkCompleteEmpty_CheckedChanged);
            // 
            // UltraLabel17
            // 
            var _userSelect_22 = new Infragistics.Win.Appearance();
            _userSelect_22.ForeColor = System.Drawing.Color.LightSteelBlue;
            _userSelect_22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UltraLabel17.Appearance = _userSelect_22;
            this.UltraLabel17.AutoSize = true;
            this.UltraLabel17.ImeMode = ImeMode.NoControl;
            this.UltraLabel17.Location = new Point(249, 685);
            this.UltraLabel17.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel17.Name = "UltraLabel17";
            this.UltraLabel17.Size = new Size(11, 21);
            this.UltraLabel17.TabIndex = 448;
            this.UltraLabel17.Text = "-";
            // 
            // AxAeEntrybox32
            // 
            var _userSelect_23 = new Infragistics.Win.Appearance();
            _userSelect_23.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.AxAeEntrybox32.ButtonAppearance = _userSelect_23;
            this.AxAeEntrybox32.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox32.Location = new Point(264, 682);
            this.AxAeEntrybox32.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox32.Name = "AxAeEntrybox32";
            this.AxAeEntrybox32.Size = new Size(100, 28);
            this.AxAeEntrybox32.TabIndex = 447;
            this.AxAeEntrybox32.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox32.Value = null;
            this.AxAeEntrybox32.ValueChanged += new System.EventHandler(this.AxAeEntryBox32_TextChanged);
            // 
            // UltraLabel18
            // 
            this.UltraLabel18.AutoSize = true;
            this.UltraLabel18.ImeMode = ImeMode.NoControl;
            this.UltraLabel18.Location = new Point(10, 686);
            this.UltraLabel18.Margin = new Padding(4, 3, 4, 3);
            this.UltraLabel18.Name = "UltraLabel18";
            this.UltraLabel18.Size = new Size(180, 21);
            this.UltraLabel18.TabIndex = 446;
            this.UltraLabel18.Text = "Req Complete Between";
            // 
            // AxAeEntrybox33
            // 
            var _userSelect_24 = new Infragistics.Win.Appearance();
            _userSelect_24.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.AxAeEntrybox33.ButtonAppearance = _userSelect_24;
            this.AxAeEntrybox33.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.AxAeEntrybox33.Location = new Point(140, 682);
            this.AxAeEntrybox33.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox33.Name = "AxAeEntrybox33";
            this.AxAeEntrybox33.Size = new Size(102, 28);
            this.AxAeEntrybox33.TabIndex = 445;
            this.AxAeEntrybox33.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.AxAeEntrybox33.Value = null;
            this.AxAeEntrybox33.ValueChanged += new System.EventHandler(this.AxAeEntryBox33_TextChanged);
            // 
            // Button1
            // 
            this.Button1.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.Button1.Location = new Point(936, 874);
            this.Button1.Margin = new Padding(4, 3, 4, 3);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(75, 22);
            this.Button1.TabIndex = 450;
            this.Button1.Text = "Run Query";
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // Button2
            // 
            this.Button2.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.Button2.Location = new Point(738, 874);
            this.Button2.Margin = new Padding(4, 3, 4, 3);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(88, 22);
            this.Button2.TabIndex = 451;
            this.Button2.Text = "Clear Criteria";
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // TextComboBox1
            // 
            this.TextComboBox1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.TextComboBox1.AutoSize = false;
            var _userSelect_25 = new Infragistics.Win.Appearance();
            _userSelect_25.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.TextComboBox1.ButtonAppearance = _userSelect_25;
            this.TextComboBox1.HideSelection = false;
            this.TextComboBox1.Location = new Point(140, 703);
            this.TextComboBox1.Margin = new Padding(4, 3, 4, 3);
            this.TextComboBox1.Name = "TextComboBox1";
            this.TextComboBox1.Size = new Size(224, 18);
            this.TextComboBox1.TabIndex = 452;
            this.TextComboBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Label146
            // 
            this.Label146.AutoSize = true;
            this.Label146.ImeMode = ImeMode.NoControl;
            this.Label146.Location = new Point(10, 708);
            this.Label146.Margin = new Padding(4, 3, 4, 3);
            this.Label146.Name = "Label146";
            this.Label146.Size = new Size(125, 21);
            this.Label146.TabIndex = 453;
            this.Label146.Text = "Furniture Dealer";
            this.Label146.UseAppStyling = false;
            // 
            // TextComboBox2
            // 
            this.TextComboBox2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.TextComboBox2.AutoSize = false;
            var _userSelect_26 = new Infragistics.Win.Appearance();
            _userSelect_26.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.TextComboBox2.ButtonAppearance = _userSelect_26;
            this.TextComboBox2.HideSelection = false;
            this.TextComboBox2.Location = new Point(140, 722);
            this.TextComboBox2.Margin = new Padding(4, 3, 4, 3);
            this.TextComboBox2.Name = "TextComboBox2";
            this.TextComboBox2.Size = new Size(224, 18);
            this.TextComboBox2.TabIndex = 454;
            this.TextComboBox2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Label147
            // 
            this.Label147.AutoSize = true;
            this.Label147.ImeMode = ImeMode.NoControl;
            this.Label147.Location = new Point(10, 727);
            this.Label147.Margin = new Padding(4, 3, 4, 3);
            this.Label147.Name = "Label147";
            this.Label147.Size = new Size(70, 21);
            this.Label147.TabIndex = 455;
            this.Label147.Text = "Architect";
            this.Label147.UseAppStyling = false;
            // 
            // CheckBox2
            // 
            this.CheckBox2.Location = new Point(428, 47);
            this.CheckBox2.Margin = new Padding(4, 3, 4, 3);
            this.CheckBox2.Name = "CheckBox2";
            this.CheckBox2.Size = new Size(112, 15);
            this.CheckBox2.TabIndex = 456;
            this.CheckBox2.Text = "Include Cancelled";
            this.CheckBox2.CheckStateChanged += new System.EventHandler(this.CheckBox2_CheckStateChanged);
            this.CheckBox2.CheckedChanged += new System.EventHandler(this.CheckBox2_CheckedChanged);
            // 
            // CheckBox3
            // 
            this.CheckBox3.Location = new Point(273, 30);
            this.CheckBox3.Margin = new Padding(4, 3, 4, 3);
            this.CheckBox3.Name = "CheckBox3";
            this.CheckBox3.Size = new Size(98, 15);
            this.CheckBox3.TabIndex = 457;
            this.CheckBox3.Text = "On Credit Hold";
            this.CheckBox3.CheckStateChanged += new System.EventHandler(this.CheckBox3_CheckStateChanged);
            // 
            // CheckBox4
            // 
            this.CheckBox4.Location = new Point(428, 30);
            this.CheckBox4.Margin = new Padding(4, 3, 4, 3);
            this.CheckBox4.Name = "CheckBox4";
            this.CheckBox4.Size = new Size(90, 15);
            this.CheckBox4.TabIndex = 458;
            this.CheckBox4.Text = "GSA";
            this.CheckBox4.CheckStateChanged += new System.EventHandler(this.CheckBox4_CheckStateChanged);
            // 
            // chkCompleted
            // 
            this.chkCompleted.Location = new Point(596, 13);
            this.chkCompleted.Margin = new Padding(4, 3, 4, 3);
            this.chkCompleted.Name = "chkCompleted";
            this.chkCompleted.Size = new Size(77, 15);
            this.chkCompleted.TabIndex = 460;
            this.chkCompleted.Text = "Completed";
            this.chkCompleted.CheckedChanged += new System.EventHandler(this.chkCompleted_CheckedChanged);
            // 
            // chkOpportunities
            // 
            this.chkOpportunities.Location = new Point(140, 13);
            this.chkOpportunities.Margin = new Padding(4, 3, 4, 3);
            this.chkOpportunities.Name = "chkOpportunities";
            this.chkOpportunities.Size = new Size(90, 15);
            this.chkOpportunities.TabIndex = 461;
            this.chkOpportunities.Text = "Opportunities";
            this.chkOpportunities.CheckedChanged += new System.EventHandler(this.chkOpportunities_CheckedChanged);
            // 
            // AxAeEntrybox7
            // 
            this.AxAeEntrybox7.AutoSize = false;
            this.AxAeEntrybox7.Location = new Point(140, 556);
            this.AxAeEntrybox7.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntrybox7.Name = "AxAeEntrybox7";
            this.AxAeEntrybox7.Size = new Size(102, 20);
            this.AxAeEntrybox7.TabIndex = 463;
            this.AxAeEntrybox7.TabStop = false;
            this.AxAeEntrybox7.Leave += new System.EventHandler(this.AxAeEntryBox7_Leave);
            // 
            // AxAeEntryBox6
            // 
            this.AxAeEntryBox6.AutoSize = false;
            this.AxAeEntryBox6.Location = new Point(264, 556);
            this.AxAeEntryBox6.Margin = new Padding(4, 3, 4, 3);
            this.AxAeEntryBox6.Name = "AxAeEntryBox6";
            this.AxAeEntryBox6.Size = new Size(100, 20);
            this.AxAeEntryBox6.TabIndex = 464;
            this.AxAeEntryBox6.TabStop = false;
            this.AxAeEntryBox6.Leave += new System.EventHandler(this.AxAeEntryBox6_Leave);
            // 
            // chkImp
            // 
            this.chkImp.Location = new Point(428, 13);
            this.chkImp.Margin = new Padding(4, 3, 4, 3);
            this.chkImp.Name = "chkImp";
            this.chkImp.Size = new Size(141, 15);
            this.chkImp.TabIndex = 468;
            this.chkImp.Text = "Requires Implementation";
            this.chkImp.CheckStateChanged += new System.EventHandler(this.ChkImp_CheckStateChanged);
            // 
            // chkBooked
            // 
            this.chkBooked.Location = new Point(140, 30);
            this.chkBooked.Margin = new Padding(4, 3, 4, 3);
            this.chkBooked.Name = "chkBooked";
            this.chkBooked.Size = new Size(90, 15);
            this.chkBooked.TabIndex = 469;
            this.chkBooked.Text = "Booked Jobs";
            this.chkBooked.CheckedChanged += new System.EventHandler(this.chkBooked_CheckedChanged);
            // 
            // chkInvoiced
            // 
            this.chkInvoiced.Location = new Point(140, 47);
            this.chkInvoiced.Margin = new Padding(4, 3, 4, 3);
            this.chkInvoiced.Name = "chkInvoiced";
            this.chkInvoiced.Size = new Size(73, 15);
            this.chkInvoiced.TabIndex = 470;
            this.chkInvoiced.Text = "Invoiced";
            this.chkInvoiced.CheckedChanged += new System.EventHandler(this.chkInvoiced_CheckedChanged);
            // 
            // TextBox1
            // 
            this.TextBox1.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.TextBox1.AutoSize = false;
            this.TextBox1.Location = new Point(225, 769);
            this.TextBox1.Multiline = true;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.ReadOnly = true;
            this.TextBox1.Size = new Size(786, 99);
            this.TextBox1.TabIndex = 471;
            this.TextBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkCancelled
            // 
            this.chkCancelled.Location = new Point(273, 13);
            this.chkCancelled.Margin = new Padding(4, 3, 4, 3);
            this.chkCancelled.Name = "chkCancelled";
            this.chkCancelled.Size = new Size(112, 15);
            this.chkCancelled.TabIndex = 472;
            this.chkCancelled.Text = "Cancelled";
            this.chkCancelled.CheckedChanged += new System.EventHandler(this.chkCancelled_CheckedChanged);
            // 
            // chkHasReceivables
            // 
            this.chkHasReceivables.AutoSize = true;
            this.chkHasReceivables.Location = new Point(273, 46);
            this.chkHasReceivables.Margin = new Padding(4, 3, 4, 3);
            this.chkHasReceivables.Name = "chkHasReceivables";
            this.chkHasReceivables.Size = new Size(157, 24);
            this.chkHasReceivables.TabIndex = 473;
            this.chkHasReceivables.Text = "Open Receivables";
            this.chkHasReceivables.CheckedChanged += new System.EventHandler(this.chkHasReceivables_CheckedChanged);
            // 
            // UltraPanel1
            // 
            this.UltraPanel1.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.UltraPanel1.AutoScroll = true;
            // 
            // UltraPanel1.ClientArea
            // 
            this.UltraPanel1.ClientArea.Controls.Add(this.btnFilterColumns);
            this.UltraPanel1.ClientArea.Controls.Add(this.chkBid);
            this.UltraPanel1.ClientArea.Controls.Add(this.optImpCompleted);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel24);
            this.UltraPanel1.ClientArea.Controls.Add(this.optDecision);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel23);
            this.UltraPanel1.ClientArea.Controls.Add(this.optQuoteDate);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel22);
            this.UltraPanel1.ClientArea.Controls.Add(this.optFinalInvoice);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel21);
            this.UltraPanel1.ClientArea.Controls.Add(this.OptCreated);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel19);
            this.UltraPanel1.ClientArea.Controls.Add(this.OptBookDate);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel20);
            this.UltraPanel1.ClientArea.Controls.Add(this.chkImp);
            this.UltraPanel1.ClientArea.Controls.Add(this.chkOpportunities);
            this.UltraPanel1.ClientArea.Controls.Add(this.CheckBox4);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntryBox9);
            this.UltraPanel1.ClientArea.Controls.Add(this.CheckBox2);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel13);
            this.UltraPanel1.ClientArea.Controls.Add(this.chkHasReceivables);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox1);
            this.UltraPanel1.ClientArea.Controls.Add(this.chkCancelled);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel1);
            this.UltraPanel1.ClientArea.Controls.Add(this.CheckBox3);
            this.UltraPanel1.ClientArea.Controls.Add(this.pChkQuoteEmpty);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox3);
            this.UltraPanel1.ClientArea.Controls.Add(this.chkInvoiced);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel3);
            this.UltraPanel1.ClientArea.Controls.Add(this.chkBooked);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox2);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntryBox6);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel2);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox7);
            this.UltraPanel1.ClientArea.Controls.Add(this.pChkDecisionEmpty);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel5);
            this.UltraPanel1.ClientArea.Controls.Add(this.chkCompleted);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox5);
            this.UltraPanel1.ClientArea.Controls.Add(this.TextComboBox2);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel7);
            this.UltraPanel1.ClientArea.Controls.Add(this.Label147);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox4);
            this.UltraPanel1.ClientArea.Controls.Add(this.TextComboBox1);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel6);
            this.UltraPanel1.ClientArea.Controls.Add(this.Label146);
            this.UltraPanel1.ClientArea.Controls.Add(this.pChkCreateDateEmpty);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox16);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel9);
            this.UltraPanel1.ClientArea.Controls.Add(this.pChkCompleteEmpty);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox15);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel17);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel8);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox32);
            this.UltraPanel1.ClientArea.Controls.Add(this.pCheckBookingEmpty);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel18);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox14);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox33);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel11);
            this.UltraPanel1.ClientArea.Controls.Add(this.pChkInstallEmpty);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox13);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel15);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel10);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox8);
            this.UltraPanel1.ClientArea.Controls.Add(this.pChkInvoiceEmpty);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel16);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox12);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox10);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel14);
            this.UltraPanel1.ClientArea.Controls.Add(this.pChkShipEmpty);
            this.UltraPanel1.ClientArea.Controls.Add(this.AxAeEntrybox11);
            this.UltraPanel1.ClientArea.Controls.Add(this.UltraLabel12);
            this.UltraPanel1.Location = new Point(225, 6);
            this.UltraPanel1.Name = "UltraPanel1";
            this.UltraPanel1.Size = new Size(786, 757);
            this.UltraPanel1.TabIndex = 474;
            // 
            // chkBid
            // 
            this.chkBid.Location = new Point(596, 30);
            this.chkBid.Margin = new Padding(4, 3, 4, 3);
            this.chkBid.Name = "chkBid";
            this.chkBid.Size = new Size(77, 15);
            this.chkBid.TabIndex = 565;
            this.chkBid.Text = "Bid";
            this.chkBid.CheckStateChanged += new System.EventHandler(this.chkBid_CheckStateChanged);
            // 
            // optImpCompleted
            // 
            this.optImpCompleted.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optImpCompleted.ItemSpacingHorizontal = 22;
            this.optImpCompleted.ItemSpacingVertical = 6;
            var _valueListItem1 = new Infragistics.Win.ValueListItem();
            _valueListItem1.DataValue = "Today";
            _valueListItem1.DisplayText = "Today";
            var _valueListItem2 = new Infragistics.Win.ValueListItem();
            _valueListItem2.DataValue = "ThisWeek";
            _valueListItem2.DisplayText = "This Week";
            var _valueListItem3 = new Infragistics.Win.ValueListItem();
            _valueListItem3.DataValue = "LastWeek";
            _valueListItem3.DisplayText = "Last Week";
            var _valueListItem4 = new Infragistics.Win.ValueListItem();
            _valueListItem4.DataValue = "ThisMonth";
            _valueListItem4.DisplayText = "This Month";
            var _valueListItem5 = new Infragistics.Win.ValueListItem();
            _valueListItem5.DataValue = "LastMonth";
            _valueListItem5.DisplayText = "Last Month";
            var _valueListItem6 = new Infragistics.Win.ValueListItem();
            _valueListItem6.DataValue = "ThisQuarter";
            _valueListItem6.DisplayText = "This Quarter";
            var _valueListItem7 = new Infragistics.Win.ValueListItem();
            _valueListItem7.DataValue = "LastQuarter";
            _valueListItem7.DisplayText = "Last Quarter";
            var _valueListItem8 = new Infragistics.Win.ValueListItem();
            _valueListItem8.DataValue = "ThisYear";
            _valueListItem8.DisplayText = "This Year";
            var _valueListItem9 = new Infragistics.Win.ValueListItem();
            _valueListItem9.DataValue = "LastYear";
            _valueListItem9.DisplayText = "Last Year";
            var _valueListItem10 = new Infragistics.Win.ValueListItem();
            _valueListItem10.DataValue = "Last2Years";
            _valueListItem10.DisplayText = "Last 2 years";
            var _valueListItem11 = new Infragistics.Win.ValueListItem();
            _valueListItem11.DataValue = "Never";
            _valueListItem11.DisplayText = "Never";
            var _valueListItem12 = new Infragistics.Win.ValueListItem();
            _valueListItem12.DataValue = "AnyTime";
            _valueListItem12.DisplayText = "Any Time";
            this.optImpCompleted.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            _valueListItem1,
            _valueListItem2,
            _valueListItem3,
            _valueListItem4,
            _valueListItem5,
            _valueListItem6,
            _valueListItem7,
            _valueListItem8,
            _valueListItem9,
            _valueListItem10,
            _valueListItem11,
            _valueListItem12});
            this.optImpCompleted.Location = new Point(140, 446);
            this.optImpCompleted.Name = "optImpCompleted";
            this.optImpCompleted.Size = new Size(643, 65);
            this.optImpCompleted.TabIndex = 563;
            this.optImpCompleted.TextIndentation = 4;
            this.optImpCompleted.ValueChanged += new System.EventHandler(this.optImpCompleted_ValueChanged);
            // 
            // UltraLabel24
            // 
            var _userSelect_27 = new Infragistics.Win.Appearance();
            _userSelect_27.FontData.BoldAsString = "True";
            this.UltraLabel24.Appearance = _userSelect_27;
            this.UltraLabel24.AutoSize = true;
            this.UltraLabel24.Location = new Point(10, 449);
            this.UltraLabel24.Name = "UltraLabel24";
            this.UltraLabel24.Size = new Size(126, 21);
            this.UltraLabel24.TabIndex = 564;
            this.UltraLabel24.Text = "Imp. Completed";
            // 
            // optDecision
            // 
            this.optDecision.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optDecision.ItemSpacingHorizontal = 22;
            this.optDecision.ItemSpacingVertical = 6;
            var _valueListItem13 = new Infragistics.Win.ValueListItem();
            _valueListItem13.DataValue = "Yesterday";
            _valueListItem13.DisplayText = "Yesterday";
            var _valueListItem14 = new Infragistics.Win.ValueListItem();
            _valueListItem14.DataValue = "Today";
            _valueListItem14.DisplayText = "Today";
            var _valueListItem15 = new Infragistics.Win.ValueListItem();
            _valueListItem15.DataValue = "Tomorrow";
            _valueListItem15.DisplayText = "Tomorrow";
            var _valueListItem16 = new Infragistics.Win.ValueListItem();
            _valueListItem16.DataValue = "LastWeek";
            _valueListItem16.DisplayText = "Last Week";
            var _valueListItem17 = new Infragistics.Win.ValueListItem();
            _valueListItem17.DataValue = "ThisWeek";
            _valueListItem17.DisplayText = "This Week";
            var _valueListItem18 = new Infragistics.Win.ValueListItem();
            _valueListItem18.DataValue = "NextWeek";
            _valueListItem18.DisplayText = "Next Week";
            var _valueListItem19 = new Infragistics.Win.ValueListItem();
            _valueListItem19.DataValue = "LastMonth";
            _valueListItem19.DisplayText = "Last Month";
            var _valueListItem20 = new Infragistics.Win.ValueListItem();
            _valueListItem20.DataValue = "ThisMonth";
            _valueListItem20.DisplayText = "This Month";
            var _valueListItem21 = new Infragistics.Win.ValueListItem();
            _valueListItem21.DataValue = "NextMonth";
            _valueListItem21.DisplayText = "Next Month";
            var _valueListItem22 = new Infragistics.Win.ValueListItem();
            _valueListItem22.DataValue = "ThisQuarter";
            _valueListItem22.DisplayText = "This Quarter";
            var _valueListItem23 = new Infragistics.Win.ValueListItem();
            _valueListItem23.DataValue = "NextQuarter";
            _valueListItem23.DisplayText = "Next Quarter";
            var _valueListItem24 = new Infragistics.Win.ValueListItem();
            _valueListItem24.DataValue = "ThisYear";
            _valueListItem24.DisplayText = "This Year";
            var _valueListItem25 = new Infragistics.Win.ValueListItem();
            _valueListItem25.DataValue = "NextYear";
            _valueListItem25.DisplayText = "Next Year";
            var _valueListItem26 = new Infragistics.Win.ValueListItem();
            _valueListItem26.DataValue = "LessThanToday";
            _valueListItem26.DisplayText = "Today and Before";
            var _valueListItem27 = new Infragistics.Win.ValueListItem();
            _valueListItem27.DataValue = "GreaterThanToday";
            _valueListItem27.DisplayText = "Today and After";
            this.optDecision.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            _valueListItem13,
            _valueListItem14,
            _valueListItem15,
            _valueListItem16,
            _valueListItem17,
            _valueListItem18,
            _valueListItem19,
            _valueListItem20,
            _valueListItem21,
            _valueListItem22,
            _valueListItem23,
            _valueListItem24,
            _valueListItem25,
            _valueListItem26,
            _valueListItem27});
            this.optDecision.Location = new Point(140, 144);
            this.optDecision.Name = "optDecision";
            this.optDecision.Size = new Size(643, 83);
            this.optDecision.TabIndex = 561;
            this.optDecision.TextIndentation = 4;
            this.optDecision.ValueChanged += new System.EventHandler(this.optDecision_ValueChanged);
            // 
            // UltraLabel23
            // 
            var _userSelect_28 = new Infragistics.Win.Appearance();
            _userSelect_28.FontData.BoldAsString = "True";
            this.UltraLabel23.Appearance = _userSelect_28;
            this.UltraLabel23.AutoSize = true;
            this.UltraLabel23.Location = new Point(10, 147);
            this.UltraLabel23.Name = "UltraLabel23";
            this.UltraLabel23.Size = new Size(112, 21);
            this.UltraLabel23.TabIndex = 562;
            this.UltraLabel23.Text = "Decision Date";
            // 
            // optQuoteDate
            // 
            this.optQuoteDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optQuoteDate.ItemSpacingHorizontal = 22;
            this.optQuoteDate.ItemSpacingVertical = 6;
            var _valueListItem28 = new Infragistics.Win.ValueListItem();
            _valueListItem28.DataValue = "Today";
            _valueListItem28.DisplayText = "Today";
            var _valueListItem29 = new Infragistics.Win.ValueListItem();
            _valueListItem29.DataValue = "ThisWeek";
            _valueListItem29.DisplayText = "This Week";
            var _valueListItem30 = new Infragistics.Win.ValueListItem();
            _valueListItem30.DataValue = "LastWeek";
            _valueListItem30.DisplayText = "Last Week";
            var _valueListItem31 = new Infragistics.Win.ValueListItem();
            _valueListItem31.DataValue = "ThisMonth";
            _valueListItem31.DisplayText = "This Month";
            var _valueListItem32 = new Infragistics.Win.ValueListItem();
            _valueListItem32.DataValue = "LastMonth";
            _valueListItem32.DisplayText = "Last Month";
            var _valueListItem33 = new Infragistics.Win.ValueListItem();
            _valueListItem33.DataValue = "ThisQuarter";
            _valueListItem33.DisplayText = "This Quarter";
            var _valueListItem34 = new Infragistics.Win.ValueListItem();
            _valueListItem34.DataValue = "LastQuarter";
            _valueListItem34.DisplayText = "Last Quarter";
            var _valueListItem35 = new Infragistics.Win.ValueListItem();
            _valueListItem35.DataValue = "ThisYear";
            _valueListItem35.DisplayText = "This Year";
            var _valueListItem36 = new Infragistics.Win.ValueListItem();
            _valueListItem36.DataValue = "LastYear";
            _valueListItem36.DisplayText = "Last Year";
            var _valueListItem37 = new Infragistics.Win.ValueListItem();
            _valueListItem37.DataValue = "Last2Years";
            _valueListItem37.DisplayText = "Last 2 years";
            var _valueListItem38 = new Infragistics.Win.ValueListItem();
            _valueListItem38.DataValue = "Never";
            _valueListItem38.DisplayText = "Never";
            var _valueListItem39 = new Infragistics.Win.ValueListItem();
            _valueListItem39.DataValue = "AnyTime";
            _valueListItem39.DisplayText = "Any Time";
            this.optQuoteDate.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            _valueListItem28,
            _valueListItem29,
            _valueListItem30,
            _valueListItem31,
            _valueListItem32,
            _valueListItem33,
            _valueListItem34,
            _valueListItem35,
            _valueListItem36,
            _valueListItem37,
            _valueListItem38,
            _valueListItem39});
            this.optQuoteDate.Location = new Point(140, 233);
            this.optQuoteDate.Name = "optQuoteDate";
            this.optQuoteDate.Size = new Size(643, 65);
            this.optQuoteDate.TabIndex = 559;
            this.optQuoteDate.TextIndentation = 4;
            this.optQuoteDate.ValueChanged += new System.EventHandler(this.optQuoteDate_ValueChanged);
            // 
            // UltraLabel22
            // 
            var _userSelect_29 = new Infragistics.Win.Appearance();
            _userSelect_29.FontData.BoldAsString = "True";
            this.UltraLabel22.Appearance = _userSelect_29;
            this.UltraLabel22.AutoSize = true;
            this.UltraLabel22.Location = new Point(10, 236);
            this.UltraLabel22.Name = "UltraLabel22";
            this.UltraLabel22.Size = new Size(93, 21);
            this.UltraLabel22.TabIndex = 560;
            this.UltraLabel22.Text = "Quote Date";
            // 
            // optFinalInvoice
            // 
            this.optFinalInvoice.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optFinalInvoice.ItemSpacingHorizontal = 22;
            this.optFinalInvoice.ItemSpacingVertical = 6;
            var _valueListItem40 = new Infragistics.Win.ValueListItem();
            _valueListItem40.DataValue = "Today";
            _valueListItem40.DisplayText = "Today";
            var _valueListItem41 = new Infragistics.Win.ValueListItem();
            _valueListItem41.DataValue = "ThisWeek";
            _valueListItem41.DisplayText = "This Week";
            var _valueListItem42 = new Infragistics.Win.ValueListItem();
            _valueListItem42.DataValue = "LastWeek";
            _valueListItem42.DisplayText = "Last Week";
            var _valueListItem43 = new Infragistics.Win.ValueListItem();
            _valueListItem43.DataValue = "ThisMonth";
            _valueListItem43.DisplayText = "This Month";
            var _valueListItem44 = new Infragistics.Win.ValueListItem();
            _valueListItem44.DataValue = "LastMonth";
            _valueListItem44.DisplayText = "Last Month";
            var _valueListItem45 = new Infragistics.Win.ValueListItem();
            _valueListItem45.DataValue = "ThisQuarter";
            _valueListItem45.DisplayText = "This Quarter";
            var _valueListItem46 = new Infragistics.Win.ValueListItem();
            _valueListItem46.DataValue = "LastQuarter";
            _valueListItem46.DisplayText = "Last Quarter";
            var _valueListItem47 = new Infragistics.Win.ValueListItem();
            _valueListItem47.DataValue = "ThisYear";
            _valueListItem47.DisplayText = "This Year";
            var _valueListItem48 = new Infragistics.Win.ValueListItem();
            _valueListItem48.DataValue = "LastYear";
            _valueListItem48.DisplayText = "Last Year";
            var _valueListItem49 = new Infragistics.Win.ValueListItem();
            _valueListItem49.DataValue = "Last2Years";
            _valueListItem49.DisplayText = "Last 2 years";
            var _valueListItem50 = new Infragistics.Win.ValueListItem();
            _valueListItem50.DataValue = "Never";
            _valueListItem50.DisplayText = "Never";
            var _valueListItem51 = new Infragistics.Win.ValueListItem();
            _valueListItem51.DataValue = "AnyTime";
            _valueListItem51.DisplayText = "Any Time";
            this.optFinalInvoice.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            _valueListItem40,
            _valueListItem41,
            _valueListItem42,
            _valueListItem43,
            _valueListItem44,
            _valueListItem45,
            _valueListItem46,
            _valueListItem47,
            _valueListItem48,
            _valueListItem49,
            _valueListItem50,
            _valueListItem51});
            this.optFinalInvoice.Location = new Point(140, 375);
            this.optFinalInvoice.Name = "optFinalInvoice";
            this.optFinalInvoice.Size = new Size(643, 65);
            this.optFinalInvoice.TabIndex = 557;
            this.optFinalInvoice.TextIndentation = 4;
            this.optFinalInvoice.ValueChanged += new System.EventHandler(this.optFinalInvoice_ValueChanged);
            // 
            // UltraLabel21
            // 
            var _userSelect_30 = new Infragistics.Win.Appearance();
            _userSelect_30.FontData.BoldAsString = "True";
            this.UltraLabel21.Appearance = _userSelect_30;
            this.UltraLabel21.AutoSize = true;
            this.UltraLabel21.Location = new Point(10, 378);
            this.UltraLabel21.Name = "UltraLabel21";
            this.UltraLabel21.Size = new Size(139, 21);
            this.UltraLabel21.TabIndex = 558;
            this.UltraLabel21.Text = "Last Final Invoice";
            // 
            // OptCreated
            // 
            this.OptCreated.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.OptCreated.ItemSpacingHorizontal = 22;
            this.OptCreated.ItemSpacingVertical = 6;
            var _valueListItem52 = new Infragistics.Win.ValueListItem();
            _valueListItem52.DataValue = "Today";
            _valueListItem52.DisplayText = "Today";
            var _valueListItem53 = new Infragistics.Win.ValueListItem();
            _valueListItem53.DataValue = "Yesterday";
            var _valueListItem54 = new Infragistics.Win.ValueListItem();
            _valueListItem54.DataValue = "ThisWeek";
            _valueListItem54.DisplayText = "This Week";
            var _valueListItem55 = new Infragistics.Win.ValueListItem();
            _valueListItem55.DataValue = "LastWeek";
            _valueListItem55.DisplayText = "Last Week";
            var _valueListItem56 = new Infragistics.Win.ValueListItem();
            _valueListItem56.DataValue = "ThisMonth";
            _valueListItem56.DisplayText = "This Month";
            var _valueListItem57 = new Infragistics.Win.ValueListItem();
            _valueListItem57.DataValue = "LastMonth";
            _valueListItem57.DisplayText = "Last Month";
            var _valueListItem58 = new Infragistics.Win.ValueListItem();
            _valueListItem58.DataValue = "ThisQuarter";
            _valueListItem58.DisplayText = "This Quarter";
            var _valueListItem59 = new Infragistics.Win.ValueListItem();
            _valueListItem59.DataValue = "LastQuarter";
            _valueListItem59.DisplayText = "Last Quarter";
            var _valueListItem60 = new Infragistics.Win.ValueListItem();
            _valueListItem60.DataValue = "ThisYear";
            _valueListItem60.DisplayText = "This Year";
            var _valueListItem61 = new Infragistics.Win.ValueListItem();
            _valueListItem61.DataValue = "LastYear";
            _valueListItem61.DisplayText = "Last Year";
            var _valueListItem62 = new Infragistics.Win.ValueListItem();
            _valueListItem62.DataValue = "Last2Years";
            _valueListItem62.DisplayText = "Last 2 years";
            this.OptCreated.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            _valueListItem52,
            _valueListItem53,
            _valueListItem54,
            _valueListItem55,
            _valueListItem56,
            _valueListItem57,
            _valueListItem58,
            _valueListItem59,
            _valueListItem60,
            _valueListItem61,
            _valueListItem62});
            this.OptCreated.Location = new Point(140, 73);
            this.OptCreated.Name = "OptCreated";
            this.OptCreated.Size = new Size(643, 65);
            this.OptCreated.TabIndex = 555;
            this.OptCreated.TextIndentation = 4;
            this.OptCreated.ValueChanged += new System.EventHandler(this.OptCreated_ValueChanged);
            // 
            // UltraLabel19
            // 
            var _userSelect_31 = new Infragistics.Win.Appearance();
            _userSelect_31.FontData.BoldAsString = "True";
            this.UltraLabel19.Appearance = _userSelect_31;
            this.UltraLabel19.AutoSize = true;
            this.UltraLabel19.Location = new Point(10, 76);
            this.UltraLabel19.Name = "UltraLabel19";
            this.UltraLabel19.Size = new Size(67, 21);
            this.UltraLabel19.TabIndex = 556;
            this.UltraLabel19.Text = "Created";
            // 
            // OptBookDate
            // 
            this.OptBookDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.OptBookDate.ItemSpacingHorizontal = 22;
            this.OptBookDate.ItemSpacingVertical = 6;
            var _valueListItem63 = new Infragistics.Win.ValueListItem();
            _valueListItem63.DataValue = "Today";
            _valueListItem63.DisplayText = "Today";
            var _valueListItem64 = new Infragistics.Win.ValueListItem();
            _valueListItem64.DataValue = "ThisWeek";
            _valueListItem64.DisplayText = "This Week";
            var _valueListItem65 = new Infragistics.Win.ValueListItem();
            _valueListItem65.DataValue = "LastWeek";
            _valueListItem65.DisplayText = "Last Week";
            var _valueListItem66 = new Infragistics.Win.ValueListItem();
            _valueListItem66.DataValue = "ThisMonth";
            _valueListItem66.DisplayText = "This Month";
            var _valueListItem67 = new Infragistics.Win.ValueListItem();
            _valueListItem67.DataValue = "LastMonth";
            _valueListItem67.DisplayText = "Last Month";
            var _valueListItem68 = new Infragistics.Win.ValueListItem();
            _valueListItem68.DataValue = "ThisQuarter";
            _valueListItem68.DisplayText = "This Quarter";
            var _valueListItem69 = new Infragistics.Win.ValueListItem();
            _valueListItem69.DataValue = "LastQuarter";
            _valueListItem69.DisplayText = "Last Quarter";
            var _valueListItem70 = new Infragistics.Win.ValueListItem();
            _valueListItem70.DataValue = "ThisYear";
            _valueListItem70.DisplayText = "This Year";
            var _valueListItem71 = new Infragistics.Win.ValueListItem();
            _valueListItem71.DataValue = "LastYear";
            _valueListItem71.DisplayText = "Last Year";
            var _valueListItem72 = new Infragistics.Win.ValueListItem();
            _valueListItem72.DataValue = "Last2Years";
            _valueListItem72.DisplayText = "Last 2 years";
            var _valueListItem73 = new Infragistics.Win.ValueListItem();
            _valueListItem73.DataValue = "Never";
            _valueListItem73.DisplayText = "Never";
            var _valueListItem74 = new Infragistics.Win.ValueListItem();
            _valueListItem74.DataValue = "AnyTime";
            _valueListItem74.DisplayText = "Any Time";
            this.OptBookDate.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            _valueListItem63,
            _valueListItem64,
            _valueListItem65,
            _valueListItem66,
            _valueListItem67,
            _valueListItem68,
            _valueListItem69,
            _valueListItem70,
            _valueListItem71,
            _valueListItem72,
            _valueListItem73,
            _valueListItem74});
            this.OptBookDate.Location = new Point(140, 304);
            this.OptBookDate.Name = "OptBookDate";
            this.OptBookDate.Size = new Size(643, 65);
            this.OptBookDate.TabIndex = 553;
            this.OptBookDate.TextIndentation = 4;
            this.OptBookDate.ValueChanged += new System.EventHandler(this.OptBookDate_ValueChanged);
            // 
            // UltraLabel20
            // 
            var _userSelect_32 = new Infragistics.Win.Appearance();
            _userSelect_32.FontData.BoldAsString = "True";
            this.UltraLabel20.Appearance = _userSelect_32;
            this.UltraLabel20.AutoSize = true;
            this.UltraLabel20.Location = new Point(10, 307);
            this.UltraLabel20.Name = "UltraLabel20";
            this.UltraLabel20.Size = new Size(117, 21);
            this.UltraLabel20.TabIndex = 554;
            this.UltraLabel20.Text = "Job Book Date";
            // 
            // chkPivotGrid
            // 
            this.chkPivotGrid.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.chkPivotGrid.AutoSize = true;
            this.chkPivotGrid.Location = new Point(834, 877);
            this.chkPivotGrid.Name = "chkPivotGrid";
            this.chkPivotGrid.Size = new Size(129, 24);
            this.chkPivotGrid.TabIndex = 538;
            this.chkPivotGrid.Text = "Use Pivot Grid";
            // 
            // btnFilterColumns
            // 
            this.btnFilterColumns.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnFilterColumns.Location = new Point(694, 721);
            this.btnFilterColumns.Margin = new Padding(4, 3, 4, 3);
            this.btnFilterColumns.Name = "btnFilterColumns";
            this.btnFilterColumns.Size = new Size(88, 18);
            this.btnFilterColumns.TabIndex = 566;
            this.btnFilterColumns.Text = "Filter Columns";
            this.btnFilterColumns.Click += new System.EventHandler(this.btnFilterColumns_Click);
            // 
            // ProjectAnalysisCriteria
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.chkPivotGrid);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.UltraTree1);
            this.Controls.Add(this.UltraPanel1);
            this.Margin = new Padding(2, 3, 2, 3);
            this.Name = "ProjectAnalysisCriteria";
            this.Size = new Size(1016, 899);
            this.Load += new System.EventHandler(this.ProjectAnalysisCriteria_Load);
            ((System.ComponentModel.ISupportInitialize)this.UltraTree1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pChkQuoteEmpty).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pChkDecisionEmpty).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pChkCreateDateEmpty).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pCheckBookingEmpty).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox15).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox16).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pChkInvoiceEmpty).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox13).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox14).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pChkShipEmpty).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox11).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox12).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pChkInstallEmpty).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox10).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pChkCompleteEmpty).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox32).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox33).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextComboBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.CheckBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.CheckBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.CheckBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCompleted).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkOpportunities).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntrybox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.AxAeEntryBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkImp).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkBooked).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkInvoiced).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TextBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkCancelled).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkHasReceivables).EndInit();
            this.UltraPanel1.ClientArea.ResumeLayout(false);
            this.UltraPanel1.ClientArea.PerformLayout();
            this.UltraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.chkBid).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.optImpCompleted).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.optDecision).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.optQuoteDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.optFinalInvoice).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.OptCreated).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.OptBookDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkPivotGrid).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        internal Infragistics.Win.UltraWinTree.UltraTree UltraTree1;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntryBox9;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor pChkQuoteEmpty;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor pChkDecisionEmpty;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox3;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor pChkCreateDateEmpty;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox5;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor pCheckBookingEmpty;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox15;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox16;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor pChkInvoiceEmpty;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox13;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox14;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor pChkShipEmpty;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox11;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox12;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor pChkInstallEmpty;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel15;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox8;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel16;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox10;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor pChkCompleteEmpty;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel17;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox32;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel18;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox33;
        internal Infragistics.Win.Misc.UltraButton Button1;
        internal Infragistics.Win.Misc.UltraButton Button2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox1;
        internal Infragistics.Win.Misc.UltraLabel Label146;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox2;
        internal Infragistics.Win.Misc.UltraLabel Label147;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox2;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox3;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox4;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCompleted;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOpportunities;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntrybox7;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox6;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkImp;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBooked;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInvoiced;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor TextBox1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCancelled;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHasReceivables;
        internal Infragistics.Win.Misc.UltraPanel UltraPanel1;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet OptCreated;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel19;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet OptBookDate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel20;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet optQuoteDate;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel22;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet optFinalInvoice;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel21;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet optDecision;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel23;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet optImpCompleted;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel24;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPivotGrid;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBid;
        internal Infragistics.Win.Misc.UltraButton btnFilterColumns;
    }
}
