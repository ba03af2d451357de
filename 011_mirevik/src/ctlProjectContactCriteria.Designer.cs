using System;

namespace mirevik
{
    public partial class ctlProjectContactCriteria : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var ValueListItem1 = new Infragistics.Win.ValueListItem();
            var ValueListItem2 = new Infragistics.Win.ValueListItem();
            var ValueListItem3 = new Infragistics.Win.ValueListItem();
            var ValueListItem4 = new Infragistics.Win.ValueListItem();
            var ValueListItem5 = new Infragistics.Win.ValueListItem();
            var ValueListItem6 = new Infragistics.Win.ValueListItem();
            var ValueListItem7 = new Infragistics.Win.ValueListItem();
            var ValueListItem8 = new Infragistics.Win.ValueListItem();
            var ValueListItem9 = new Infragistics.Win.ValueListItem();
            var ValueListItem10 = new Infragistics.Win.ValueListItem();
            var ValueListItem11 = new Infragistics.Win.ValueListItem();
            var ValueListItem12 = new Infragistics.Win.ValueListItem();
            var ValueListItem13 = new Infragistics.Win.ValueListItem();
            var ValueListItem14 = new Infragistics.Win.ValueListItem();
            var ValueListItem15 = new Infragistics.Win.ValueListItem();
            var ValueListItem16 = new Infragistics.Win.ValueListItem();
            var ValueListItem17 = new Infragistics.Win.ValueListItem();
            var ValueListItem18 = new Infragistics.Win.ValueListItem();
            var ValueListItem19 = new Infragistics.Win.ValueListItem();
            var ValueListItem20 = new Infragistics.Win.ValueListItem();
            var ValueListItem21 = new Infragistics.Win.ValueListItem();
            var ValueListItem22 = new Infragistics.Win.ValueListItem();
            var ValueListItem23 = new Infragistics.Win.ValueListItem();
            var ValueListItem24 = new Infragistics.Win.ValueListItem();
            var UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var UltraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            chkCompleted = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkCompleted.CheckedChanged += new EventHandler(chkCompleted_CheckedChanged);
            Label147 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox6 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            AxAeEntryBox6.Leave += new EventHandler(AxAeEntryBox6_Leave);
            AxAeEntrybox7 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            AxAeEntrybox7.Leave += new EventHandler(AxAeEntryBox7_Leave);
            TextComboBox2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            Label146 = new Infragistics.Win.Misc.UltraLabel();
            pChkCompleteEmpty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            pChkCompleteEmpty.CheckedChanged += new EventHandler(pChkCompleteEmpty_CheckedChanged);
            UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox32 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            AxAeEntrybox32.TextChanged += new EventHandler(AxAeEntryBox32_TextChanged);
            UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox33 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            AxAeEntrybox33.TextChanged += new EventHandler(AxAeEntryBox33_TextChanged);
            pChkInstallEmpty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            pChkInstallEmpty.CheckedChanged += new EventHandler(pChkInstallEmpty_CheckedChanged);
            UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox8 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            AxAeEntrybox8.TextChanged += new EventHandler(AxAeEntryBox8_TextChanged);
            UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox10 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            AxAeEntrybox10.TextChanged += new EventHandler(AxAeEntryBox10_TextChanged);
            pChkShipEmpty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            pChkShipEmpty.CheckedChanged += new EventHandler(pChkShipEmpty_CheckedChanged);
            UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox11 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            AxAeEntrybox11.TextChanged += new EventHandler(AxAeEntryBox11_TextChanged);
            UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox12 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            AxAeEntrybox12.TextChanged += new EventHandler(AxAeEntryBox12_TextChanged);
            pChkInvoiceEmpty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            pChkInvoiceEmpty.CheckedChanged += new EventHandler(pChkInvoiceEmpty_CheckedChanged);
            UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox13 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            AxAeEntrybox13.TextChanged += new EventHandler(AxAeEntryBox13_TextChanged);
            UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox14 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            AxAeEntrybox14.TextChanged += new EventHandler(AxAeEntryBox14_TextChanged);
            pCheckBookingEmpty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            pCheckBookingEmpty.CheckedChanged += new EventHandler(pCheckBookingEmpty_CheckedChanged);
            UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox15 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            AxAeEntrybox15.TextChanged += new EventHandler(AxAeEntryBox15_TextChanged);
            UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox16 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            AxAeEntrybox16.TextChanged += new EventHandler(AxAeEntryBox16_TextChanged);
            pChkCreateDateEmpty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            pChkCreateDateEmpty.CheckedChanged += new EventHandler(pChkCreateDateEmpty_CheckedChanged);
            UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            AxAeEntrybox4.TextChanged += new EventHandler(AxAeEntryBox4_TextChanged);
            UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox5 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            AxAeEntrybox5.TextChanged += new EventHandler(AxAeEntryBox5_TextChanged);
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            pChkDecisionEmpty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            pChkDecisionEmpty.CheckedChanged += new EventHandler(pChkDecisionEmpty_CheckedChanged);
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            AxAeEntrybox2.TextChanged += new EventHandler(AxAeEntryBox2_TextChanged);
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            AxAeEntrybox3.TextChanged += new EventHandler(AxAeEntryBox3_TextChanged);
            pChkQuoteEmpty = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            pChkQuoteEmpty.CheckedChanged += new EventHandler(pChkQuoteEmpty_CheckedChanged);
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntrybox1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            AxAeEntrybox1.TextChanged += new EventHandler(AxAeEntryBox1_TextChanged);
            UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox9 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            AxAeEntryBox9.TextChanged += new EventHandler(AxAeEntryBox9_TextChanged);
            chkImp = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkImp.CheckStateChanged += new EventHandler(ChkImp_CheckStateChanged);
            CheckBox4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            CheckBox4.CheckStateChanged += new EventHandler(CheckBox4_CheckStateChanged);
            CheckBox2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            CheckBox2.CheckStateChanged += new EventHandler(CheckBox2_CheckStateChanged);
            chkHasReceivables = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkHasReceivables.CheckedChanged += new EventHandler(chkHasReceivables_CheckedChanged);
            chkCancelled = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            CheckBox3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            CheckBox3.CheckStateChanged += new EventHandler(CheckBox3_CheckStateChanged);
            chkInvoiced = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkInvoiced.CheckedChanged += new EventHandler(chkInvoiced_CheckedChanged);
            chkBooked = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkBooked.CheckedChanged += new EventHandler(chkBooked_CheckedChanged);
            chkOpportunities = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkOpportunities.CheckedChanged += new EventHandler(chkOpportunities_CheckedChanged);
            UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            chkIncludeDeleted = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkIncludeDeleted.CheckedChanged += new EventHandler(chkIncludeDeleted_CheckedChanged);
            UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            dtContactCreateDateEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            dtContactCreateDateEnd.TextChanged += new EventHandler(dtcontactCreateDateEnd_TextChanged);
            dtContactCreateDateStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            dtContactCreateDateStart.TextChanged += new EventHandler(dtcontactCreateDateStart_TextChanged);
            UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            dtContactOrderDateEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            dtContactOrderDateEnd.TextChanged += new EventHandler(dtcontactLastOrderDateEnd_TextChanged);
            dtContactOrderDateStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            dtContactOrderDateStart.TextChanged += new EventHandler(dtcontactLastOrderDateStart_TextChanged);
            UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            OptLastOrder = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            OptLastOrder.ValueChanged += new EventHandler(OptLastOrder_ValueChanged);
            chkHasEmail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkMailList = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkMailList.CheckStateChanged += new EventHandler(CheckBox6_CheckStateChanged);
            UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            lblProjMgr = new Infragistics.Win.Misc.UltraLabel();
            OptAnniversary = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            OptAnniversary.ValueChanged += new EventHandler(OptAnniversary_ValueChanged);
            optBirthday = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            optBirthday.ValueChanged += new EventHandler(optBirthday_ValueChanged);
            TextBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            Button2 = new Infragistics.Win.Misc.UltraButton();
            Button2.Click += new EventHandler(Button2_Click);
            Button1 = new Infragistics.Win.Misc.UltraButton();
            Button1.Click += new EventHandler(Button1_Click);
            UltraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            UltraTree1.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(UltraTree1_AfterCheck);
            UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            UltraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkCompleted).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextComboBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pChkCompleteEmpty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox32).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox33).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pChkInstallEmpty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pChkShipEmpty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pChkInvoiceEmpty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pCheckBookingEmpty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pChkCreateDateEmpty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pChkDecisionEmpty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pChkQuoteEmpty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkImp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkHasReceivables).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkCancelled).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CheckBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkInvoiced).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkBooked).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkOpportunities).BeginInit();
            UltraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkIncludeDeleted).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtContactCreateDateEnd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtContactCreateDateStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtContactOrderDateEnd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtContactOrderDateStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OptLastOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkHasEmail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkMailList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OptAnniversary).BeginInit();
            ((System.ComponentModel.ISupportInitialize)optBirthday).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TextBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraTree1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraTabControl1).BeginInit();
            UltraTabControl1.SuspendLayout();
            SuspendLayout();
            // 
            // UltraTabPageControl1
            // 
            UltraTabPageControl1.Controls.Add(chkCompleted);
            UltraTabPageControl1.Controls.Add(Label147);
            UltraTabPageControl1.Controls.Add(AxAeEntryBox6);
            UltraTabPageControl1.Controls.Add(AxAeEntrybox7);
            UltraTabPageControl1.Controls.Add(TextComboBox2);
            UltraTabPageControl1.Controls.Add(TextComboBox1);
            UltraTabPageControl1.Controls.Add(Label146);
            UltraTabPageControl1.Controls.Add(pChkCompleteEmpty);
            UltraTabPageControl1.Controls.Add(UltraLabel17);
            UltraTabPageControl1.Controls.Add(AxAeEntrybox32);
            UltraTabPageControl1.Controls.Add(UltraLabel18);
            UltraTabPageControl1.Controls.Add(AxAeEntrybox33);
            UltraTabPageControl1.Controls.Add(pChkInstallEmpty);
            UltraTabPageControl1.Controls.Add(UltraLabel15);
            UltraTabPageControl1.Controls.Add(AxAeEntrybox8);
            UltraTabPageControl1.Controls.Add(UltraLabel16);
            UltraTabPageControl1.Controls.Add(AxAeEntrybox10);
            UltraTabPageControl1.Controls.Add(pChkShipEmpty);
            UltraTabPageControl1.Controls.Add(UltraLabel12);
            UltraTabPageControl1.Controls.Add(AxAeEntrybox11);
            UltraTabPageControl1.Controls.Add(UltraLabel14);
            UltraTabPageControl1.Controls.Add(AxAeEntrybox12);
            UltraTabPageControl1.Controls.Add(pChkInvoiceEmpty);
            UltraTabPageControl1.Controls.Add(UltraLabel10);
            UltraTabPageControl1.Controls.Add(AxAeEntrybox13);
            UltraTabPageControl1.Controls.Add(UltraLabel11);
            UltraTabPageControl1.Controls.Add(AxAeEntrybox14);
            UltraTabPageControl1.Controls.Add(pCheckBookingEmpty);
            UltraTabPageControl1.Controls.Add(UltraLabel8);
            UltraTabPageControl1.Controls.Add(AxAeEntrybox15);
            UltraTabPageControl1.Controls.Add(UltraLabel9);
            UltraTabPageControl1.Controls.Add(AxAeEntrybox16);
            UltraTabPageControl1.Controls.Add(pChkCreateDateEmpty);
            UltraTabPageControl1.Controls.Add(UltraLabel6);
            UltraTabPageControl1.Controls.Add(AxAeEntrybox4);
            UltraTabPageControl1.Controls.Add(UltraLabel7);
            UltraTabPageControl1.Controls.Add(AxAeEntrybox5);
            UltraTabPageControl1.Controls.Add(UltraLabel4);
            UltraTabPageControl1.Controls.Add(UltraLabel5);
            UltraTabPageControl1.Controls.Add(pChkDecisionEmpty);
            UltraTabPageControl1.Controls.Add(UltraLabel2);
            UltraTabPageControl1.Controls.Add(AxAeEntrybox2);
            UltraTabPageControl1.Controls.Add(UltraLabel3);
            UltraTabPageControl1.Controls.Add(AxAeEntrybox3);
            UltraTabPageControl1.Controls.Add(pChkQuoteEmpty);
            UltraTabPageControl1.Controls.Add(UltraLabel1);
            UltraTabPageControl1.Controls.Add(AxAeEntrybox1);
            UltraTabPageControl1.Controls.Add(UltraLabel13);
            UltraTabPageControl1.Controls.Add(AxAeEntryBox9);
            UltraTabPageControl1.Controls.Add(chkImp);
            UltraTabPageControl1.Controls.Add(CheckBox4);
            UltraTabPageControl1.Controls.Add(CheckBox2);
            UltraTabPageControl1.Controls.Add(chkHasReceivables);
            UltraTabPageControl1.Controls.Add(chkCancelled);
            UltraTabPageControl1.Controls.Add(CheckBox3);
            UltraTabPageControl1.Controls.Add(chkInvoiced);
            UltraTabPageControl1.Controls.Add(chkBooked);
            UltraTabPageControl1.Controls.Add(chkOpportunities);
            UltraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            UltraTabPageControl1.Name = "UltraTabPageControl1";
            UltraTabPageControl1.Size = new System.Drawing.Size(458, 266);
            // 
            // chkCompleted
            // 
            chkCompleted.Location = new System.Drawing.Point(376, 33);
            chkCompleted.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chkCompleted.Name = "chkCompleted";
            chkCompleted.Size = new System.Drawing.Size(77, 15);
            chkCompleted.TabIndex = 531;
            chkCompleted.Text = "Completed";
            // 
            // Label147
            // 
            Label147.AutoSize = true;
            Label147.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Label147.Location = new System.Drawing.Point(5, 249);
            Label147.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Label147.Name = "Label147";
            Label147.Size = new System.Drawing.Size(45, 14);
            Label147.TabIndex = 530;
            Label147.Text = "Architect";
            Label147.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntryBox6
            // 
            AxAeEntryBox6.AutoSize = false;
            AxAeEntryBox6.Location = new System.Drawing.Point(255, 93);
            AxAeEntryBox6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            AxAeEntryBox6.Name = "AxAeEntryBox6";
            AxAeEntryBox6.Size = new System.Drawing.Size(100, 18);
            AxAeEntryBox6.TabIndex = 529;
            AxAeEntryBox6.TabStop = false;
            // 
            // AxAeEntrybox7
            // 
            AxAeEntrybox7.AutoSize = false;
            AxAeEntrybox7.Location = new System.Drawing.Point(131, 93);
            AxAeEntrybox7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            AxAeEntrybox7.Name = "AxAeEntrybox7";
            AxAeEntrybox7.Size = new System.Drawing.Size(102, 18);
            AxAeEntrybox7.TabIndex = 528;
            AxAeEntrybox7.TabStop = false;
            // 
            // TextComboBox2
            // 
            TextComboBox2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            TextComboBox2.AutoSize = false;
            TextComboBox2.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            TextComboBox2.HideSelection = false;
            TextComboBox2.Location = new System.Drawing.Point(131, 246);
            TextComboBox2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            TextComboBox2.Name = "TextComboBox2";
            TextComboBox2.Size = new System.Drawing.Size(224, 17);
            TextComboBox2.TabIndex = 527;
            TextComboBox2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            TextComboBox2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // TextComboBox1
            // 
            TextComboBox1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            TextComboBox1.AutoSize = false;
            TextComboBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            TextComboBox1.HideSelection = false;
            TextComboBox1.Location = new System.Drawing.Point(131, 229);
            TextComboBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            TextComboBox1.Name = "TextComboBox1";
            TextComboBox1.Size = new System.Drawing.Size(224, 17);
            TextComboBox1.TabIndex = 525;
            TextComboBox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            TextComboBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Label146
            // 
            Label146.AutoSize = true;
            Label146.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Label146.Location = new System.Drawing.Point(5, 232);
            Label146.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Label146.Name = "Label146";
            Label146.Size = new System.Drawing.Size(80, 14);
            Label146.TabIndex = 526;
            Label146.Text = "Furniture Dealer";
            Label146.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // pChkCompleteEmpty
            // 
            pChkCompleteEmpty.Location = new System.Drawing.Point(376, 213);
            pChkCompleteEmpty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            pChkCompleteEmpty.Name = "pChkCompleteEmpty";
            pChkCompleteEmpty.Size = new System.Drawing.Size(71, 13);
            pChkCompleteEmpty.TabIndex = 524;
            pChkCompleteEmpty.Text = "Is Empty";
            // 
            // UltraLabel17
            // 
            UltraLabel17.AutoSize = true;
            UltraLabel17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel17.Location = new System.Drawing.Point(240, 212);
            UltraLabel17.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            UltraLabel17.Name = "UltraLabel17";
            UltraLabel17.Size = new System.Drawing.Size(8, 14);
            UltraLabel17.TabIndex = 523;
            UltraLabel17.Text = "-";
            // 
            // AxAeEntrybox32
            // 
            AxAeEntrybox32.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            AxAeEntrybox32.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox32.Location = new System.Drawing.Point(255, 210);
            AxAeEntrybox32.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            AxAeEntrybox32.Name = "AxAeEntrybox32";
            AxAeEntrybox32.Size = new System.Drawing.Size(100, 19);
            AxAeEntrybox32.TabIndex = 522;
            AxAeEntrybox32.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            AxAeEntrybox32.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            AxAeEntrybox32.Value = null;
            // 
            // UltraLabel18
            // 
            UltraLabel18.AutoSize = true;
            UltraLabel18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel18.Location = new System.Drawing.Point(5, 211);
            UltraLabel18.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            UltraLabel18.Name = "UltraLabel18";
            UltraLabel18.Size = new System.Drawing.Size(113, 14);
            UltraLabel18.TabIndex = 521;
            UltraLabel18.Text = "Req Complete Between";
            UltraLabel18.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntrybox33
            // 
            AxAeEntrybox33.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            AxAeEntrybox33.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox33.Location = new System.Drawing.Point(131, 210);
            AxAeEntrybox33.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            AxAeEntrybox33.Name = "AxAeEntrybox33";
            AxAeEntrybox33.Size = new System.Drawing.Size(102, 19);
            AxAeEntrybox33.TabIndex = 520;
            AxAeEntrybox33.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            AxAeEntrybox33.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            AxAeEntrybox33.Value = null;
            // 
            // pChkInstallEmpty
            // 
            pChkInstallEmpty.Location = new System.Drawing.Point(376, 194);
            pChkInstallEmpty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            pChkInstallEmpty.Name = "pChkInstallEmpty";
            pChkInstallEmpty.Size = new System.Drawing.Size(71, 13);
            pChkInstallEmpty.TabIndex = 519;
            pChkInstallEmpty.Text = "Is Empty";
            // 
            // UltraLabel15
            // 
            UltraLabel15.AutoSize = true;
            UltraLabel15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel15.Location = new System.Drawing.Point(240, 192);
            UltraLabel15.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            UltraLabel15.Name = "UltraLabel15";
            UltraLabel15.Size = new System.Drawing.Size(8, 14);
            UltraLabel15.TabIndex = 518;
            UltraLabel15.Text = "-";
            // 
            // AxAeEntrybox8
            // 
            AxAeEntrybox8.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            AxAeEntrybox8.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox8.Location = new System.Drawing.Point(255, 190);
            AxAeEntrybox8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            AxAeEntrybox8.Name = "AxAeEntrybox8";
            AxAeEntrybox8.Size = new System.Drawing.Size(100, 19);
            AxAeEntrybox8.TabIndex = 517;
            AxAeEntrybox8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            AxAeEntrybox8.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            AxAeEntrybox8.Value = null;
            // 
            // UltraLabel16
            // 
            UltraLabel16.AutoSize = true;
            UltraLabel16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel16.Location = new System.Drawing.Point(5, 191);
            UltraLabel16.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            UltraLabel16.Name = "UltraLabel16";
            UltraLabel16.Size = new System.Drawing.Size(113, 14);
            UltraLabel16.TabIndex = 516;
            UltraLabel16.Text = "Req Imp Date Between";
            UltraLabel16.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntrybox10
            // 
            AxAeEntrybox10.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            AxAeEntrybox10.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox10.Location = new System.Drawing.Point(131, 190);
            AxAeEntrybox10.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            AxAeEntrybox10.Name = "AxAeEntrybox10";
            AxAeEntrybox10.Size = new System.Drawing.Size(102, 19);
            AxAeEntrybox10.TabIndex = 515;
            AxAeEntrybox10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            AxAeEntrybox10.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            AxAeEntrybox10.Value = null;
            // 
            // pChkShipEmpty
            // 
            pChkShipEmpty.Location = new System.Drawing.Point(376, 175);
            pChkShipEmpty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            pChkShipEmpty.Name = "pChkShipEmpty";
            pChkShipEmpty.Size = new System.Drawing.Size(71, 13);
            pChkShipEmpty.TabIndex = 514;
            pChkShipEmpty.Text = "Is Empty";
            // 
            // UltraLabel12
            // 
            UltraLabel12.AutoSize = true;
            UltraLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel12.Location = new System.Drawing.Point(240, 171);
            UltraLabel12.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            UltraLabel12.Name = "UltraLabel12";
            UltraLabel12.Size = new System.Drawing.Size(8, 14);
            UltraLabel12.TabIndex = 513;
            UltraLabel12.Text = "-";
            // 
            // AxAeEntrybox11
            // 
            AxAeEntrybox11.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            AxAeEntrybox11.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox11.Location = new System.Drawing.Point(255, 171);
            AxAeEntrybox11.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            AxAeEntrybox11.Name = "AxAeEntrybox11";
            AxAeEntrybox11.Size = new System.Drawing.Size(100, 19);
            AxAeEntrybox11.TabIndex = 512;
            AxAeEntrybox11.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            AxAeEntrybox11.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            AxAeEntrybox11.Value = null;
            // 
            // UltraLabel14
            // 
            UltraLabel14.AutoSize = true;
            UltraLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel14.Location = new System.Drawing.Point(5, 172);
            UltraLabel14.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            UltraLabel14.Name = "UltraLabel14";
            UltraLabel14.Size = new System.Drawing.Size(115, 14);
            UltraLabel14.TabIndex = 511;
            UltraLabel14.Text = "Req Ship Date Between";
            UltraLabel14.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntrybox12
            // 
            AxAeEntrybox12.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            AxAeEntrybox12.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox12.Location = new System.Drawing.Point(131, 171);
            AxAeEntrybox12.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            AxAeEntrybox12.Name = "AxAeEntrybox12";
            AxAeEntrybox12.Size = new System.Drawing.Size(102, 19);
            AxAeEntrybox12.TabIndex = 510;
            AxAeEntrybox12.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            AxAeEntrybox12.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            AxAeEntrybox12.Value = null;
            // 
            // pChkInvoiceEmpty
            // 
            pChkInvoiceEmpty.Location = new System.Drawing.Point(376, 155);
            pChkInvoiceEmpty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            pChkInvoiceEmpty.Name = "pChkInvoiceEmpty";
            pChkInvoiceEmpty.Size = new System.Drawing.Size(71, 13);
            pChkInvoiceEmpty.TabIndex = 509;
            pChkInvoiceEmpty.Text = "Is Empty";
            // 
            // UltraLabel10
            // 
            UltraLabel10.AutoSize = true;
            UltraLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel10.Location = new System.Drawing.Point(240, 153);
            UltraLabel10.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            UltraLabel10.Name = "UltraLabel10";
            UltraLabel10.Size = new System.Drawing.Size(8, 14);
            UltraLabel10.TabIndex = 508;
            UltraLabel10.Text = "-";
            // 
            // AxAeEntrybox13
            // 
            AxAeEntrybox13.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            AxAeEntrybox13.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox13.Location = new System.Drawing.Point(255, 151);
            AxAeEntrybox13.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            AxAeEntrybox13.Name = "AxAeEntrybox13";
            AxAeEntrybox13.Size = new System.Drawing.Size(100, 19);
            AxAeEntrybox13.TabIndex = 507;
            AxAeEntrybox13.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            AxAeEntrybox13.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            AxAeEntrybox13.Value = null;
            // 
            // UltraLabel11
            // 
            UltraLabel11.AutoSize = true;
            UltraLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel11.Location = new System.Drawing.Point(5, 152);
            UltraLabel11.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            UltraLabel11.Name = "UltraLabel11";
            UltraLabel11.Size = new System.Drawing.Size(107, 14);
            UltraLabel11.TabIndex = 506;
            UltraLabel11.Text = "Invoice Date Between";
            UltraLabel11.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntrybox14
            // 
            AxAeEntrybox14.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            AxAeEntrybox14.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox14.Location = new System.Drawing.Point(131, 151);
            AxAeEntrybox14.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            AxAeEntrybox14.Name = "AxAeEntrybox14";
            AxAeEntrybox14.Size = new System.Drawing.Size(102, 19);
            AxAeEntrybox14.TabIndex = 505;
            AxAeEntrybox14.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            AxAeEntrybox14.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            AxAeEntrybox14.Value = null;
            // 
            // pCheckBookingEmpty
            // 
            pCheckBookingEmpty.Location = new System.Drawing.Point(376, 136);
            pCheckBookingEmpty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            pCheckBookingEmpty.Name = "pCheckBookingEmpty";
            pCheckBookingEmpty.Size = new System.Drawing.Size(71, 13);
            pCheckBookingEmpty.TabIndex = 504;
            pCheckBookingEmpty.Text = "Is Empty";
            // 
            // UltraLabel8
            // 
            UltraLabel8.AutoSize = true;
            UltraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel8.Location = new System.Drawing.Point(240, 136);
            UltraLabel8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            UltraLabel8.Name = "UltraLabel8";
            UltraLabel8.Size = new System.Drawing.Size(8, 14);
            UltraLabel8.TabIndex = 503;
            UltraLabel8.Text = "-";
            // 
            // AxAeEntrybox15
            // 
            AxAeEntrybox15.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            AxAeEntrybox15.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox15.Location = new System.Drawing.Point(255, 132);
            AxAeEntrybox15.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            AxAeEntrybox15.Name = "AxAeEntrybox15";
            AxAeEntrybox15.Size = new System.Drawing.Size(100, 19);
            AxAeEntrybox15.TabIndex = 502;
            AxAeEntrybox15.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            AxAeEntrybox15.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            AxAeEntrybox15.Value = null;
            // 
            // UltraLabel9
            // 
            UltraLabel9.AutoSize = true;
            UltraLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel9.Location = new System.Drawing.Point(5, 134);
            UltraLabel9.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            UltraLabel9.Name = "UltraLabel9";
            UltraLabel9.Size = new System.Drawing.Size(116, 14);
            UltraLabel9.TabIndex = 501;
            UltraLabel9.Text = "Job Book Date Between";
            UltraLabel9.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntrybox16
            // 
            AxAeEntrybox16.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            AxAeEntrybox16.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox16.Location = new System.Drawing.Point(131, 132);
            AxAeEntrybox16.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            AxAeEntrybox16.Name = "AxAeEntrybox16";
            AxAeEntrybox16.Size = new System.Drawing.Size(102, 19);
            AxAeEntrybox16.TabIndex = 500;
            AxAeEntrybox16.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            AxAeEntrybox16.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            AxAeEntrybox16.Value = null;
            // 
            // pChkCreateDateEmpty
            // 
            pChkCreateDateEmpty.Location = new System.Drawing.Point(376, 116);
            pChkCreateDateEmpty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            pChkCreateDateEmpty.Name = "pChkCreateDateEmpty";
            pChkCreateDateEmpty.Size = new System.Drawing.Size(71, 13);
            pChkCreateDateEmpty.TabIndex = 499;
            pChkCreateDateEmpty.Text = "Is Empty";
            // 
            // UltraLabel6
            // 
            UltraLabel6.AutoSize = true;
            UltraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel6.Location = new System.Drawing.Point(240, 114);
            UltraLabel6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            UltraLabel6.Name = "UltraLabel6";
            UltraLabel6.Size = new System.Drawing.Size(8, 14);
            UltraLabel6.TabIndex = 498;
            UltraLabel6.Text = "-";
            // 
            // AxAeEntrybox4
            // 
            AxAeEntrybox4.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            AxAeEntrybox4.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox4.Location = new System.Drawing.Point(255, 113);
            AxAeEntrybox4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            AxAeEntrybox4.Name = "AxAeEntrybox4";
            AxAeEntrybox4.Size = new System.Drawing.Size(100, 19);
            AxAeEntrybox4.TabIndex = 497;
            AxAeEntrybox4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            AxAeEntrybox4.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            AxAeEntrybox4.Value = null;
            // 
            // UltraLabel7
            // 
            UltraLabel7.AutoSize = true;
            UltraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel7.Location = new System.Drawing.Point(5, 114);
            UltraLabel7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            UltraLabel7.Name = "UltraLabel7";
            UltraLabel7.Size = new System.Drawing.Size(104, 14);
            UltraLabel7.TabIndex = 496;
            UltraLabel7.Text = "Create Date Between";
            UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntrybox5
            // 
            AxAeEntrybox5.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            AxAeEntrybox5.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox5.Location = new System.Drawing.Point(131, 113);
            AxAeEntrybox5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            AxAeEntrybox5.Name = "AxAeEntrybox5";
            AxAeEntrybox5.Size = new System.Drawing.Size(102, 19);
            AxAeEntrybox5.TabIndex = 495;
            AxAeEntrybox5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            AxAeEntrybox5.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            AxAeEntrybox5.Value = null;
            // 
            // UltraLabel4
            // 
            UltraLabel4.AutoSize = true;
            UltraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel4.Location = new System.Drawing.Point(240, 95);
            UltraLabel4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new System.Drawing.Size(8, 14);
            UltraLabel4.TabIndex = 494;
            UltraLabel4.Text = "-";
            // 
            // UltraLabel5
            // 
            UltraLabel5.AutoSize = true;
            UltraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel5.Location = new System.Drawing.Point(5, 95);
            UltraLabel5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new System.Drawing.Size(110, 14);
            UltraLabel5.TabIndex = 493;
            UltraLabel5.Text = "Approx Value Between";
            UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // pChkDecisionEmpty
            // 
            pChkDecisionEmpty.Location = new System.Drawing.Point(376, 78);
            pChkDecisionEmpty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            pChkDecisionEmpty.Name = "pChkDecisionEmpty";
            pChkDecisionEmpty.Size = new System.Drawing.Size(71, 13);
            pChkDecisionEmpty.TabIndex = 492;
            pChkDecisionEmpty.Text = "Is Empty";
            // 
            // UltraLabel2
            // 
            UltraLabel2.AutoSize = true;
            UltraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel2.Location = new System.Drawing.Point(240, 76);
            UltraLabel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(8, 14);
            UltraLabel2.TabIndex = 491;
            UltraLabel2.Text = "-";
            // 
            // AxAeEntrybox2
            // 
            AxAeEntrybox2.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            AxAeEntrybox2.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox2.Location = new System.Drawing.Point(255, 74);
            AxAeEntrybox2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            AxAeEntrybox2.Name = "AxAeEntrybox2";
            AxAeEntrybox2.Size = new System.Drawing.Size(100, 19);
            AxAeEntrybox2.TabIndex = 490;
            AxAeEntrybox2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            AxAeEntrybox2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            AxAeEntrybox2.Value = null;
            // 
            // UltraLabel3
            // 
            UltraLabel3.AutoSize = true;
            UltraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel3.Location = new System.Drawing.Point(5, 75);
            UltraLabel3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new System.Drawing.Size(112, 14);
            UltraLabel3.TabIndex = 489;
            UltraLabel3.Text = "Decision Date Between";
            UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntrybox3
            // 
            AxAeEntrybox3.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            AxAeEntrybox3.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox3.Location = new System.Drawing.Point(131, 74);
            AxAeEntrybox3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            AxAeEntrybox3.Name = "AxAeEntrybox3";
            AxAeEntrybox3.Size = new System.Drawing.Size(102, 19);
            AxAeEntrybox3.TabIndex = 488;
            AxAeEntrybox3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            AxAeEntrybox3.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            AxAeEntrybox3.Value = null;
            // 
            // pChkQuoteEmpty
            // 
            pChkQuoteEmpty.Location = new System.Drawing.Point(376, 58);
            pChkQuoteEmpty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            pChkQuoteEmpty.Name = "pChkQuoteEmpty";
            pChkQuoteEmpty.Size = new System.Drawing.Size(71, 13);
            pChkQuoteEmpty.TabIndex = 487;
            pChkQuoteEmpty.Text = "Is Empty";
            // 
            // UltraLabel1
            // 
            UltraLabel1.AutoSize = true;
            UltraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel1.Location = new System.Drawing.Point(240, 57);
            UltraLabel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(8, 14);
            UltraLabel1.TabIndex = 486;
            UltraLabel1.Text = "-";
            // 
            // AxAeEntrybox1
            // 
            AxAeEntrybox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            AxAeEntrybox1.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntrybox1.Location = new System.Drawing.Point(255, 54);
            AxAeEntrybox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            AxAeEntrybox1.Name = "AxAeEntrybox1";
            AxAeEntrybox1.Size = new System.Drawing.Size(100, 19);
            AxAeEntrybox1.TabIndex = 485;
            AxAeEntrybox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            AxAeEntrybox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            AxAeEntrybox1.Value = null;
            // 
            // UltraLabel13
            // 
            UltraLabel13.AutoSize = true;
            UltraLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel13.Location = new System.Drawing.Point(5, 54);
            UltraLabel13.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            UltraLabel13.Name = "UltraLabel13";
            UltraLabel13.Size = new System.Drawing.Size(101, 14);
            UltraLabel13.TabIndex = 484;
            UltraLabel13.Text = "Quote Date Between";
            UltraLabel13.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntryBox9
            // 
            AxAeEntryBox9.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            AxAeEntryBox9.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            AxAeEntryBox9.Location = new System.Drawing.Point(131, 54);
            AxAeEntryBox9.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            AxAeEntryBox9.Name = "AxAeEntryBox9";
            AxAeEntryBox9.Size = new System.Drawing.Size(102, 19);
            AxAeEntryBox9.TabIndex = 483;
            AxAeEntryBox9.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            AxAeEntryBox9.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            AxAeEntryBox9.Value = null;
            // 
            // chkImp
            // 
            chkImp.Location = new System.Drawing.Point(244, 3);
            chkImp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chkImp.Name = "chkImp";
            chkImp.Size = new System.Drawing.Size(140, 14);
            chkImp.TabIndex = 478;
            chkImp.Text = "Requires Implementation";
            // 
            // CheckBox4
            // 
            CheckBox4.Location = new System.Drawing.Point(244, 18);
            CheckBox4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            CheckBox4.Name = "CheckBox4";
            CheckBox4.Size = new System.Drawing.Size(90, 14);
            CheckBox4.TabIndex = 476;
            CheckBox4.Text = "GSA";
            // 
            // CheckBox2
            // 
            CheckBox2.Location = new System.Drawing.Point(244, 34);
            CheckBox2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            CheckBox2.Name = "CheckBox2";
            CheckBox2.Size = new System.Drawing.Size(112, 14);
            CheckBox2.TabIndex = 474;
            CheckBox2.Text = "Include Cancelled";
            // 
            // chkHasReceivables
            // 
            chkHasReceivables.AutoSize = true;
            chkHasReceivables.Location = new System.Drawing.Point(115, 33);
            chkHasReceivables.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chkHasReceivables.Name = "chkHasReceivables";
            chkHasReceivables.Size = new System.Drawing.Size(114, 17);
            chkHasReceivables.TabIndex = 482;
            chkHasReceivables.Text = "Open Receivables";
            // 
            // chkCancelled
            // 
            chkCancelled.Location = new System.Drawing.Point(115, 3);
            chkCancelled.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chkCancelled.Name = "chkCancelled";
            chkCancelled.Size = new System.Drawing.Size(112, 14);
            chkCancelled.TabIndex = 481;
            chkCancelled.Text = "Cancelled";
            // 
            // CheckBox3
            // 
            CheckBox3.Location = new System.Drawing.Point(115, 18);
            CheckBox3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            CheckBox3.Name = "CheckBox3";
            CheckBox3.Size = new System.Drawing.Size(98, 14);
            CheckBox3.TabIndex = 475;
            CheckBox3.Text = "On Credit Hold";
            // 
            // chkInvoiced
            // 
            chkInvoiced.Location = new System.Drawing.Point(4, 34);
            chkInvoiced.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chkInvoiced.Name = "chkInvoiced";
            chkInvoiced.Size = new System.Drawing.Size(73, 14);
            chkInvoiced.TabIndex = 480;
            chkInvoiced.Text = "Invoiced";
            // 
            // chkBooked
            // 
            chkBooked.Location = new System.Drawing.Point(4, 18);
            chkBooked.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chkBooked.Name = "chkBooked";
            chkBooked.Size = new System.Drawing.Size(90, 14);
            chkBooked.TabIndex = 479;
            chkBooked.Text = "Booked Jobs";
            // 
            // chkOpportunities
            // 
            chkOpportunities.Location = new System.Drawing.Point(4, 3);
            chkOpportunities.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chkOpportunities.Name = "chkOpportunities";
            chkOpportunities.Size = new System.Drawing.Size(90, 14);
            chkOpportunities.TabIndex = 477;
            chkOpportunities.Text = "Opportunities";
            // 
            // UltraTabPageControl2
            // 
            UltraTabPageControl2.Controls.Add(chkIncludeDeleted);
            UltraTabPageControl2.Controls.Add(UltraLabel19);
            UltraTabPageControl2.Controls.Add(dtContactCreateDateEnd);
            UltraTabPageControl2.Controls.Add(dtContactCreateDateStart);
            UltraTabPageControl2.Controls.Add(UltraLabel20);
            UltraTabPageControl2.Controls.Add(UltraLabel21);
            UltraTabPageControl2.Controls.Add(dtContactOrderDateEnd);
            UltraTabPageControl2.Controls.Add(dtContactOrderDateStart);
            UltraTabPageControl2.Controls.Add(UltraLabel22);
            UltraTabPageControl2.Controls.Add(UltraLabel23);
            UltraTabPageControl2.Controls.Add(OptLastOrder);
            UltraTabPageControl2.Controls.Add(chkHasEmail);
            UltraTabPageControl2.Controls.Add(chkMailList);
            UltraTabPageControl2.Controls.Add(UltraLabel24);
            UltraTabPageControl2.Controls.Add(lblProjMgr);
            UltraTabPageControl2.Controls.Add(OptAnniversary);
            UltraTabPageControl2.Controls.Add(optBirthday);
            UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            UltraTabPageControl2.Name = "UltraTabPageControl2";
            UltraTabPageControl2.Size = new System.Drawing.Size(458, 266);
            // 
            // chkIncludeDeleted
            // 
            chkIncludeDeleted.Location = new System.Drawing.Point(20, 239);
            chkIncludeDeleted.Name = "chkIncludeDeleted";
            chkIncludeDeleted.Size = new System.Drawing.Size(108, 18);
            chkIncludeDeleted.TabIndex = 561;
            chkIncludeDeleted.Text = "Include Deleted";
            // 
            // UltraLabel19
            // 
            UltraLabel19.AutoSize = true;
            UltraLabel19.Location = new System.Drawing.Point(248, 215);
            UltraLabel19.Name = "UltraLabel19";
            UltraLabel19.Size = new System.Drawing.Size(22, 14);
            UltraLabel19.TabIndex = 560;
            UltraLabel19.Text = "And";
            // 
            // dtContactCreateDateEnd
            // 
            dtContactCreateDateEnd.AutoSize = false;
            dtContactCreateDateEnd.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            dtContactCreateDateEnd.Location = new System.Drawing.Point(290, 211);
            dtContactCreateDateEnd.Name = "dtContactCreateDateEnd";
            dtContactCreateDateEnd.Size = new System.Drawing.Size(103, 18);
            dtContactCreateDateEnd.TabIndex = 559;
            dtContactCreateDateEnd.Value = null;
            // 
            // dtContactCreateDateStart
            // 
            dtContactCreateDateStart.AutoSize = false;
            dtContactCreateDateStart.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            dtContactCreateDateStart.Location = new System.Drawing.Point(127, 211);
            dtContactCreateDateStart.Name = "dtContactCreateDateStart";
            dtContactCreateDateStart.Size = new System.Drawing.Size(103, 18);
            dtContactCreateDateStart.TabIndex = 558;
            dtContactCreateDateStart.Value = null;
            // 
            // UltraLabel20
            // 
            UltraLabel20.AutoSize = true;
            UltraLabel20.Location = new System.Drawing.Point(9, 215);
            UltraLabel20.Name = "UltraLabel20";
            UltraLabel20.Size = new System.Drawing.Size(84, 14);
            UltraLabel20.TabIndex = 557;
            UltraLabel20.Text = "Created Between";
            // 
            // UltraLabel21
            // 
            UltraLabel21.AutoSize = true;
            UltraLabel21.Location = new System.Drawing.Point(248, 195);
            UltraLabel21.Name = "UltraLabel21";
            UltraLabel21.Size = new System.Drawing.Size(22, 14);
            UltraLabel21.TabIndex = 556;
            UltraLabel21.Text = "And";
            // 
            // dtContactOrderDateEnd
            // 
            dtContactOrderDateEnd.AutoSize = false;
            dtContactOrderDateEnd.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            dtContactOrderDateEnd.Location = new System.Drawing.Point(290, 191);
            dtContactOrderDateEnd.Name = "dtContactOrderDateEnd";
            dtContactOrderDateEnd.Size = new System.Drawing.Size(103, 18);
            dtContactOrderDateEnd.TabIndex = 555;
            dtContactOrderDateEnd.Value = null;
            // 
            // dtContactOrderDateStart
            // 
            dtContactOrderDateStart.AutoSize = false;
            dtContactOrderDateStart.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            dtContactOrderDateStart.Location = new System.Drawing.Point(127, 191);
            dtContactOrderDateStart.Name = "dtContactOrderDateStart";
            dtContactOrderDateStart.Size = new System.Drawing.Size(103, 18);
            dtContactOrderDateStart.TabIndex = 554;
            dtContactOrderDateStart.Value = null;
            // 
            // UltraLabel22
            // 
            UltraLabel22.AutoSize = true;
            UltraLabel22.Location = new System.Drawing.Point(9, 195);
            UltraLabel22.Name = "UltraLabel22";
            UltraLabel22.Size = new System.Drawing.Size(100, 14);
            UltraLabel22.TabIndex = 553;
            UltraLabel22.Text = "Order Date Between";
            // 
            // UltraLabel23
            // 
            UltraLabel23.AutoSize = true;
            UltraLabel23.Location = new System.Drawing.Point(9, 111);
            UltraLabel23.Name = "UltraLabel23";
            UltraLabel23.Size = new System.Drawing.Size(87, 14);
            UltraLabel23.TabIndex = 552;
            UltraLabel23.Text = "Last Order Placed";
            // 
            // OptLastOrder
            // 
            OptLastOrder.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ValueListItem1.DataValue = "Today";
            ValueListItem1.DisplayText = "Today";
            ValueListItem2.DataValue = "ThisWeek";
            ValueListItem2.DisplayText = "This Week";
            ValueListItem3.DataValue = "LastWeek";
            ValueListItem3.DisplayText = "Last Week";
            ValueListItem4.DataValue = "ThisMonth";
            ValueListItem4.DisplayText = "This Month";
            ValueListItem5.DataValue = "LastMonth";
            ValueListItem5.DisplayText = "Last Month";
            ValueListItem6.DataValue = "ThisQuarter";
            ValueListItem6.DisplayText = "This Quarter";
            ValueListItem7.DataValue = "LastQuarter";
            ValueListItem7.DisplayText = "Last Quarter";
            ValueListItem8.DataValue = "ThisYear";
            ValueListItem8.DisplayText = "This Year";
            ValueListItem9.DataValue = "LastYear";
            ValueListItem9.DisplayText = "Last Year";
            ValueListItem10.DataValue = "Last2Years";
            ValueListItem10.DisplayText = "Last 2 years";
            ValueListItem11.DataValue = "Never";
            ValueListItem11.DisplayText = "Never";
            ValueListItem12.DataValue = "AnyTime";
            ValueListItem12.DisplayText = "Any Time";
            OptLastOrder.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem1, ValueListItem2, ValueListItem3, ValueListItem4, ValueListItem5, ValueListItem6, ValueListItem7, ValueListItem8, ValueListItem9, ValueListItem10, ValueListItem11, ValueListItem12 });
            OptLastOrder.ItemSpacingHorizontal = 14;
            OptLastOrder.ItemSpacingVertical = 6;
            OptLastOrder.Location = new System.Drawing.Point(127, 105);
            OptLastOrder.Name = "OptLastOrder";
            OptLastOrder.Size = new System.Drawing.Size(322, 76);
            OptLastOrder.TabIndex = 551;
            OptLastOrder.TextIndentation = 4;
            OptLastOrder.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // chkHasEmail
            // 
            chkHasEmail.Location = new System.Drawing.Point(281, 239);
            chkHasEmail.Name = "chkHasEmail";
            chkHasEmail.Size = new System.Drawing.Size(154, 18);
            chkHasEmail.TabIndex = 550;
            chkHasEmail.Text = "Has Work e-mail Address";
            // 
            // chkMailList
            // 
            chkMailList.Location = new System.Drawing.Point(143, 239);
            chkMailList.Name = "chkMailList";
            chkMailList.Size = new System.Drawing.Size(117, 18);
            chkMailList.TabIndex = 549;
            chkMailList.Text = "Is On Mailing List";
            // 
            // UltraLabel24
            // 
            UltraLabel24.AutoSize = true;
            UltraLabel24.Location = new System.Drawing.Point(9, 60);
            UltraLabel24.Name = "UltraLabel24";
            UltraLabel24.Size = new System.Drawing.Size(71, 14);
            UltraLabel24.TabIndex = 548;
            UltraLabel24.Text = "Anniversary Is";
            // 
            // lblProjMgr
            // 
            lblProjMgr.AutoSize = true;
            lblProjMgr.Location = new System.Drawing.Point(9, 15);
            lblProjMgr.Name = "lblProjMgr";
            lblProjMgr.Size = new System.Drawing.Size(55, 14);
            lblProjMgr.TabIndex = 547;
            lblProjMgr.Text = "Birthday Is";
            // 
            // OptAnniversary
            // 
            OptAnniversary.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ValueListItem13.DataValue = "Today";
            ValueListItem13.DisplayText = "Today";
            ValueListItem14.DataValue = "ThisWeek";
            ValueListItem14.DisplayText = "This Week";
            ValueListItem15.DataValue = "NextWeek";
            ValueListItem15.DisplayText = "Next Week";
            ValueListItem16.DataValue = "ThisMonth";
            ValueListItem16.DisplayText = "This Month";
            ValueListItem17.DataValue = "NextMonth";
            ValueListItem17.DisplayText = "Next Month";
            ValueListItem18.DataValue = "None";
            ValueListItem18.DisplayText = "None Specified";
            OptAnniversary.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem13, ValueListItem14, ValueListItem15, ValueListItem16, ValueListItem17, ValueListItem18 });
            OptAnniversary.ItemSpacingHorizontal = 14;
            OptAnniversary.ItemSpacingVertical = 6;
            OptAnniversary.Location = new System.Drawing.Point(127, 56);
            OptAnniversary.Name = "OptAnniversary";
            OptAnniversary.Size = new System.Drawing.Size(322, 49);
            OptAnniversary.TabIndex = 546;
            OptAnniversary.TextIndentation = 4;
            OptAnniversary.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // optBirthday
            // 
            optBirthday.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ValueListItem19.DataValue = "Today";
            ValueListItem19.DisplayText = "Today";
            ValueListItem20.DataValue = "ThisWeek";
            ValueListItem20.DisplayText = "This Week";
            ValueListItem21.DataValue = "NextWeek";
            ValueListItem21.DisplayText = "Next Week";
            ValueListItem22.DataValue = "ThisMonth";
            ValueListItem22.DisplayText = "This Month";
            ValueListItem23.DataValue = "NextMonth";
            ValueListItem23.DisplayText = "Next Month";
            ValueListItem24.DataValue = "None";
            ValueListItem24.DisplayText = "None Specified";
            optBirthday.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem19, ValueListItem20, ValueListItem21, ValueListItem22, ValueListItem23, ValueListItem24 });
            optBirthday.ItemSpacingHorizontal = 14;
            optBirthday.ItemSpacingVertical = 6;
            optBirthday.Location = new System.Drawing.Point(127, 12);
            optBirthday.Name = "optBirthday";
            optBirthday.Size = new System.Drawing.Size(322, 44);
            optBirthday.TabIndex = 545;
            optBirthday.TextIndentation = 4;
            optBirthday.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // TextBox1
            // 
            TextBox1.AutoSize = false;
            TextBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            TextBox1.Location = new System.Drawing.Point(241, 306);
            TextBox1.Multiline = true;
            TextBox1.Name = "TextBox1";
            TextBox1.ReadOnly = true;
            TextBox1.ShowOverflowIndicator = false;
            TextBox1.Size = new System.Drawing.Size(462, 127);
            TextBox1.TabIndex = 475;
            TextBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Button2
            // 
            Button2.Font = new System.Drawing.Font("Tahoma", 7.75f);
            Button2.Location = new System.Drawing.Point(559, 437);
            Button2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(76, 19);
            Button2.TabIndex = 474;
            Button2.Text = "Clear Criteria";
            // 
            // Button1
            // 
            Button1.Font = new System.Drawing.Font("Tahoma", 7.75f);
            Button1.Location = new System.Drawing.Point(636, 437);
            Button1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(67, 19);
            Button1.TabIndex = 473;
            Button1.Text = "Run Query";
            // 
            // UltraTree1
            // 
            UltraTree1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            UltraTree1.AutoScrollHorizontal = Infragistics.Win.DefaultableBoolean.True;
            UltraTree1.DisplayStyle = Infragistics.Win.UltraWinTree.UltraTreeDisplayStyle.WindowsVista;
            UltraTree1.DrawsFocusRect = Infragistics.Win.DefaultableBoolean.False;
            UltraTree1.Font = new System.Drawing.Font("Tahoma", 7.75f);
            UltraTree1.HideSelection = false;
            UltraTree1.Location = new System.Drawing.Point(6, 5);
            UltraTree1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            UltraTree1.Name = "UltraTree1";
            UltraTree1.Size = new System.Drawing.Size(230, 450);
            UltraTree1.TabIndex = 472;
            UltraTree1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // UltraTabControl1
            // 
            UltraTabControl1.Controls.Add(UltraTabSharedControlsPage1);
            UltraTabControl1.Controls.Add(UltraTabPageControl1);
            UltraTabControl1.Controls.Add(UltraTabPageControl2);
            UltraTabControl1.Location = new System.Drawing.Point(241, 5);
            UltraTabControl1.Name = "UltraTabControl1";
            UltraTabControl1.SharedControlsPage = UltraTabSharedControlsPage1;
            UltraTabControl1.Size = new System.Drawing.Size(462, 292);
            UltraTabControl1.TabIndex = 476;
            UltraTab1.Key = "pCrit";
            UltraTab1.TabPage = UltraTabPageControl1;
            UltraTab1.Text = "Project Criteria";
            UltraTab2.TabPage = UltraTabPageControl2;
            UltraTab2.Text = "Contact Criteria";
            UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { UltraTab1, UltraTab2 });
            // 
            // UltraTabSharedControlsPage1
            // 
            UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            UltraTabSharedControlsPage1.Size = new System.Drawing.Size(458, 266);
            // 
            // ctlProjectContactCriteria
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(UltraTabControl1);
            Controls.Add(TextBox1);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(UltraTree1);
            Font = new System.Drawing.Font("Tahoma", 7.75f);
            Name = "ctlProjectContactCriteria";
            Size = new System.Drawing.Size(709, 461);
            UltraTabPageControl1.ResumeLayout(false);
            UltraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkCompleted).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextComboBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pChkCompleteEmpty).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox32).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox33).EndInit();
            ((System.ComponentModel.ISupportInitialize)pChkInstallEmpty).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox10).EndInit();
            ((System.ComponentModel.ISupportInitialize)pChkShipEmpty).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox11).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox12).EndInit();
            ((System.ComponentModel.ISupportInitialize)pChkInvoiceEmpty).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox13).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox14).EndInit();
            ((System.ComponentModel.ISupportInitialize)pCheckBookingEmpty).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox15).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox16).EndInit();
            ((System.ComponentModel.ISupportInitialize)pChkCreateDateEmpty).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)pChkDecisionEmpty).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pChkQuoteEmpty).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntrybox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)AxAeEntryBox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkImp).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkHasReceivables).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkCancelled).EndInit();
            ((System.ComponentModel.ISupportInitialize)CheckBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkInvoiced).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkBooked).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkOpportunities).EndInit();
            UltraTabPageControl2.ResumeLayout(false);
            UltraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkIncludeDeleted).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtContactCreateDateEnd).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtContactCreateDateStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtContactOrderDateEnd).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtContactOrderDateStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)OptLastOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkHasEmail).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkMailList).EndInit();
            ((System.ComponentModel.ISupportInitialize)OptAnniversary).EndInit();
            ((System.ComponentModel.ISupportInitialize)optBirthday).EndInit();
            ((System.ComponentModel.ISupportInitialize)TextBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraTree1).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraTabControl1).EndInit();
            UltraTabControl1.ResumeLayout(false);
            Load += new EventHandler(ProjectAnalysisCriteria_Load);
            ResumeLayout(false);
        }

        internal Infragistics.Win.UltraWinEditors.UltraTextEditor TextBox1;
        internal Infragistics.Win.Misc.UltraButton Button2;
        internal Infragistics.Win.Misc.UltraButton Button1;
        internal Infragistics.Win.UltraWinTree.UltraTree UltraTree1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl2;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkImp;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox4;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox2;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHasReceivables;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCancelled;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBox3;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInvoiced;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBooked;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOpportunities;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntryBox6;
        internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AxAeEntrybox7;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox1;
        internal Infragistics.Win.Misc.UltraLabel Label146;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor pChkCompleteEmpty;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel17;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox32;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel18;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox33;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor pChkInstallEmpty;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel15;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox8;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel16;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox10;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor pChkShipEmpty;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox11;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox12;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor pChkInvoiceEmpty;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox13;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox14;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor pCheckBookingEmpty;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox15;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox16;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor pChkCreateDateEmpty;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox5;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor pChkDecisionEmpty;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox3;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor pChkQuoteEmpty;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntryBox9;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeDeleted;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel19;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtContactCreateDateEnd;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtContactCreateDateStart;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel20;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel21;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtContactOrderDateEnd;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtContactOrderDateStart;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel22;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel23;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet OptLastOrder;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHasEmail;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMailList;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel24;
        internal Infragistics.Win.Misc.UltraLabel lblProjMgr;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet OptAnniversary;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet optBirthday;
        internal Infragistics.Win.Misc.UltraLabel Label147;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCompleted;
    }
}
