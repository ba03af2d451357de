using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlMFGCodeByVendor : System.Windows.Forms.UserControl
    {

        #region Windows Form Designer generated code

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Check for null objects
                if (qqImp != null)
                {
                    qqImp.AfterVRefClose();
                    if (qqImp.ImpPartsGrid.Rows.Count > 0)
                    {
                        qqImp.AddPartsToDB();
                    }
                }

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

        internal System.Windows.Forms.Panel Panel1;

        internal System.Windows.Forms.Panel Panel2;

        internal System.Windows.Forms.Panel pnlMFGCodesConfig;


        internal System.Windows.Forms.Panel pnlEdit;


        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboProductLine;

        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboManufacturer;


        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlMFGCodesConfig = new System.Windows.Forms.Panel();
            this.UltraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.cboVendorRef = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.cboMFGCodeVendor2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraButton8 = new Infragistics.Win.Misc.UltraButton();
            this.UltraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.UltraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.UltraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.cboCorporateDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cboOtherDivisions = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblOtherDivisions = new Infragistics.Win.Misc.UltraLabel();
            this.chkHideOpts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cboGridProductLine = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboGridManufacturer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cboProductLine = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cboManufacturer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.nupMFGCodeMarkup = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.nupMFGCodeCustDisc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.nupMFGCodeMargin = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.nupMFGDisc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cboMFGCodeVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.cboMFGCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.cboMFGCodeProductType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.cboMFGCodeUOM = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtVendorRef = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.UltraOptionSet1).BeginInit();
            this.UltraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboVendorRef).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboMFGCodeVendor2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraExpandableGroupBox1).BeginInit();
            this.UltraExpandableGroupBox1.SuspendLayout();
            this.UltraExpandableGroupBoxPanel1.SuspendLayout();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.UltraTabControl1).BeginInit();
            this.UltraTabControl1.SuspendLayout();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboCorporateDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboOtherDivisions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkHideOpts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboGridProductLine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboGridManufacturer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboProductLine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboManufacturer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nupMFGCodeMarkup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nupMFGCodeCustDisc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nupMFGCodeMargin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nupMFGDisc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboMFGCodeVendor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboMFGCategory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboMFGCodeProductType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboMFGCodeUOM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtVendorRef).BeginInit();
            this.SuspendLayout();
            // 
            // UltraTabPageControl1
            // 
            this.UltraTabPageControl1.Controls.Add(this.pnlMFGCodesConfig);
            this.UltraTabPageControl1.Controls.Add(this.UltraOptionSet1);
            this.UltraTabPageControl1.Location = new System.Drawing.Point(1, 24);
            this.UltraTabPageControl1.Name = "UltraTabPageControl1";
            this.UltraTabPageControl1.Size = new System.Drawing.Size(546, 371);
            // 
            // pnlMFGCodesConfig
            // 
            this.pnlMFGCodesConfig.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
            this.pnlMFGCodesConfig.Location = new System.Drawing.Point(0, 25);
            this.pnlMFGCodesConfig.Name = "pnlMFGCodesConfig";
            this.pnlMFGCodesConfig.Size = new System.Drawing.Size(546, 341);
            this.pnlMFGCodesConfig.TabIndex = 4;
            // 
            // UltraOptionSet1
            // 
            this.UltraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            valueListItem1.DataValue = "ProjectSpec";
            valueListItem1.DisplayText = "";
            valueListItem2.DataValue = "20/20 Worksheet";
            this.UltraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem1, valueListItem2 });
            this.UltraOptionSet1.ItemSpacingHorizontal = 18;
            this.UltraOptionSet1.Location = new System.Drawing.Point(3, 4);
            this.UltraOptionSet1.Name = "UltraOptionSet1";
            this.UltraOptionSet1.Size = new System.Drawing.Size(326, 17);
            this.UltraOptionSet1.TabIndex = 1157;
            // 
            // UltraTabPageControl2
            // 
            this.UltraTabPageControl2.Controls.Add(this.pnlEdit);
            this.UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl2.Name = "UltraTabPageControl2";
            this.UltraTabPageControl2.Size = new System.Drawing.Size(546, 371);
            // 
            // pnlEdit
            // 
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEdit.Location = new System.Drawing.Point(0, 0);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(546, 371);
            this.pnlEdit.TabIndex = 0;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.Location = new System.Drawing.Point(4, 37);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(65, 15);
            this.UltraLabel4.TabIndex = 1153;
            this.UltraLabel4.Text = "Vendor Ref";
            // 
            // cboVendorRef
            // 
            this.cboVendorRef.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboVendorRef.AutoSize = false;
            this.cboVendorRef.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboVendorRef.Location = new System.Drawing.Point(79, 34);
            this.cboVendorRef.Name = "cboVendorRef";
            this.cboVendorRef.Size = new System.Drawing.Size(187, 20);
            this.cboVendorRef.TabIndex = 1152;
            // 
            // UltraLabel14
            // 
            this.UltraLabel14.Location = new System.Drawing.Point(4, 11);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new System.Drawing.Size(65, 15);
            this.UltraLabel14.TabIndex = 1151;
            this.UltraLabel14.Text = "Vendor";
            // 
            // cboMFGCodeVendor2
            // 
            this.cboMFGCodeVendor2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboMFGCodeVendor2.AutoSize = false;
            this.cboMFGCodeVendor2.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboMFGCodeVendor2.Location = new System.Drawing.Point(79, 8);
            this.cboMFGCodeVendor2.Name = "cboMFGCodeVendor2";
            this.cboMFGCodeVendor2.Size = new System.Drawing.Size(187, 20);
            this.cboMFGCodeVendor2.TabIndex = 1150;
            // 
            // UltraButton8
            // 
            this.UltraButton8.ImageSize = new System.Drawing.Size(11, 11);
            this.UltraButton8.Location = new System.Drawing.Point(215, 60);
            this.UltraButton8.Name = "UltraButton8";
            this.UltraButton8.Size = new System.Drawing.Size(52, 20);
            this.UltraButton8.TabIndex = 1154;
            this.UltraButton8.Text = "Update";
            this.UltraButton8.Click += new System.EventHandler(this.UltraButton8_Click);
            // 
            // UltraExpandableGroupBox1
            // 
            this.UltraExpandableGroupBox1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.UltraExpandableGroupBox1.Controls.Add(this.UltraExpandableGroupBoxPanel1);
            this.UltraExpandableGroupBox1.Expanded = false;
            this.UltraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(276, 115);
            this.UltraExpandableGroupBox1.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.None;
            this.UltraExpandableGroupBox1.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
            this.UltraExpandableGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.UltraExpandableGroupBox1.Location = new System.Drawing.Point(2, 5);
            this.UltraExpandableGroupBox1.Name = "UltraExpandableGroupBox1";
            this.UltraExpandableGroupBox1.Size = new System.Drawing.Size(276, 23);
            this.UltraExpandableGroupBox1.TabIndex = 1155;
            this.UltraExpandableGroupBox1.Text = "Update All Items\' MFG Code By Vendor";
            this.UltraExpandableGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // UltraExpandableGroupBoxPanel1
            // 
            this.UltraExpandableGroupBoxPanel1.Controls.Add(this.cboMFGCodeVendor2);
            this.UltraExpandableGroupBoxPanel1.Controls.Add(this.UltraButton8);
            this.UltraExpandableGroupBoxPanel1.Controls.Add(this.UltraLabel14);
            this.UltraExpandableGroupBoxPanel1.Controls.Add(this.UltraLabel4);
            this.UltraExpandableGroupBoxPanel1.Controls.Add(this.cboVendorRef);
            this.UltraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraExpandableGroupBoxPanel1.Name = "UltraExpandableGroupBoxPanel1";
            this.UltraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(311, 85);
            this.UltraExpandableGroupBoxPanel1.TabIndex = 0;
            this.UltraExpandableGroupBoxPanel1.Visible = false;
            // 
            // Panel1
            // 
            this.Panel1.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.Panel1.Controls.Add(this.UltraTabControl1);
            this.Panel1.Controls.Add(this.Panel2);
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(830, 398);
            this.Panel1.TabIndex = 1156;
            // 
            // UltraTabControl1
            // 
            this.UltraTabControl1.Controls.Add(this.UltraTabSharedControlsPage1);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl1);
            this.UltraTabControl1.Controls.Add(this.UltraTabPageControl2);
            this.UltraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.UltraTabControl1.Name = "UltraTabControl1";
            this.UltraTabControl1.SharedControlsPage = this.UltraTabSharedControlsPage1;
            this.UltraTabControl1.Size = new System.Drawing.Size(550, 398);
            this.UltraTabControl1.TabIndex = 1158;
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTab1.TabPage = this.UltraTabPageControl1;
            ultraTab1.Text = "Create New";
            ultraTab2.TabPage = this.UltraTabPageControl2;
            ultraTab2.Text = "Edit Existing";
            this.UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.UltraTabControl1.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.UltraTabControl1_SelectedTabChanging);
            // 
            // UltraTabSharedControlsPage1
            // 
            this.UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            this.UltraTabSharedControlsPage1.Size = new System.Drawing.Size(546, 371);
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.UltraExpandableGroupBox1);
            this.Panel2.Controls.Add(this.UltraButton3);
            this.Panel2.Controls.Add(this.cboCorporateDivision);
            this.Panel2.Controls.Add(this.UltraLabel5);
            this.Panel2.Controls.Add(this.cboOtherDivisions);
            this.Panel2.Controls.Add(this.lblOtherDivisions);
            this.Panel2.Controls.Add(this.chkHideOpts);
            this.Panel2.Controls.Add(this.cboGridProductLine);
            this.Panel2.Controls.Add(this.cboGridManufacturer);
            this.Panel2.Controls.Add(this.UltraLabel3);
            this.Panel2.Controls.Add(this.cboProductLine);
            this.Panel2.Controls.Add(this.UltraLabel2);
            this.Panel2.Controls.Add(this.cboManufacturer);
            this.Panel2.Controls.Add(this.UltraLabel18);
            this.Panel2.Controls.Add(this.nupMFGCodeMarkup);
            this.Panel2.Controls.Add(this.UltraLabel17);
            this.Panel2.Controls.Add(this.nupMFGCodeCustDisc);
            this.Panel2.Controls.Add(this.UltraLabel16);
            this.Panel2.Controls.Add(this.UltraButton2);
            this.Panel2.Controls.Add(this.UltraButton1);
            this.Panel2.Controls.Add(this.nupMFGCodeMargin);
            this.Panel2.Controls.Add(this.nupMFGDisc);
            this.Panel2.Controls.Add(this.UltraLabel15);
            this.Panel2.Controls.Add(this.UltraLabel1);
            this.Panel2.Controls.Add(this.cboMFGCodeVendor);
            this.Panel2.Controls.Add(this.UltraLabel13);
            this.Panel2.Controls.Add(this.cboMFGCategory);
            this.Panel2.Controls.Add(this.UltraLabel12);
            this.Panel2.Controls.Add(this.cboMFGCodeProductType);
            this.Panel2.Controls.Add(this.UltraLabel10);
            this.Panel2.Controls.Add(this.cboMFGCodeUOM);
            this.Panel2.Controls.Add(this.txtVendorRef);
            this.Panel2.Controls.Add(this.UltraLabel7);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.Panel2.Location = new System.Drawing.Point(550, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(280, 398);
            this.Panel2.TabIndex = 2;
            // 
            // UltraButton3
            // 
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            appearance1.FontData.Name = "Tahoma";
            appearance1.FontData.SizeInPoints = 7.75F;
            this.UltraButton3.Appearance = appearance1;
            this.UltraButton3.ImageSize = new System.Drawing.Size(11, 11);
            this.UltraButton3.Location = new System.Drawing.Point(147, 372);
            this.UltraButton3.Name = "UltraButton3";
            this.UltraButton3.Size = new System.Drawing.Size(44, 20);
            this.UltraButton3.TabIndex = 1150;
            this.UltraButton3.Text = "Delete";
            this.UltraButton3.Click += new System.EventHandler(this.UltraButton3_Click);
            // 
            // cboCorporateDivision
            // 
            this.cboCorporateDivision.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboCorporateDivision.AutoSize = false;
            this.cboCorporateDivision.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboCorporateDivision.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboCorporateDivision.Location = new System.Drawing.Point(90, 31);
            this.cboCorporateDivision.Name = "cboCorporateDivision";
            this.cboCorporateDivision.Size = new System.Drawing.Size(182, 20);
            this.cboCorporateDivision.TabIndex = 1148;
            this.cboCorporateDivision.SelectionChanged += new System.EventHandler(this.cboCorporateDivision_SelectionChanged);
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.Location = new System.Drawing.Point(6, 34);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(76, 14);
            this.UltraLabel5.TabIndex = 1149;
            this.UltraLabel5.Text = "Corp Div";
            // 
            // cboOtherDivisions
            // 
            this.cboOtherDivisions.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboOtherDivisions.AutoSize = false;
            this.cboOtherDivisions.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this.cboOtherDivisions.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            this.cboOtherDivisions.CheckedListSettings.ListSeparator = "@";
            this.cboOtherDivisions.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboOtherDivisions.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboOtherDivisions.Location = new System.Drawing.Point(90, 344);
            this.cboOtherDivisions.Name = "cboOtherDivisions";
            this.cboOtherDivisions.Size = new System.Drawing.Size(182, 20);
            this.cboOtherDivisions.TabIndex = 1146;
            // 
            // lblOtherDivisions
            // 
            this.lblOtherDivisions.Location = new System.Drawing.Point(91, 328);
            this.lblOtherDivisions.Name = "lblOtherDivisions";
            this.lblOtherDivisions.Size = new System.Drawing.Size(181, 13);
            this.lblOtherDivisions.TabIndex = 1147;
            this.lblOtherDivisions.Text = "Also add to these Corp Division(s)";
            // 
            // chkHideOpts
            // 
            this.chkHideOpts.Location = new System.Drawing.Point(92, 309);
            this.chkHideOpts.Name = "chkHideOpts";
            this.chkHideOpts.Size = new System.Drawing.Size(157, 16);
            this.chkHideOpts.TabIndex = 1145;
            this.chkHideOpts.Text = "Hide Options on Quote";
            // 
            // cboGridProductLine
            // 
            this.cboGridProductLine.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboGridProductLine.AutoSize = false;
            this.cboGridProductLine.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboGridProductLine.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboGridProductLine.Location = new System.Drawing.Point(383, 399);
            this.cboGridProductLine.Name = "cboGridProductLine";
            this.cboGridProductLine.Size = new System.Drawing.Size(157, 20);
            this.cboGridProductLine.TabIndex = 1138;
            // 
            // cboGridManufacturer
            // 
            this.cboGridManufacturer.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboGridManufacturer.AutoSize = false;
            this.cboGridManufacturer.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboGridManufacturer.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboGridManufacturer.Location = new System.Drawing.Point(383, 376);
            this.cboGridManufacturer.Name = "cboGridManufacturer";
            this.cboGridManufacturer.Size = new System.Drawing.Size(157, 20);
            this.cboGridManufacturer.TabIndex = 1137;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.Location = new System.Drawing.Point(5, 195);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(76, 15);
            this.UltraLabel3.TabIndex = 1136;
            this.UltraLabel3.Text = "Prod Line";
            // 
            // cboProductLine
            // 
            this.cboProductLine.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboProductLine.AutoSize = false;
            this.cboProductLine.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboProductLine.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboProductLine.Location = new System.Drawing.Point(90, 192);
            this.cboProductLine.Name = "cboProductLine";
            this.cboProductLine.Size = new System.Drawing.Size(182, 20);
            this.cboProductLine.TabIndex = 7;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.Location = new System.Drawing.Point(5, 172);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(76, 15);
            this.UltraLabel2.TabIndex = 1134;
            this.UltraLabel2.Text = "Manufacturer";
            // 
            // cboManufacturer
            // 
            this.cboManufacturer.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboManufacturer.AutoSize = false;
            this.cboManufacturer.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboManufacturer.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboManufacturer.Location = new System.Drawing.Point(90, 169);
            this.cboManufacturer.Name = "cboManufacturer";
            this.cboManufacturer.Size = new System.Drawing.Size(182, 20);
            this.cboManufacturer.TabIndex = 6;
            // 
            // UltraLabel18
            // 
            this.UltraLabel18.Location = new System.Drawing.Point(5, 287);
            this.UltraLabel18.Name = "UltraLabel18";
            this.UltraLabel18.Size = new System.Drawing.Size(76, 15);
            this.UltraLabel18.TabIndex = 1129;
            this.UltraLabel18.Text = "Markup";
            // 
            // nupMFGCodeMarkup
            // 
            this.nupMFGCodeMarkup.AutoSize = false;
            Infragistics.Win.UltraWinEditors.StateEditorButton stateEditorButton1 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
            this.nupMFGCodeMarkup.ButtonsRight.Add(stateEditorButton1);
            this.nupMFGCodeMarkup.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.nupMFGCodeMarkup.Font = new System.Drawing.Font("Tahoma", 8F);
            this.nupMFGCodeMarkup.Location = new System.Drawing.Point(90, 284);
            this.nupMFGCodeMarkup.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.nupMFGCodeMarkup.MaskInput = "{double:-3.2}";
            this.nupMFGCodeMarkup.Name = "nupMFGCodeMarkup";
            this.nupMFGCodeMarkup.Nullable = true;
            this.nupMFGCodeMarkup.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.nupMFGCodeMarkup.Size = new System.Drawing.Size(76, 20);
            this.nupMFGCodeMarkup.TabIndex = 11;
            this.nupMFGCodeMarkup.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // UltraLabel17
            // 
            this.UltraLabel17.Location = new System.Drawing.Point(5, 241);
            this.UltraLabel17.Name = "UltraLabel17";
            this.UltraLabel17.Size = new System.Drawing.Size(76, 15);
            this.UltraLabel17.TabIndex = 7;
            this.UltraLabel17.Text = "Cust Disc";
            // 
            // nupMFGCodeCustDisc
            // 
            this.nupMFGCodeCustDisc.AutoSize = false;
            Infragistics.Win.UltraWinEditors.StateEditorButton stateEditorButton2 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
            this.nupMFGCodeCustDisc.ButtonsRight.Add(stateEditorButton2);
            this.nupMFGCodeCustDisc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.nupMFGCodeCustDisc.Font = new System.Drawing.Font("Tahoma", 8F);
            this.nupMFGCodeCustDisc.Location = new System.Drawing.Point(90, 238);
            this.nupMFGCodeCustDisc.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.nupMFGCodeCustDisc.MaskInput = "{double:-3.2}";
            this.nupMFGCodeCustDisc.Name = "nupMFGCodeCustDisc";
            this.nupMFGCodeCustDisc.Nullable = true;
            this.nupMFGCodeCustDisc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.nupMFGCodeCustDisc.Size = new System.Drawing.Size(76, 20);
            this.nupMFGCodeCustDisc.TabIndex = 9;
            this.nupMFGCodeCustDisc.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // UltraLabel16
            // 
            this.UltraLabel16.Location = new System.Drawing.Point(5, 264);
            this.UltraLabel16.Name = "UltraLabel16";
            this.UltraLabel16.Size = new System.Drawing.Size(76, 15);
            this.UltraLabel16.TabIndex = 1125;
            this.UltraLabel16.Text = "Margin";
            // 
            // UltraButton2
            // 
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            appearance2.FontData.Name = "Tahoma";
            appearance2.FontData.SizeInPoints = 7.75F;
            this.UltraButton2.Appearance = appearance2;
            this.UltraButton2.ImageSize = new System.Drawing.Size(11, 11);
            this.UltraButton2.Location = new System.Drawing.Point(193, 372);
            this.UltraButton2.Name = "UltraButton2";
            this.UltraButton2.Size = new System.Drawing.Size(38, 20);
            this.UltraButton2.TabIndex = 13;
            this.UltraButton2.Text = "New";
            this.UltraButton2.Click += new System.EventHandler(this.UltraButton2_Click);
            // 
            // UltraButton1
            // 
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            appearance3.FontData.Name = "Tahoma";
            appearance3.FontData.SizeInPoints = 7.75F;
            this.UltraButton1.Appearance = appearance3;
            this.UltraButton1.ImageSize = new System.Drawing.Size(11, 11);
            this.UltraButton1.Location = new System.Drawing.Point(233, 372);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.Size = new System.Drawing.Size(38, 20);
            this.UltraButton1.TabIndex = 12;
            this.UltraButton1.Text = "Save";
            this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // nupMFGCodeMargin
            // 
            this.nupMFGCodeMargin.AutoSize = false;
            Infragistics.Win.UltraWinEditors.StateEditorButton stateEditorButton3 = new Infragistics.Win.UltraWinEditors.StateEditorButton();
            this.nupMFGCodeMargin.ButtonsRight.Add(stateEditorButton3);
            this.nupMFGCodeMargin.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.nupMFGCodeMargin.Font = new System.Drawing.Font("Tahoma", 8F);
            this.nupMFGCodeMargin.Location = new System.Drawing.Point(90, 261);
            this.nupMFGCodeMargin.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.nupMFGCodeMargin.MaskInput = "{double:-3.2}";
            this.nupMFGCodeMargin.Name = "nupMFGCodeMargin";
            this.nupMFGCodeMargin.Nullable = true;
            this.nupMFGCodeMargin.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.nupMFGCodeMargin.Size = new System.Drawing.Size(76, 20);
            this.nupMFGCodeMargin.TabIndex = 10;
            this.nupMFGCodeMargin.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // nupMFGDisc
            // 
            this.nupMFGDisc.AutoSize = false;
            this.nupMFGDisc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.nupMFGDisc.Font = new System.Drawing.Font("Tahoma", 8F);
            this.nupMFGDisc.Location = new System.Drawing.Point(90, 215);
            this.nupMFGDisc.MaskInput = "{double:-3.4}";
            this.nupMFGDisc.Name = "nupMFGDisc";
            this.nupMFGDisc.Nullable = true;
            this.nupMFGDisc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.nupMFGDisc.Size = new System.Drawing.Size(76, 20);
            this.nupMFGDisc.TabIndex = 8;
            this.nupMFGDisc.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            // 
            // UltraLabel15
            // 
            this.UltraLabel15.AutoSize = true;
            this.UltraLabel15.Location = new System.Drawing.Point(4, 218);
            this.UltraLabel15.Name = "UltraLabel15";
            this.UltraLabel15.Size = new System.Drawing.Size(51, 17);
            this.UltraLabel15.TabIndex = 1115;
            this.UltraLabel15.Text = "MFG Disc";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Location = new System.Drawing.Point(5, 149);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(76, 15);
            this.UltraLabel1.TabIndex = 9;
            this.UltraLabel1.Text = "Vendor";
            // 
            // cboMFGCodeVendor
            // 
            this.cboMFGCodeVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboMFGCodeVendor.AutoSize = false;
            this.cboMFGCodeVendor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cboMFGCodeVendor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboMFGCodeVendor.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboMFGCodeVendor.Location = new System.Drawing.Point(90, 146);
            this.cboMFGCodeVendor.Name = "cboMFGCodeVendor";
            this.cboMFGCodeVendor.Size = new System.Drawing.Size(182, 20);
            this.cboMFGCodeVendor.TabIndex = 5;
            // 
            // UltraLabel13
            // 
            this.UltraLabel13.Location = new System.Drawing.Point(5, 126);
            this.UltraLabel13.Name = "UltraLabel13";
            this.UltraLabel13.Size = new System.Drawing.Size(76, 15);
            this.UltraLabel13.TabIndex = 7;
            this.UltraLabel13.Text = "Category";
            // 
            // cboMFGCategory
            // 
            this.cboMFGCategory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboMFGCategory.AutoSize = false;
            this.cboMFGCategory.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboMFGCategory.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboMFGCategory.Location = new System.Drawing.Point(90, 123);
            this.cboMFGCategory.Name = "cboMFGCategory";
            this.cboMFGCategory.Size = new System.Drawing.Size(182, 20);
            this.cboMFGCategory.TabIndex = 4;
            // 
            // UltraLabel12
            // 
            this.UltraLabel12.Location = new System.Drawing.Point(5, 103);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(76, 15);
            this.UltraLabel12.TabIndex = 5;
            this.UltraLabel12.Text = "Product Type";
            // 
            // cboMFGCodeProductType
            // 
            this.cboMFGCodeProductType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboMFGCodeProductType.AutoSize = false;
            this.cboMFGCodeProductType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboMFGCodeProductType.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboMFGCodeProductType.Location = new System.Drawing.Point(90, 100);
            this.cboMFGCodeProductType.Name = "cboMFGCodeProductType";
            this.cboMFGCodeProductType.Size = new System.Drawing.Size(182, 20);
            this.cboMFGCodeProductType.TabIndex = 3;
            // 
            // UltraLabel10
            // 
            this.UltraLabel10.Location = new System.Drawing.Point(5, 80);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(76, 15);
            this.UltraLabel10.TabIndex = 3;
            this.UltraLabel10.Text = "UOM";
            // 
            // cboMFGCodeUOM
            // 
            this.cboMFGCodeUOM.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboMFGCodeUOM.AutoSize = false;
            this.cboMFGCodeUOM.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboMFGCodeUOM.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cboMFGCodeUOM.Location = new System.Drawing.Point(90, 77);
            this.cboMFGCodeUOM.Name = "cboMFGCodeUOM";
            this.cboMFGCodeUOM.Size = new System.Drawing.Size(103, 20);
            this.cboMFGCodeUOM.TabIndex = 2;
            // 
            // txtVendorRef
            // 
            this.txtVendorRef.AutoSize = false;
            this.txtVendorRef.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.txtVendorRef.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtVendorRef.Location = new System.Drawing.Point(90, 54);
            this.txtVendorRef.Name = "txtVendorRef";
            this.txtVendorRef.Size = new System.Drawing.Size(182, 20);
            this.txtVendorRef.TabIndex = 1;
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.Location = new System.Drawing.Point(5, 57);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(76, 15);
            this.UltraLabel7.TabIndex = 0;
            this.UltraLabel7.Text = "MFG Code";
            // 
            // ctlMFGCodeByVendor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctlMFGCodeByVendor";
            this.Size = new System.Drawing.Size(830, 398);
            this.Load += new System.EventHandler(this.ctlVendorRefByVendor_Load);
            this.UltraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.UltraOptionSet1).EndInit();
            this.UltraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.cboVendorRef).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboMFGCodeVendor2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraExpandableGroupBox1).EndInit();
            this.UltraExpandableGroupBox1.ResumeLayout(false);
            this.UltraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.UltraTabControl1).EndInit();
            this.UltraTabControl1.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboCorporateDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboOtherDivisions).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkHideOpts).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboGridProductLine).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboGridManufacturer).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboProductLine).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboManufacturer).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nupMFGCodeMarkup).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nupMFGCodeCustDisc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nupMFGCodeMargin).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.nupMFGDisc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboMFGCodeVendor).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboMFGCategory).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboMFGCodeProductType).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboMFGCodeUOM).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtVendorRef).EndInit();
            this.ResumeLayout(false);

        }

        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboVendorRef;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel14;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMFGCodeVendor2;
        internal Infragistics.Win.Misc.UltraButton UltraButton8;
        internal Infragistics.Win.Misc.UltraExpandableGroupBox UltraExpandableGroupBox1;
        internal Infragistics.Win.Misc.UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOtherDivisions;
        internal Infragistics.Win.Misc.UltraLabel lblOtherDivisions;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHideOpts;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboGridProductLine;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboGridManufacturer;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel18;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor nupMFGCodeMarkup;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel17;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor nupMFGCodeCustDisc;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel16;
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor nupMFGCodeMargin;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor nupMFGDisc;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel15;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMFGCodeVendor;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMFGCategory;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMFGCodeProductType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMFGCodeUOM;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtVendorRef;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCorporateDivision;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSet1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl2;
        internal Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        internal Infragistics.Win.Misc.UltraButton UltraButton3;
        private GridTemplate MFGCodeCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _MFGCodeGrid;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid MFGCodeGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _MFGCodeGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_MFGCodeGrid != null)
                {
                    _MFGCodeGrid.AfterEnterEditMode -= MFGCodeGrid_AfterEnterEditMode;
                    _MFGCodeGrid.AfterExitEditMode -= MFGCodeGrid_AfterExitEditMode;
                    _MFGCodeGrid.AfterSelectChange -= MFGCodeGrid_AfterSelectChange;
                }

                _MFGCodeGrid = value;
                if (_MFGCodeGrid != null)
                {
                    _MFGCodeGrid.AfterEnterEditMode += MFGCodeGrid_AfterEnterEditMode;
                    _MFGCodeGrid.AfterExitEditMode += MFGCodeGrid_AfterExitEditMode;
                    _MFGCodeGrid.AfterSelectChange += MFGCodeGrid_AfterSelectChange;
                }
            }
        }
        #endregion

        public QQImport qqImp;
        public string SifMFCode;
        private int VendorRefID;
        private Infragistics.Win.UltraWinGrid.UltraGridRow currentMFGAccountRow;

        private string decCon = "";

        public ctlMFGCodeByVendor()
        {
            InitializeComponent();
            ddlists.LoadVendorDropDown(cboMFGCodeVendor2);
            ddlists.LoadVendorDropDown(cboMFGCodeVendor);
            subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
            subs.ListManufacturers(cboManufacturer);
            subs.ListProductLines(cboProductLine);
        }

        private void MFGCodeGrid_AfterEnterEditMode(object sender, System.EventArgs e)
        {
            MFGCodeGrid.AfterCellUpdate += MFGCodeGrid_AfterCellUpdate;
        }

        private void MFGCodeGrid_AfterExitEditMode(object sender, System.EventArgs e)
        {
            MFGCodeGrid.AfterCellUpdate -= MFGCodeGrid_AfterCellUpdate;
        }

        private void MFGCodeGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            System.Data.SqlClient.SqlCommand pCmd = new System.Data.SqlClient.SqlCommand();
            switch (e.Cell.Column.Key ?? "")
            {
                case "ProductLine":
                    {
                        pCmd.CommandText = "Update VendorRefConfig set ProductLine = @ProductLine where VendorRefID = @VendorRefID";
                        pCmd.Parameters.AddWithValue("@ProductLine", e.Cell.Value.ToString());
                        pCmd.Parameters.AddWithValue("@VendorRefID", e.Cell.Row.Cells["VendorRefID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(pCmd);
                        break;
                    }

                case "Manufacturer":
                    {
                        pCmd.CommandText = "Update VendorRefConfig set Manufacturer = @Manufacturer where VendorRefID = @VendorRefID";
                        pCmd.Parameters.AddWithValue("@Manufacturer", e.Cell.Value.ToString());
                        pCmd.Parameters.AddWithValue("@VendorRefID", e.Cell.Row.Cells["VendorRefID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(pCmd);
                        break;
                    }

                case "HideOpts":
                    {
                        pCmd.CommandText = "Update VendorRefConfig set HideOpts = @HideOpts where VendorRefID = @VendorRefID";
                        pCmd.Parameters.AddWithValue("@HideOpts", e.Cell.Value ?? DBNull.Value);
                        pCmd.Parameters.AddWithValue("@VendorRefID", e.Cell.Row.Cells["VendorRefID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(pCmd);
                        break;
                    }
            }
        }

        public void ReloadMFGCodes()
        {
            if (cboCorporateDivision.SelectedIndex > -1)
            {
                var tbl = subs.CreateDataTable("Select * from VendorRefConfigView where CorporateDivisionID = " + cboCorporateDivision.Value + " order by VendorRef");
                tbl.TableName = "VRef";
                if (MFGCodeGrid is null)
                {
                    MFGCodeCTL = new GridTemplate(null, "", DragRecordType.None);
                    MFGCodeCTL.Dock = DockStyle.Fill;
                    pnlEdit.Controls.Add(MFGCodeCTL);
                    MFGCodeGrid = MFGCodeCTL.grid;
                }

                MFGCodeGrid.DataSource = tbl;
                MFGCodeCTL.GridName = "Vendor Ref Config";
                MFGCodeGrid.DisplayLayout.Bands["VRef"].Columns["Manufacturer"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                MFGCodeGrid.DisplayLayout.Bands["VRef"].Columns["Manufacturer"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                MFGCodeGrid.DisplayLayout.Bands["VRef"].Columns["Manufacturer"].EditorComponent = cboGridManufacturer;
                MFGCodeGrid.DisplayLayout.Bands["VRef"].Columns["ProductLine"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                MFGCodeGrid.DisplayLayout.Bands["VRef"].Columns["ProductLine"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                MFGCodeGrid.DisplayLayout.Bands["VRef"].Columns["ProductLine"].EditorComponent = cboGridProductLine;
                MFGCodeGrid.DisplayLayout.Bands["VRef"].Columns["HideOpts"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                MFGCodeGrid.DisplayLayout.Bands["VRef"].Columns["HideOpts"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            }
        }

        public void ReloadVendoRefs()
        {
            subs.ListVendorRefAll(cboVendorRef);
            string vRefFilter = null;
            foreach (var x in cboVendorRef.Items)
                vRefFilter += "'" + (x.DisplayText ?? "").Replace("'", "''") + "',";
            if (!string.IsNullOrEmpty(Interaction.GetSetting("mirevik", "Startup", "LiveUpdate", "")))
            {
                decCon = Functions.strKey.Decrypt(Interaction.GetSetting("mirevik", "Startup", "LiveUpdate", ""));
            }

            if (string.IsNullOrEmpty(decCon))
                decCon = Functions.strKey.Decrypt("");

            var oConn = new System.Data.SqlClient.SqlConnection(decCon);
            if (!string.IsNullOrEmpty(vRefFilter))
            {
                vRefFilter = vRefFilter.TrimEnd(',');
            }

            if (mPlaceVRefsClt is null)
            {
                mPlaceVRefsClt = new GridTemplate(null, "", DragRecordType.None);
                mPlaceVRefsClt.Dock = DockStyle.Fill;
                pnlMFGCodesConfig.Controls.Add(mPlaceVRefsClt);
                mPlaceVRefsGrid = mPlaceVRefsClt.grid;
            }

            string vRefTable = "pMatrixVRef";
            if (UltraOptionSet1.CheckedIndex == 1)
                vRefTable = "[2020VRef]";
            System.Data.DataTable tbl;
            if (!string.IsNullOrEmpty(vRefFilter))
            {
                tbl = subs.CreateDataTableOtherConnection("Select VendorRef, Manufacturer from " + vRefTable + " where VendorRef not in (" + vRefFilter + ")", oConn);
            }
            else
            {
                tbl = subs.CreateDataTableOtherConnection("Select VendorRef, Manufacturer from " + vRefTable, oConn);
            }

            mPlaceVRefsGrid.DataSource = tbl;
            mPlaceVRefsClt.GridName = "Remaining Vendor Refs";
        }

        private GridTemplate mPlaceVRefsClt;
        private Infragistics.Win.UltraWinGrid.UltraGrid _mPlaceVRefsGrid;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid mPlaceVRefsGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _mPlaceVRefsGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_mPlaceVRefsGrid != null)
                {
                    _mPlaceVRefsGrid.AfterSelectChange -= mPlaceVRefsGrid_AfterSelectChange;
                }

                _mPlaceVRefsGrid = value;
                if (_mPlaceVRefsGrid != null)
                {
                    _mPlaceVRefsGrid.AfterSelectChange += mPlaceVRefsGrid_AfterSelectChange;
                }
            }
        }

        private void UltraButton8_Click(object sender, EventArgs e)
        {
            if (cboMFGCodeVendor2.SelectedIndex > -1 && cboVendorRef.Text != "")
            {
                var pConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var pCmd = new System.Data.SqlClient.SqlCommand("", pConn);
                pConn.Open();
                pCmd.Parameters.AddWithValue("@VendorRef", cboVendorRef.Text);
                pCmd.Parameters.AddWithValue("@CompanyID", cboMFGCodeVendor2.Value ?? DBNull.Value);
                pCmd.CommandText = "Update MFGCodes set VendorRef = @VendorRef where CompanyID = @CompanyID";
                pCmd.ExecuteNonQuery();
                if (Interaction.MsgBox("All CAT Codes have been updated to the new VendorRef.\r\n\r\nWould you also like to update all bill of materials items with the selected Vendor to this VendorRef?", MsgBoxStyle.YesNo, "Update BOM Items") == MsgBoxResult.Yes)
                {
                    pCmd.CommandText = "Update ProjectBOMItems set VendorRef = @VendorRef where companyID = @CompanyID";
                    pCmd.ExecuteNonQuery();
                    if (Interaction.MsgBox("All BOM Items have been update to the new VendorRef, would you also like to update the parts in your Master Part Listing?", MsgBoxStyle.YesNo, "Update Master Part Listing?") == MsgBoxResult.Yes)
                    {
                        pCmd.CommandText = "Update Parts set VendorRef = @VendorRef where CompanyID = @CompanyID";
                        pCmd.ExecuteNonQuery();
                        if (Interaction.MsgBox("Master Part Listing Updated to new VendorRef. Would you like to update all Purchase Order Items with the selected CAT Codes to update to the new VendorRef? This will change all historical items", MsgBoxStyle.YesNo, "Update Purchase Order Items") == MsgBoxResult.Yes)
                        {
                            pCmd.CommandText = "Update ProjectPurchaseOrderItems set VendorRef = @VendorRef where POID in (select POID from ProjectPurchaseOrders where vendorid = @CompanyID)";
                            pCmd.ExecuteNonQuery();
                        }
                    }
                }

                pConn.Close();
                if (cboVendorRef.SelectedIndex == -1)
                {
                    subs.ListVendorRefAll(cboVendorRef);
                }
            }
        }

        private void mPlaceVRefsGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            if (mPlaceVRefsGrid.Selected.Rows.Count == 1)
            {
                if (mPlaceVRefsGrid.Selected.Rows[0].IsDataRow)
                {
                    UltraButton2.PerformClick();
                    txtVendorRef.Text = Conversions.ToString(mPlaceVRefsGrid.Selected.Rows[0].Cells["VendorRef"].Value);
                    cboManufacturer.Text = Conversions.ToString(mPlaceVRefsGrid.Selected.Rows[0].Cells["Manufacturer"].Value);
                }
            }
        }

        private void UltraButton2_Click(object sender, EventArgs e)
        {
            VendorRefID = 0;
            cboMFGCodeVendor.SelectedIndex = -1;
            cboManufacturer.Text = "";
            subs.ListManufacturers(cboManufacturer);
            subs.ListProductLines(cboProductLine);
            subs.ListVendorRefAll(cboVendorRef);
            txtVendorRef.Text = "";
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            // Validation BEFORE sql connection, but never open DB until all validation passes.
            if (VendorRefID == 0)
            {
                if (Strings.RTrim(txtVendorRef.Text).Length == 0)
                {
                    Interaction.MsgBox("Vendor Ref is Required");
                }

                if (cboMFGCodeVendor.SelectedIndex == -1)
                {
                    Interaction.MsgBox("Vendor is required to save a MFG Code", MsgBoxStyle.Critical, "Save aborted");
                    return;
                }

                if (cboMFGCodeProductType.SelectedIndex == -1 || string.IsNullOrEmpty(cboMFGCodeProductType.Text))
                {
                    Interaction.MsgBox("Product Type is required to save a MFG Code", MsgBoxStyle.Critical, "Save aborted");
                    return;
                }

                if (cboMFGCategory.SelectedIndex == -1 || string.IsNullOrEmpty(cboMFGCategory.Text))
                {
                    Interaction.MsgBox("Parts Category is required to save a MFG Code", MsgBoxStyle.Critical, "Save aborted");
                    return;
                }

                if (cboMFGCodeUOM.SelectedIndex == -1 || string.IsNullOrEmpty(cboMFGCodeUOM.Text))
                {
                    Interaction.MsgBox("Unit of Measure is required to save a MFG Code", MsgBoxStyle.Critical, "Save aborted");
                    return;
                }

                if (mPlaceVRefsGrid.Selected.Rows.Count == 0 || Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(mPlaceVRefsGrid.Selected.Rows[0].Cells["VendorRef"].Value, txtVendorRef.Text, false)))
                {
                    Interaction.MsgBox("Only Vendor Refs from ProjectMatrix and 20/20 supplied catalogs can be configured. This limitation is purposely designed to prevent users from adding items not from catalogs to CET Designer, ProjectMatrix or 20/20 worksheet.", MsgBoxStyle.Exclamation, "SAVE ABORTED");
                    txtVendorRef.Text = "";
                    txtVendorRef.Focus();
                    return;
                }
            }
            else
            {
                if (cboMFGCodeVendor.SelectedIndex == -1)
                {
                    Interaction.MsgBox("Vendor is required to save a MFG Code", MsgBoxStyle.Critical, "Save aborted");
                    return;
                }

                if (cboMFGCodeProductType.SelectedIndex == -1 || string.IsNullOrEmpty(cboMFGCodeProductType.Text))
                {
                    Interaction.MsgBox("Product Type is required to save a MFG Code", MsgBoxStyle.Critical, "Save aborted");
                    return;
                }

                if (cboMFGCategory.SelectedIndex == -1 || string.IsNullOrEmpty(cboMFGCategory.Text))
                {
                    Interaction.MsgBox("Parts Category is required to save a MFG Code", MsgBoxStyle.Critical, "Save aborted");
                    return;
                }

                if (cboMFGCodeUOM.SelectedIndex == -1 || string.IsNullOrEmpty(cboMFGCodeUOM.Text))
                {
                    Interaction.MsgBox("Unit of Measure is required to save a MFG Code", MsgBoxStyle.Critical, "Save aborted");
                    return;
                }
            }

            var pConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var pCmd = new System.Data.SqlClient.SqlCommand("", pConn);
            string propsData = null;
            pConn.Open();

            if (VendorRefID == 0)
            {
                pCmd.CommandText = "Select Count(VendorRefID) from VendorRefConfig where CompanyID = @CompanyID and CorporateDivisionID = @CorporateDivisionID";
                pCmd.Parameters.AddWithValue("@CompanyID", cboMFGCodeVendor.Value ?? DBNull.Value);
                pCmd.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value ?? DBNull.Value);
                short iVRefCount = Conversions.ToShort(pCmd.ExecuteScalar());
                if (iVRefCount == 1 && cboOtherDivisions.Items.Count == 0)
                {
                    if (Interaction.MsgBox("There is already a Vendor Ref Config setup for " + cboMFGCodeVendor.Text + ". There should only be one Vendor Ref per vendor. While there may be multiple CAT Codes per vendor, there generally isn't more than one Vendor Ref. Are you sure you want to add this anyway?", MsgBoxStyle.YesNo, "Confirm Mulitple Vendor Ref") == MsgBoxResult.No)
                    {
                        pConn.Close();
                        return;
                    }
                }

                pCmd.CommandText = "Insert VendorRefConfig(VendorRef, CorporateDivisionID, ProductType, PartsCategory, UOM, CompanyID) VALUES(@VendorRef, @CorporateDivisionID, @ProductType, @PartsCategory, @UOM, @CompanyID); Select @@IDENTITY";
                pCmd.Parameters.AddWithValue("@VendorRef", txtVendorRef.Text);
                pCmd.Parameters.AddWithValue("@ProductType", Conversions.ToString(cboMFGCodeProductType.Value) ?? "");
                pCmd.Parameters.AddWithValue("@PartsCategory", Conversions.ToString(cboMFGCategory.Value) ?? "");
                pCmd.Parameters.AddWithValue("@UOM", Conversions.ToString(cboMFGCodeUOM.Value) ?? "");
                VendorRefID = Conversions.ToInteger(pCmd.ExecuteScalar());
            }

            if (!(nupMFGDisc.Value == DBNull.Value))
            {
                propsData = ", MFGDiscount = " + Operators.DivideObject(nupMFGDisc.Value, 100);
            }

            propsData = propsData + ", HideOpts = " + ((int)chkHideOpts.CheckState).ToString();
            if (((Infragistics.Win.UltraWinEditors.StateEditorButton)nupMFGCodeCustDisc.ButtonsRight[0]).Checked)
            {
                propsData = Conversions.ToString(propsData + ", CustomerDiscount = " + Operators.DivideObject(nupMFGCodeCustDisc.Value, 100));
            }
            else
            {
                propsData = propsData + ", CustomerDiscount = Null";
            }

            if (((Infragistics.Win.UltraWinEditors.StateEditorButton)nupMFGCodeMargin.ButtonsRight[0]).Checked)
            {
                propsData = Conversions.ToString(propsData + ", ProfitMargin = " + Operators.DivideObject(nupMFGCodeMargin.Value, 100));
            }
            else
            {
                propsData = propsData + ", ProfitMargin = Null";
            }

            if (((Infragistics.Win.UltraWinEditors.StateEditorButton)nupMFGCodeMarkup.ButtonsRight[0]).Checked)
            {
                propsData = Conversions.ToString(propsData + ", Markup = " + Operators.DivideObject(nupMFGCodeMarkup.Value, 100));
            }
            else
            {
                propsData = propsData + ", Markup = Null";
            }

            pCmd.Parameters.Clear();
            pCmd.Parameters.AddWithValue("@UOM", cboMFGCodeUOM.Text);
            pCmd.Parameters.AddWithValue("@Manufacturer", cboManufacturer.Text);
            pCmd.Parameters.AddWithValue("@ProductLine", cboProductLine.Text);
            pCmd.Parameters.AddWithValue("@ProductType", cboMFGCodeProductType.Text);
            pCmd.Parameters.AddWithValue("@PartsCategory", cboMFGCategory.Text);
            pCmd.Parameters.AddWithValue("@CompanyID", cboMFGCodeVendor.Value ?? DBNull.Value);
            pCmd.Parameters.AddWithValue("@VendorRefID", VendorRefID);
            pCmd.Parameters.AddWithValue("@VendorRef", txtVendorRef.Text);
            pCmd.CommandText = "Update VendorRefConfig Set UOM = @UOM, Manufacturer = @Manufacturer, ProductLine = @ProductLine, ProductType = @ProductType, PartsCategory = @PartsCategory, CompanyID = @CompanyID" + propsData + " where VendorRefID = @VendorRefID";
            pCmd.ExecuteNonQuery();
            if (cboOtherDivisions.Visible && cboOtherDivisions.CheckedItems.Count > 0)
            {
                pCmd.Parameters.AddWithValue("@OtherDivisionID", DBNull.Value);
                for (short i = 0, loopTo = Conversions.ToShort(cboOtherDivisions.ValueList.CheckedItems.Count - 1); i <= loopTo; i++)
                {
                    pCmd.Parameters["@OtherDivisionID"].Value = ((System.Collections.IList)cboOtherDivisions.Value)[i] ?? DBNull.Value;
                    pCmd.CommandText = "select Count(VendorRefID) from VendorRefConfig where VendorRef = RTRIM(@VendorRef) and CorporateDivisionID = @OtherDivisionID";
                    short iVRefCount = Conversions.ToShort(pCmd.ExecuteScalar());
                    if (iVRefCount == 0)
                    {
                        pCmd.CommandText = "Insert VendorRefConfig(VendorRef, CorporateDivisionID) VALUES(@VendorRef, @OtherDivisionID); Select @@IDENTITY";
                        VendorRefID = Conversions.ToInteger(pCmd.ExecuteScalar());
                        pCmd.Parameters["@VendorRefID"].Value = VendorRefID;
                        propsData = null;
                        if (!(nupMFGDisc.Value == DBNull.Value))
                        {
                            propsData = Conversions.ToString(Operators.ConcatenateObject(", MFGDiscount = ", Operators.DivideObject(nupMFGDisc.Value, 100)));
                        }

                        propsData = propsData + ", HideOpts = " + ((int)chkHideOpts.CheckState).ToString();
                        if (((Infragistics.Win.UltraWinEditors.StateEditorButton)nupMFGCodeCustDisc.ButtonsRight[0]).Checked)
                        {
                            propsData = Conversions.ToString(propsData + ", CustomerDiscount = " + Operators.DivideObject(nupMFGCodeCustDisc.Value, 100));
                        }
                        else
                        {
                            propsData = propsData + ", CustomerDiscount = Null";
                        }

                        if (((Infragistics.Win.UltraWinEditors.StateEditorButton)nupMFGCodeMargin.ButtonsRight[0]).Checked)
                        {
                            propsData = Conversions.ToString(propsData + ", ProfitMargin = " + Operators.DivideObject(nupMFGCodeMargin.Value, 100));
                        }
                        else
                        {
                            propsData = propsData + ", ProfitMargin = Null";
                        }

                        if (((Infragistics.Win.UltraWinEditors.StateEditorButton)nupMFGCodeMarkup.ButtonsRight[0]).Checked)
                        {
                            propsData = Conversions.ToString(propsData + ", Markup = " + Operators.DivideObject(nupMFGCodeMarkup.Value, 100));
                        }
                        else
                        {
                            propsData = propsData + ", Markup = Null";
                        }

                        pCmd.CommandText = "Update VendorRefConfig set UOM = @UOM, Manufacturer = @Manufacturer, ProductLine = @ProductLine, ProductType = @ProductType, PartsCategory = @PartsCategory, CompanyID = @CompanyID" + propsData + " where VendorRefID = @VendorRefID";
                        pCmd.ExecuteNonQuery();
                    }
                }
            }

            if (cboMFGCodeVendor.SelectedIndex > -1)
            {
                pCmd.CommandText = "Update MFGCodes set VendorRef = @VendorRef where CompanyID = @CompanyID";
                pCmd.ExecuteNonQuery();
                pCmd.CommandText = "Update ProjectBOMItems set VendorRef = @VendorRef where companyID = @CompanyID";
                pCmd.ExecuteNonQuery();
                pCmd.CommandText = "Update Parts set VendorRef = @VendorRef where CompanyID = @CompanyID";
                pCmd.ExecuteNonQuery();
                pCmd.CommandText = "Update ProjectPurchaseOrderItems set VendorRef = @VendorRef where POID in (select POID from ProjectPurchaseOrders where vendorid = @CompanyID)";
                pCmd.ExecuteNonQuery();
            }

            pConn.Close();
            mPlaceVRefsGrid.DeleteSelectedRows(false);
            UltraButton2.PerformClick();
        }

        private void cboCorporateDivision_SelectionChanged(object sender, EventArgs e)
        {
            if (cboCorporateDivision.SelectedIndex > -1)
            {
                cboOtherDivisions.Items.Clear();
                foreach (var oItem in cboCorporateDivision.ValueList.ValueListItems)
                {
                    if ((oItem.DisplayText ?? "") != (cboCorporateDivision.Text ?? ""))
                    {
                        var item = new Infragistics.Win.ValueListItem(oItem.DataValue, oItem.DisplayText);
                        cboOtherDivisions.ValueList.ValueListItems.Add(item);
                        item.CheckState = CheckState.Checked;
                    }
                }

                if (cboOtherDivisions.Items.Count == 0)
                {
                    cboOtherDivisions.Visible = false;
                    lblOtherDivisions.Visible = false;
                }

                {
                    var partsCategoryCombo = cboMFGCategory;
                    subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref partsCategoryCombo, "Parts Categories");
                    cboMFGCategory = partsCategoryCombo;
                }

                {
                    var productTypeCombo = cboMFGCodeProductType;
                    subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref productTypeCombo, "Product Types");
                    cboMFGCodeProductType = productTypeCombo;
                }

                {
                    var uomCombo = cboMFGCodeUOM;
                    subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref uomCombo, "Units of Measure");
                    cboMFGCodeUOM = uomCombo;
                }

                ReloadMFGCodes();
            }
        }

        private void UltraOptionSet1_ValueChanged(object sender, EventArgs e)
        {
            ReloadVendoRefs();
            Interaction.SaveSetting("mirevik", "Startup", "VRef", Conversions.ToString(UltraOptionSet1.CheckedItem.DataValue));
        }

        private void ctlVendorRefByVendor_Load(object sender, EventArgs e)
        {
            UltraOptionSet1.Value = Interaction.GetSetting("mirevik", "Startup", "VRef", "ProjectSpec");
            ReloadVendoRefs();
            UltraOptionSet1.ValueChanged += UltraOptionSet1_ValueChanged;
        }

        private void UltraTabControl1_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            if (e.Tab.Text == "Create New")
            {
                ReloadVendoRefs();
            }
            else
            {
                ReloadMFGCodes();
            }
        }

        private void UltraButton3_Click(object sender, EventArgs e)
        {
            if (VendorRefID > 0)
            {
                var pCmd = new System.Data.SqlClient.SqlCommand();
                pCmd.CommandText = "Delete from VendorRefConfig where VendorRefID = @VendorRefID";
                pCmd.Parameters.AddWithValue("@VendorRefID", VendorRefID);
                subs.PerformUpdateQry(pCmd);
                ReloadMFGCodes();
                ReloadVendoRefs();
                txtVendorRef.Text = "";
            }
        }

        private void MFGCodeGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            if (MFGCodeGrid.Selected.Rows.Count > 0)
            {
                if (!MFGCodeGrid.Selected.Rows[0].IsDataRow)
                    return;
                var pConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var pCmd = new System.Data.SqlClient.SqlCommand("", pConn);
                pConn.Open();
                if (MFGCodeGrid.ActiveRow.Band.Key == "VRef")
                {
                    pCmd.CommandText = "Select * from VendorRefConfigView where VendorRefID = @VendorRefID";
                    pCmd.Parameters.AddWithValue("@VendorRefID", MFGCodeGrid.Selected.Rows[0].Cells["VendorRefID"].Value ?? DBNull.Value);
                    var pRead = pCmd.ExecuteReader();
                    if (pRead.Read())
                    {
                        VendorRefID = Conversions.ToInteger(pRead["VendorRefID"]);
                        cboMFGCodeVendor.Value = pRead["VendorID"];
                        txtVendorRef.Text = Conversions.ToString(pRead["VendorRef"]);
                        cboMFGCodeUOM.Text = Conversions.ToString(Operators.ConcatenateObject(pRead["UOM"], ""));
                        if (!(pRead["HideOpts"] == DBNull.Value))
                        {
                            chkHideOpts.CheckState = (CheckState)Conversions.ToInteger(pRead["HideOpts"]);
                        }
                        else
                        {
                            chkHideOpts.CheckState = CheckState.Unchecked;
                        }

                        cboMFGCodeProductType.Text = Conversions.ToString(Operators.ConcatenateObject(pRead["ProductType"], ""));
                        cboMFGCategory.Text = Conversions.ToString(Operators.ConcatenateObject(pRead["PartsCategory"], ""));
                        cboProductLine.Text = Conversions.ToString(Operators.ConcatenateObject(pRead["ProductLine"], ""));
                        cboManufacturer.Text = Conversions.ToString(Operators.ConcatenateObject(pRead["Manufacturer"], ""));
                        nupMFGDisc.Value = pRead["MFGDiscount"] == DBNull.Value ? DBNull.Value : Operators.MultiplyObject(pRead["MFGDiscount"], 100);
                        currentMFGAccountRow = null;
                        if (!(pRead["ProfitMargin"] == DBNull.Value))
                        {
                            nupMFGCodeMargin.Value = Operators.MultiplyObject(pRead["ProfitMargin"], 100);
                            ((Infragistics.Win.UltraWinEditors.StateEditorButton)nupMFGCodeMargin.ButtonsRight[0]).Checked = true;
                        }
                        else
                        {
                            nupMFGCodeMargin.Value = DBNull.Value;
                            ((Infragistics.Win.UltraWinEditors.StateEditorButton)nupMFGCodeMargin.ButtonsRight[0]).Checked = false;
                        }

                        if (!(pRead["CustomerDiscount"] == DBNull.Value))
                        {
                            nupMFGCodeCustDisc.Value = Operators.MultiplyObject(pRead["CustomerDiscount"], 100);
                            ((Infragistics.Win.UltraWinEditors.StateEditorButton)nupMFGCodeCustDisc.ButtonsRight[0]).Checked = true;
                        }
                        else
                        {
                            nupMFGCodeCustDisc.Value = DBNull.Value;
                            ((Infragistics.Win.UltraWinEditors.StateEditorButton)nupMFGCodeCustDisc.ButtonsRight[0]).Checked = false;
                        }

                        if (!(pRead["Markup"] == DBNull.Value))
                        {
                            nupMFGCodeMarkup.Value = Operators.MultiplyObject(pRead["Markup"], 100);
                            ((Infragistics.Win.UltraWinEditors.StateEditorButton)nupMFGCodeMarkup.ButtonsRight[0]).Checked = true;
                        }
                        else
                        {
                            nupMFGCodeMarkup.Value = DBNull.Value;
                            ((Infragistics.Win.UltraWinEditors.StateEditorButton)nupMFGCodeMarkup.ButtonsRight[0]).Checked = false;
                        }
                    }

                    pRead.Close();
                }

                pConn.Close();
            }
        }
    }
}
