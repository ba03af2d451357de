namespace evneNix {
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinTree;
    using Microsoft.VisualBasic;
    
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ProjectActionItems : System.Windows.Forms.UserControl {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Panel pnlAIList;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx1;
        internal Infragistics.Win.Misc.UltraLabel Label5;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox1;
        internal Infragistics.Win.Misc.UltraButton Button6;
        internal Infragistics.Win.Misc.UltraButton Button1;
        internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRequireOrder;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCheckoutOrderStatus;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor txtProjectChangeCheckOut;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseForWeb;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox1;
        internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompletionOrderStatus;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntrybox2;
        internal Infragistics.Win.Misc.UltraLabel Label8;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDoNotAllowIfOnCreditHold;
        internal Infragistics.Win.UltraWinTree.UltraTree tvwAISettings;
        internal Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl2;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter2;
        internal System.Windows.Forms.Panel Panel3;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxApplyTimeAsCommissionable;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxEmailUponCompletion;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TextBox tbThreshold;

        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if ((disposing && (components != null))) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            Infragistics.Win.Appearance Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem ValueListItem0 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNode UltraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode UltraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab0 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.Label1 = new System.Windows.Forms.Label();
            this.tbThreshold = new System.Windows.Forms.TextBox();
            this.cbxEmailUponCompletion = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbxApplyTimeAsCommissionable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Button1 = new Infragistics.Win.Misc.UltraButton();
            this.Button6 = new Infragistics.Win.Misc.UltraButton();
            this.UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkDoNotAllowIfOnCreditHold = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkRequireOrder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cboCheckoutOrderStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtProjectChangeCheckOut = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkUseForWeb = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cboCompletionOrderStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.AxAeEntrybox2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label8 = new Infragistics.Win.Misc.UltraLabel();
            this.CheckBox1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Label5 = new Infragistics.Win.Misc.UltraLabel();
            this.TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tvwAISettings = new Infragistics.Win.UltraWinTree.UltraTree();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.pnlAIList = new System.Windows.Forms.Panel();
            this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.UltraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEmailUponCompletion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxApplyTimeAsCommissionable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraGroupBox1)).BeginInit();
            this.UltraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDoNotAllowIfOnCreditHold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequireOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCheckoutOrderStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectChangeCheckOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseForWeb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraGroupBox2)).BeginInit();
            this.UltraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompletionOrderStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntrybox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxEx1)).BeginInit();
            this.UltraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvwAISettings)).BeginInit();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTabControl1)).BeginInit();
            this.UltraTabControl1.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.SuspendLayout();
            // UltraTabPageControl1
            //
            this.UltraTabPageControl1.AutoScroll = true;
            this.UltraTabPageControl1.Controls.Add(this.Label1);
            this.UltraTabPageControl1.Controls.Add(this.tbThreshold);
            this.UltraTabPageControl1.Controls.Add(this.cbxEmailUponCompletion);
            this.UltraTabPageControl1.Controls.Add(this.cbxApplyTimeAsCommissionable);
            this.UltraTabPageControl1.Controls.Add(this.Button1);
            this.UltraTabPageControl1.Controls.Add(this.Button6);
            this.UltraTabPageControl1.Controls.Add(this.UltraGroupBox1);
            this.UltraTabPageControl1.Controls.Add(this.UltraGroupBox2);
            this.UltraTabPageControl1.Controls.Add(this.CheckBox1);
            this.UltraTabPageControl1.Controls.Add(this.CheckBoxEx1);
            this.UltraTabPageControl1.Controls.Add(this.Label5);
            this.UltraTabPageControl1.Controls.Add(this.TextBoxEx1);
            this.UltraTabPageControl1.Location = new System.Drawing.Point(1, 32);
            this.UltraTabPageControl1.Name = "UltraTabPageControl1";
            this.UltraTabPageControl1.Size = new System.Drawing.Size(326, 594);
            // Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(42, 137);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(199, 20);
            this.Label1.TabIndex = 84;
            this.Label1.Text = "After This Many Occurrences:";
            this.Label1.Click += new System.EventHandler(this.Label1_Click);
            // tbThreshold
            //
            this.tbThreshold.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbThreshold.Location = new System.Drawing.Point(185, 133);
            this.tbThreshold.Name = "tbThreshold";
            this.tbThreshold.Size = new System.Drawing.Size(46, 29);
            this.tbThreshold.TabIndex = 83;
            // cbxEmailUponCompletion
            //
            this.cbxEmailUponCompletion.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            Appearance.FontData.Name = "Tahoma";
            Appearance.FontData.SizeInPoints = 7.5F;
            this.cbxEmailUponCompletion.Appearance = Appearance;
            this.cbxEmailUponCompletion.Checked = true;
            this.cbxEmailUponCompletion.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxEmailUponCompletion.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.cbxEmailUponCompletion.Location = new System.Drawing.Point(24, 160);
            this.cbxEmailUponCompletion.Name = "cbxEmailUponCompletion";
            this.cbxEmailUponCompletion.Size = new System.Drawing.Size(232, 15);
            this.cbxEmailUponCompletion.TabIndex = 82;
            this.cbxEmailUponCompletion.Text = "Send Email to Salesperson(s) when completed";
            // cbxApplyTimeAsCommissionable
            //
            this.cbxApplyTimeAsCommissionable.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            Appearance2.FontData.Name = "Tahoma";
            Appearance2.FontData.SizeInPoints = 7.5F;
            this.cbxApplyTimeAsCommissionable.Appearance = Appearance2;
            this.cbxApplyTimeAsCommissionable.Checked = true;
            this.cbxApplyTimeAsCommissionable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxApplyTimeAsCommissionable.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.cbxApplyTimeAsCommissionable.Location = new System.Drawing.Point(24, 112);
            this.cbxApplyTimeAsCommissionable.Name = "cbxApplyTimeAsCommissionable";
            this.cbxApplyTimeAsCommissionable.Size = new System.Drawing.Size(205, 15);
            this.cbxApplyTimeAsCommissionable.TabIndex = 81;
            this.cbxApplyTimeAsCommissionable.Text = "Apply Time as Commissionable Cost";
            // Button1
            //
            this.Button1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.Button1.Location = new System.Drawing.Point(207, 187);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(43, 22);
            this.Button1.TabIndex = 80;
            this.Button1.Text = "New";
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // Button6
            //
            this.Button6.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.Button6.Location = new System.Drawing.Point(256, 188);
            this.Button6.Name = "Button6";
            this.Button6.Size = new System.Drawing.Size(43, 22);
            this.Button6.TabIndex = 79;
            this.Button6.Text = "Save";
            this.Button6.Click += new System.EventHandler(this.Button6_Click);
            // UltraGroupBox1
            //
            this.UltraGroupBox1.Controls.Add(this.chkDoNotAllowIfOnCreditHold);
            this.UltraGroupBox1.Controls.Add(this.chkRequireOrder);
            this.UltraGroupBox1.Controls.Add(this.UltraLabel1);
            this.UltraGroupBox1.Controls.Add(this.cboCheckoutOrderStatus);
            this.UltraGroupBox1.Controls.Add(this.txtProjectChangeCheckOut);
            this.UltraGroupBox1.Controls.Add(this.UltraLabel2);
            this.UltraGroupBox1.Controls.Add(this.UltraLabel3);
            this.UltraGroupBox1.Controls.Add(this.chkUseForWeb);
            this.UltraGroupBox1.Controls.Add(this.AxAeEntryBox1);
            this.UltraGroupBox1.Location = new System.Drawing.Point(5, 226);
            this.UltraGroupBox1.Name = "UltraGroupBox1";
            this.UltraGroupBox1.Size = new System.Drawing.Size(294, 229);
            this.UltraGroupBox1.TabIndex = 0;
            this.UltraGroupBox1.Text = "On Check-Out";
            // chkDoNotAllowIfOnCreditHold
            //
            this.chkDoNotAllowIfOnCreditHold.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.chkDoNotAllowIfOnCreditHold.Location = new System.Drawing.Point(23, 201);
            this.chkDoNotAllowIfOnCreditHold.Name = "chkDoNotAllowIfOnCreditHold";
            this.chkDoNotAllowIfOnCreditHold.Size = new System.Drawing.Size(293, 16);
            this.chkDoNotAllowIfOnCreditHold.TabIndex = 90;
            this.chkDoNotAllowIfOnCreditHold.Text = "Do not allow submission if on credit hold";
            // chkRequireOrder
            //
            this.chkRequireOrder.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.chkRequireOrder.Location = new System.Drawing.Point(23, 176);
            this.chkRequireOrder.Name = "chkRequireOrder";
            this.chkRequireOrder.Size = new System.Drawing.Size(124, 16);
            this.chkRequireOrder.TabIndex = 89;
            this.chkRequireOrder.Text = "Require Order Choice";
            // UltraLabel1
            //
            Appearance3.FontData.Name = "Tahoma";
            Appearance3.FontData.SizeInPoints = 6.75F;
            this.UltraLabel1.Appearance = Appearance3;
            this.UltraLabel1.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.UltraLabel1.Location = new System.Drawing.Point(19, 31);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(232, 14);
            this.UltraLabel1.TabIndex = 44;
            this.UltraLabel1.Text = "Opens this window";
            // cboCheckoutOrderStatus
            //
            this.cboCheckoutOrderStatus.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboCheckoutOrderStatus.AutoSize = false;
            this.cboCheckoutOrderStatus.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboCheckoutOrderStatus.LimitToList = true;
            this.cboCheckoutOrderStatus.Location = new System.Drawing.Point(19, 145);
            this.cboCheckoutOrderStatus.Name = "cboCheckoutOrderStatus";
            this.cboCheckoutOrderStatus.Size = new System.Drawing.Size(266, 21);
            this.cboCheckoutOrderStatus.TabIndex = 88;
            // txtProjectChangeCheckOut
            //
            this.txtProjectChangeCheckOut.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.txtProjectChangeCheckOut.AutoSize = false;
            this.txtProjectChangeCheckOut.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.txtProjectChangeCheckOut.LimitToList = true;
            this.txtProjectChangeCheckOut.Location = new System.Drawing.Point(19, 98);
            this.txtProjectChangeCheckOut.Name = "txtProjectChangeCheckOut";
            this.txtProjectChangeCheckOut.Size = new System.Drawing.Size(266, 21);
            this.txtProjectChangeCheckOut.TabIndex = 85;
            // UltraLabel2
            //
            Appearance4.FontData.Name = "Tahoma";
            Appearance4.FontData.SizeInPoints = 6.75F;
            this.UltraLabel2.Appearance = Appearance4;
            this.UltraLabel2.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.UltraLabel2.Location = new System.Drawing.Point(19, 80);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(247, 16);
            this.UltraLabel2.TabIndex = 46;
            this.UltraLabel2.Text = "Changes project to this status";
            // UltraLabel3
            //
            Appearance5.FontData.Name = "Tahoma";
            Appearance5.FontData.SizeInPoints = 6.75F;
            this.UltraLabel3.Appearance = Appearance5;
            this.UltraLabel3.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.UltraLabel3.Location = new System.Drawing.Point(19, 129);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(209, 14);
            this.UltraLabel3.TabIndex = 87;
            this.UltraLabel3.Text = "Changes Order to this status";
            // chkUseForWeb
            //
            this.chkUseForWeb.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.chkUseForWeb.Location = new System.Drawing.Point(167, 176);
            this.chkUseForWeb.Name = "chkUseForWeb";
            this.chkUseForWeb.Size = new System.Drawing.Size(114, 16);
            this.chkUseForWeb.TabIndex = 86;
            this.chkUseForWeb.Text = "Use For Web Orders";
            // AxAeEntryBox1
            //
            this.AxAeEntryBox1.AutoSize = false;
            this.AxAeEntryBox1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ValueListItem0.DataValue = "None";
            ValueListItem1.DataValue = "Project Information";
            ValueListItem2.DataValue = "Project Documents";
            ValueListItem3.DataValue = "Project Bidding";
            ValueListItem4.DataValue = "Surveys";
            ValueListItem5.DataValue = "BOM/Estimated Profit";
            ValueListItem6.DataValue = "New BOM";
            ValueListItem7.DataValue = "Customer Orders";
            ValueListItem8.DataValue = "Create Purchase Orders";
            ValueListItem9.DataValue = "View Purchase Orders";
            ValueListItem10.DataValue = "Acknowledgements and Costing";
            ValueListItem11.DataValue = "Receiving";
            ValueListItem12.DataValue = "Implementation Calendar";
            ValueListItem13.DataValue = "Invoicing/Billing/Payments";
            ValueListItem14.DataValue = "Serviceable Items";
            ValueListItem15.DataValue = "Final Profit and Loss";
            ValueListItem16.DataValue = "Commissions";
            ValueListItem17.DataValue = "Punch List";
            this.AxAeEntryBox1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem0,
            ValueListItem1,
            ValueListItem2,
            ValueListItem3,
            ValueListItem4,
            ValueListItem5,
            ValueListItem6,
            ValueListItem7,
            ValueListItem8,
            ValueListItem9,
            ValueListItem10,
            ValueListItem11,
            ValueListItem12,
            ValueListItem13,
            ValueListItem14,
            ValueListItem15,
            ValueListItem16,
            ValueListItem17});
            this.AxAeEntryBox1.Location = new System.Drawing.Point(19, 49);
            this.AxAeEntryBox1.Name = "AxAeEntryBox1";
            this.AxAeEntryBox1.Size = new System.Drawing.Size(266, 21);
            this.AxAeEntryBox1.TabIndex = 43;
            // UltraGroupBox2
            //
            this.UltraGroupBox2.Controls.Add(this.cboCompletionOrderStatus);
            this.UltraGroupBox2.Controls.Add(this.UltraLabel4);
            this.UltraGroupBox2.Controls.Add(this.AxAeEntrybox2);
            this.UltraGroupBox2.Controls.Add(this.Label8);
            this.UltraGroupBox2.Location = new System.Drawing.Point(5, 462);
            this.UltraGroupBox2.Name = "UltraGroupBox2";
            this.UltraGroupBox2.Size = new System.Drawing.Size(294, 124);
            this.UltraGroupBox2.TabIndex = 1;
            this.UltraGroupBox2.Text = "On Completion";
            // cboCompletionOrderStatus
            //
            this.cboCompletionOrderStatus.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboCompletionOrderStatus.AutoSize = false;
            this.cboCompletionOrderStatus.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboCompletionOrderStatus.LimitToList = true;
            this.cboCompletionOrderStatus.Location = new System.Drawing.Point(19, 90);
            this.cboCompletionOrderStatus.Name = "cboCompletionOrderStatus";
            this.cboCompletionOrderStatus.Size = new System.Drawing.Size(266, 21);
            this.cboCompletionOrderStatus.TabIndex = 90;
            // UltraLabel4
            //
            Appearance6.FontData.Name = "Tahoma";
            Appearance6.FontData.SizeInPoints = 6.75F;
            this.UltraLabel4.Appearance = Appearance6;
            this.UltraLabel4.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.UltraLabel4.Location = new System.Drawing.Point(19, 74);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(204, 12);
            this.UltraLabel4.TabIndex = 89;
            this.UltraLabel4.Text = "Order Changes to this status";
            // AxAeEntrybox2
            //
            this.AxAeEntrybox2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.AxAeEntrybox2.AutoSize = false;
            this.AxAeEntrybox2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.AxAeEntrybox2.LimitToList = true;
            this.AxAeEntrybox2.Location = new System.Drawing.Point(19, 42);
            this.AxAeEntrybox2.Name = "AxAeEntrybox2";
            this.AxAeEntrybox2.Size = new System.Drawing.Size(266, 21);
            this.AxAeEntrybox2.TabIndex = 88;
            // Label8
            //
            Appearance7.FontData.Name = "Tahoma";
            Appearance7.FontData.SizeInPoints = 6.75F;
            this.Label8.Appearance = Appearance7;
            this.Label8.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.Label8.Location = new System.Drawing.Point(19, 25);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(204, 12);
            this.Label8.TabIndex = 87;
            this.Label8.Text = "Project Changes to this status";
            // CheckBox1
            //
            this.CheckBox1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            Appearance8.FontData.Name = "Tahoma";
            Appearance8.FontData.SizeInPoints = 7.5F;
            this.CheckBox1.Appearance = Appearance8;
            this.CheckBox1.Checked = true;
            this.CheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox1.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.CheckBox1.Location = new System.Drawing.Point(24, 87);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Size = new System.Drawing.Size(205, 16);
            this.CheckBox1.TabIndex = 78;
            this.CheckBox1.Text = "Alert Salesperson(s) when completed";
            // CheckBoxEx1
            //
            this.CheckBoxEx1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            Appearance9.FontData.Name = "Tahoma";
            Appearance9.FontData.SizeInPoints = 7.5F;
            this.CheckBoxEx1.Appearance = Appearance9;
            this.CheckBoxEx1.Checked = true;
            this.CheckBoxEx1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBoxEx1.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.CheckBoxEx1.Location = new System.Drawing.Point(24, 62);
            this.CheckBoxEx1.Name = "CheckBoxEx1";
            this.CheckBoxEx1.Size = new System.Drawing.Size(212, 16);
            this.CheckBoxEx1.TabIndex = 77;
            this.CheckBoxEx1.Text = "All Users Can Submit This Action Item";
            // Label5
            //
            this.Label5.Location = new System.Drawing.Point(24, 8);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(71, 16);
            this.Label5.TabIndex = 49;
            this.Label5.Text = "Action Item";
            // TextBoxEx1
            //
            this.TextBoxEx1.AutoSize = false;
            this.TextBoxEx1.Location = new System.Drawing.Point(24, 30);
            this.TextBoxEx1.MaxLength = 85;
            this.TextBoxEx1.Name = "TextBoxEx1";
            this.TextBoxEx1.Size = new System.Drawing.Size(266, 21);
            this.TextBoxEx1.TabIndex = 48;
            // UltraTabPageControl2
            //
            this.UltraTabPageControl2.Controls.Add(this.tvwAISettings);
            this.UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl2.Name = "UltraTabPageControl2";
            this.UltraTabPageControl2.Size = new System.Drawing.Size(326, 594);
            // tvwAISettings
            //
            this.tvwAISettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwAISettings.Enabled = false;
            this.tvwAISettings.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tvwAISettings.Location = new System.Drawing.Point(0, 0);
            this.tvwAISettings.Name = "tvwAISettings";
            this.tvwAISettings.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
            UltraTreeNode1.Key = "aiGroups";
            UltraTreeNode1.Text = "Choose Responsible Groups";
            UltraTreeNode2.Key = "aiProjectTypes";
            UltraTreeNode2.Text = "Choose Project Type Availability";
            this.tvwAISettings.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            UltraTreeNode1,
            UltraTreeNode2});
            this.tvwAISettings.Size = new System.Drawing.Size(326, 594);
            this.tvwAISettings.TabIndex = 9;
            this.tvwAISettings.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.tvwAISettings_AfterSelect);
            // Panel1
            //
            this.Panel1.Controls.Add(this.UltraTabControl1);
            this.Panel1.Controls.Add(this.UltraSplitter2);
            this.Panel1.Controls.Add(this.Panel3);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel1.Location = new System.Drawing.Point(875, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(330, 633);
            this.Panel1.TabIndex = 0;
            // UltraTabControl1
            //
            this.UltraTabControl1.Controls.Add(this.UltraTabSharedControlsPage1);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl1);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl2);
            this.UltraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.UltraTabControl1.Name = "UltraTabControl1";
            this.UltraTabControl1.SharedControlsPage = this.UltraTabSharedControlsPage1;
            this.UltraTabControl1.Size = new System.Drawing.Size(330, 629);
            this.UltraTabControl1.TabIndex = 10;
            UltraTab0.TabPage = this.UltraTabPageControl1;
            UltraTab0.Text = "General Settings";
            UltraTab1.TabPage = this.UltraTabPageControl2;
            UltraTab1.Text = "Assignments";
            this.UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            UltraTab0,
            UltraTab1});
            // UltraTabSharedControlsPage1
            //
            this.UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            this.UltraTabSharedControlsPage1.Size = new System.Drawing.Size(326, 594);
            // UltraSplitter2
            //
            this.UltraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.UltraSplitter2.Location = new System.Drawing.Point(0, 629);
            this.UltraSplitter2.Name = "UltraSplitter2";
            this.UltraSplitter2.RestoreExtent = 100;
            this.UltraSplitter2.Size = new System.Drawing.Size(330, 4);
            this.UltraSplitter2.TabIndex = 11;
            this.UltraSplitter2.Visible = false;
            // Panel3
            //
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel3.Location = new System.Drawing.Point(0, 633);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(330, 0);
            this.Panel3.TabIndex = 12;
            // Panel2
            //
            this.Panel2.Controls.Add(this.pnlAIList);
            this.Panel2.Controls.Add(this.UltraSplitter1);
            this.Panel2.Controls.Add(this.Panel1);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(1205, 633);
            this.Panel2.TabIndex = 1;
            // pnlAIList
            //
            this.pnlAIList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAIList.Location = new System.Drawing.Point(0, 0);
            this.pnlAIList.Name = "pnlAIList";
            this.pnlAIList.Size = new System.Drawing.Size(871, 633);
            this.pnlAIList.TabIndex = 1;
            // UltraSplitter1
            //
            this.UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.UltraSplitter1.Location = new System.Drawing.Point(871, 0);
            this.UltraSplitter1.Name = "UltraSplitter1";
            this.UltraSplitter1.RestoreExtent = 495;
            this.UltraSplitter1.Size = new System.Drawing.Size(4, 633);
            this.UltraSplitter1.TabIndex = 2;
            // ProjectActionItems
            //
            this.AccessibleDescription = "Project Action Item Configuration";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel2);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ProjectActionItems";
            this.Size = new System.Drawing.Size(1205, 633);
            this.UltraTabPageControl1.ResumeLayout(false);
            this.UltraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEmailUponCompletion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxApplyTimeAsCommissionable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraGroupBox1)).EndInit();
            this.UltraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDoNotAllowIfOnCreditHold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequireOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCheckoutOrderStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectChangeCheckOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseForWeb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntryBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraGroupBox2)).EndInit();
            this.UltraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboCompletionOrderStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AxAeEntrybox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBoxEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxEx1)).EndInit();
            this.UltraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvwAISettings)).EndInit();
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraTabControl1)).EndInit();
            this.UltraTabControl1.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
