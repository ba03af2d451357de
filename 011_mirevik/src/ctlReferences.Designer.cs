namespace mirevik
{
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinTabs;
    using Infragistics.Win.UltraWinToolTip;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Layout;

    [DesignerGenerated()]
    public partial class ctlReferences : UserControl
    {

        //UserControl overrides dispose to clean up the component list.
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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem31 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem32 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem33 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem34 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem35 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem36 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem37 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem38 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem39 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem40 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem41 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem42 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlResults = new System.Windows.Forms.Panel();
            this.UltraSplitter4 = new Infragistics.Win.Misc.UltraSplitter();
            this.pnlCriteria = new System.Windows.Forms.Panel();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            this.UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.cboMarketType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboMarketType.SelectionChanged += new System.EventHandler(this.cboMarketType_SelectionChanged);
            this.UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.cboCompanyType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboCompanyType.SelectionChanged += new System.EventHandler(this.cboCompanyType_SelectionChanged);
            this.pnlOverallCriteria = new System.Windows.Forms.Panel();
            this.cboOverLogic = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboOverLogic.SelectionChanged += new System.EventHandler(this.cboOverLogic_SelectionChanged);
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlSalesCriteria = new System.Windows.Forms.Panel();
            this.cboSalesLogic = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboSalesLogic.SelectionChanged += new System.EventHandler(this.cboSalesLogic_SelectionChanged);
            this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlInstallCriteria = new System.Windows.Forms.Panel();
            this.cboInstallLogic = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboInstallLogic.SelectionChanged += new System.EventHandler(this.cboInstallLogic_SelectionChanged);
            this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cboProductLine = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboProductLine.SelectionChanged += new System.EventHandler(this.cboProductLine_SelectionChanged);
            this.Button2 = new Infragistics.Win.Misc.UltraButton();
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            this.Button1 = new Infragistics.Win.Misc.UltraButton();
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            this.chkShowAll = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowAll.CheckedChanged += new System.EventHandler(this.chkShowAll_CheckedChanged);
            this.chkAllowsVisit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAllowsVisit.CheckedChanged += new System.EventHandler(this.chkAllowsVisit_CheckedChanged);
            this.chkHasPicture = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkHasPicture.CheckedChanged += new System.EventHandler(this.chkHasPicture_CheckedChanged);
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cboVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboVendor.SelectionChanged += new System.EventHandler(this.cboVendor_SelectionChanged);
            this.Manufacturer = new Infragistics.Win.Misc.UltraLabel();
            this.cboManufacturer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboManufacturer.SelectionChanged += new System.EventHandler(this.cboManufacturer_SelectionChanged);
            this.optImpCompleted = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.optImpCompleted.ValueChanged += new System.EventHandler(this.optImpCompleted_ValueChanged);
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.optFinalinvoice = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.optFinalinvoice.ValueChanged += new System.EventHandler(this.optFinalinvoice_ValueChanged);
            this.UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cboProjectType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboProjectType.SelectionChanged += new System.EventHandler(this.cboProjectType_SelectionChanged);
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cboCorporateDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboCorporateDivision.SelectionChanged += new System.EventHandler(this.cboCorporateDivision_SelectionChanged);
            this.lblDivision = new Infragistics.Win.Misc.UltraLabel();
            this.cboOrderType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboOrderType.SelectionChanged += new System.EventHandler(this.cboOrderType_SelectionChanged);
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.cboContractType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboContractType.SelectionChanged += new System.EventHandler(this.cboContractType_SelectionChanged);
            this.UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.Panel5 = new System.Windows.Forms.Panel();
            this.UltraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraSplitter3 = new Infragistics.Win.Misc.UltraSplitter();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.btnPrint = new Infragistics.Win.Misc.UltraButton();
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.lblDesription = new Infragistics.Win.Misc.UltraLabel();
            this.lblRefernceText = new Infragistics.Win.Misc.UltraLabel();
            this.lblImplementationCompetedOn = new Infragistics.Win.Misc.UltraLabel();
            this.lblProductLines = new Infragistics.Win.Misc.UltraLabel();
            this.lblProjectName = new Infragistics.Win.Misc.UltraLabel();
            this.pnlOverallRating = new System.Windows.Forms.Panel();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlSalesRating = new System.Windows.Forms.Panel();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlInstallationRating = new System.Windows.Forms.Panel();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSalesperson = new Infragistics.Win.Misc.UltraLabel();
            this.lblSalePrice = new Infragistics.Win.Misc.UltraLabel();
            this.lblInvoicedOn = new Infragistics.Win.Misc.UltraLabel();
            this.lblCrossStreets = new Infragistics.Win.Misc.UltraLabel();
            this.lblAddress = new Infragistics.Win.Misc.UltraLabel();
            this.lblReferenceContact = new Infragistics.Win.Misc.UltraLabel();
            this.lblCustomer = new Infragistics.Win.Misc.UltraLabel();
            this.UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.UltraTabPageControl1.SuspendLayout();
            this.pnlCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarketType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompanyType)).BeginInit();
            this.pnlOverallCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboOverLogic)).BeginInit();
            this.pnlSalesCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesLogic)).BeginInit();
            this.pnlInstallCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallLogic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowsVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optImpCompleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optFinalinvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorporateDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContractType)).BeginInit();
            this.UltraTabPageControl2.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.Panel5.SuspendLayout();
            this.Panel4.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.pnlOverallRating.SuspendLayout();
            this.pnlSalesRating.SuspendLayout();
            this.pnlInstallationRating.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTabControl1)).BeginInit();
            this.UltraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraTabPageControl1
            // 
            this.UltraTabPageControl1.Controls.Add(this.pnlResults);
            this.UltraTabPageControl1.Controls.Add(this.UltraSplitter4);
            this.UltraTabPageControl1.Controls.Add(this.pnlCriteria);
            this.UltraTabPageControl1.Location = new System.Drawing.Point(1, 1);
            this.UltraTabPageControl1.Name = "UltraTabPageControl1";
            this.UltraTabPageControl1.Size = new System.Drawing.Size(775, 507);
            // 
            // pnlResults
            // 
            this.pnlResults.AccessibleDescription = "";
            this.pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResults.Location = new System.Drawing.Point(0, 318);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(775, 189);
            this.pnlResults.TabIndex = 2;
            // 
            // UltraSplitter4
            // 
            this.UltraSplitter4.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter4.Dock = System.Windows.Forms.DockStyle.Top;
            this.UltraSplitter4.Location = new System.Drawing.Point(0, 312);
            this.UltraSplitter4.Name = "UltraSplitter4";
            this.UltraSplitter4.RestoreExtent = 225;
            this.UltraSplitter4.Size = new System.Drawing.Size(775, 6);
            this.UltraSplitter4.TabIndex = 3;
            // 
            // pnlCriteria
            // 
            this.pnlCriteria.AutoScroll = true;
            this.pnlCriteria.Controls.Add(this.UltraButton1);
            this.pnlCriteria.Controls.Add(this.UltraLabel17);
            this.pnlCriteria.Controls.Add(this.cboMarketType);
            this.pnlCriteria.Controls.Add(this.UltraLabel18);
            this.pnlCriteria.Controls.Add(this.cboCompanyType);
            this.pnlCriteria.Controls.Add(this.pnlOverallCriteria);
            this.pnlCriteria.Controls.Add(this.pnlSalesCriteria);
            this.pnlCriteria.Controls.Add(this.pnlInstallCriteria);
            this.pnlCriteria.Controls.Add(this.UltraLabel6);
            this.pnlCriteria.Controls.Add(this.cboProductLine);
            this.pnlCriteria.Controls.Add(this.Button2);
            this.pnlCriteria.Controls.Add(this.Button1);
            this.pnlCriteria.Controls.Add(this.chkShowAll);
            this.pnlCriteria.Controls.Add(this.chkAllowsVisit);
            this.pnlCriteria.Controls.Add(this.chkHasPicture);
            this.pnlCriteria.Controls.Add(this.UltraLabel5);
            this.pnlCriteria.Controls.Add(this.cboVendor);
            this.pnlCriteria.Controls.Add(this.Manufacturer);
            this.pnlCriteria.Controls.Add(this.cboManufacturer);
            this.pnlCriteria.Controls.Add(this.optImpCompleted);
            this.pnlCriteria.Controls.Add(this.UltraLabel4);
            this.pnlCriteria.Controls.Add(this.optFinalinvoice);
            this.pnlCriteria.Controls.Add(this.UltraLabel20);
            this.pnlCriteria.Controls.Add(this.UltraLabel1);
            this.pnlCriteria.Controls.Add(this.cboProjectType);
            this.pnlCriteria.Controls.Add(this.UltraLabel3);
            this.pnlCriteria.Controls.Add(this.cboCorporateDivision);
            this.pnlCriteria.Controls.Add(this.lblDivision);
            this.pnlCriteria.Controls.Add(this.cboOrderType);
            this.pnlCriteria.Controls.Add(this.UltraLabel2);
            this.pnlCriteria.Controls.Add(this.cboContractType);
            this.pnlCriteria.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCriteria.Location = new System.Drawing.Point(0, 0);
            this.pnlCriteria.Name = "pnlCriteria";
            this.pnlCriteria.Size = new System.Drawing.Size(775, 312);
            this.pnlCriteria.TabIndex = 0;
            // 
            // UltraButton1
            // 
            this.UltraButton1.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.UltraButton1.Location = new System.Drawing.Point(408, 283);
            this.UltraButton1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.Size = new System.Drawing.Size(151, 22);
            this.UltraButton1.TabIndex = 608;
            this.UltraButton1.Text = "Print Selected Record(s)";
            // 
            // UltraLabel17
            // 
            this.UltraLabel17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel17.Location = new System.Drawing.Point(8, 33);
            this.UltraLabel17.Name = "UltraLabel17";
            this.UltraLabel17.Size = new System.Drawing.Size(108, 15);
            this.UltraLabel17.TabIndex = 607;
            this.UltraLabel17.Text = "Market Type";
            // 
            // cboMarketType
            // 
            this.cboMarketType.AutoSize = false;
            appearance1.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboMarketType.ButtonAppearance = appearance1;
            this.cboMarketType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboMarketType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboMarketType.Enabled = false;
            this.cboMarketType.Location = new System.Drawing.Point(141, 29);
            this.cboMarketType.Name = "cboMarketType";
            this.cboMarketType.Size = new System.Drawing.Size(198, 20);
            this.cboMarketType.TabIndex = 606;
            // 
            // UltraLabel18
            // 
            this.UltraLabel18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel18.Location = new System.Drawing.Point(8, 56);
            this.UltraLabel18.Name = "UltraLabel18";
            this.UltraLabel18.Size = new System.Drawing.Size(108, 15);
            this.UltraLabel18.TabIndex = 605;
            this.UltraLabel18.Text = "Company Type";
            // 
            // cboCompanyType
            // 
            this.cboCompanyType.AutoSize = false;
            appearance2.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboCompanyType.ButtonAppearance = appearance2;
            this.cboCompanyType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboCompanyType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboCompanyType.Enabled = false;
            this.cboCompanyType.Location = new System.Drawing.Point(141, 52);
            this.cboCompanyType.Name = "cboCompanyType";
            this.cboCompanyType.Size = new System.Drawing.Size(198, 20);
            this.cboCompanyType.TabIndex = 604;
            // 
            // pnlOverallCriteria
            // 
            this.pnlOverallCriteria.Controls.Add(this.cboOverLogic);
            this.pnlOverallCriteria.Controls.Add(this.UltraLabel11);
            this.pnlOverallCriteria.Location = new System.Drawing.Point(362, 241);
            this.pnlOverallCriteria.Name = "pnlOverallCriteria";
            this.pnlOverallCriteria.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnlOverallCriteria.Size = new System.Drawing.Size(296, 25);
            this.pnlOverallCriteria.TabIndex = 600;
            // 
            // cboOverLogic
            // 
            this.cboOverLogic.AutoSize = false;
            appearance3.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboOverLogic.ButtonAppearance = appearance3;
            this.cboOverLogic.Dock = System.Windows.Forms.DockStyle.Left;
            this.cboOverLogic.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboOverLogic.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "";
            valueListItem2.DataValue = "<";
            valueListItem2.DisplayText = "";
            valueListItem3.DataValue = "<=";
            valueListItem3.DisplayText = "";
            valueListItem4.DataValue = "=";
            valueListItem4.DisplayText = "";
            valueListItem5.DataValue = ">=";
            valueListItem5.DisplayText = "";
            valueListItem6.DataValue = ">";
            this.cboOverLogic.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem1, valueListItem2, valueListItem3, valueListItem4, valueListItem5, valueListItem6 });
            this.cboOverLogic.Location = new System.Drawing.Point(94, 3);
            this.cboOverLogic.Name = "cboOverLogic";
            this.cboOverLogic.Size = new System.Drawing.Size(74, 19);
            this.cboOverLogic.TabIndex = 338;
            // 
            // UltraLabel11
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.UltraLabel11.Appearance = appearance4;
            this.UltraLabel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.UltraLabel11.Location = new System.Drawing.Point(0, 3);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(94, 19);
            this.UltraLabel11.TabIndex = 1;
            this.UltraLabel11.Text = "Overall Rating";
            // 
            // pnlSalesCriteria
            // 
            this.pnlSalesCriteria.Controls.Add(this.cboSalesLogic);
            this.pnlSalesCriteria.Controls.Add(this.UltraLabel12);
            this.pnlSalesCriteria.Location = new System.Drawing.Point(362, 216);
            this.pnlSalesCriteria.Name = "pnlSalesCriteria";
            this.pnlSalesCriteria.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnlSalesCriteria.Size = new System.Drawing.Size(296, 25);
            this.pnlSalesCriteria.TabIndex = 599;
            // 
            // cboSalesLogic
            // 
            this.cboSalesLogic.AutoSize = false;
            appearance5.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboSalesLogic.ButtonAppearance = appearance5;
            this.cboSalesLogic.Dock = System.Windows.Forms.DockStyle.Left;
            this.cboSalesLogic.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboSalesLogic.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem7.DataValue = "";
            valueListItem8.DataValue = "<";
            valueListItem8.DisplayText = "";
            valueListItem9.DataValue = "<=";
            valueListItem9.DisplayText = "";
            valueListItem10.DataValue = "=";
            valueListItem10.DisplayText = "";
            valueListItem11.DataValue = ">=";
            valueListItem11.DisplayText = "";
            valueListItem12.DataValue = ">";
            this.cboSalesLogic.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem7, valueListItem8, valueListItem9, valueListItem10, valueListItem11, valueListItem12 });
            this.cboSalesLogic.Location = new System.Drawing.Point(94, 3);
            this.cboSalesLogic.Name = "cboSalesLogic";
            this.cboSalesLogic.Size = new System.Drawing.Size(74, 19);
            this.cboSalesLogic.TabIndex = 337;
            // 
            // UltraLabel12
            // 
            appearance6.TextVAlignAsString = "Middle";
            this.UltraLabel12.Appearance = appearance6;
            this.UltraLabel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.UltraLabel12.Location = new System.Drawing.Point(0, 3);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(94, 19);
            this.UltraLabel12.TabIndex = 1;
            this.UltraLabel12.Text = "Sales Rating";
            // 
            // pnlInstallCriteria
            // 
            this.pnlInstallCriteria.Controls.Add(this.cboInstallLogic);
            this.pnlInstallCriteria.Controls.Add(this.UltraLabel13);
            this.pnlInstallCriteria.Location = new System.Drawing.Point(362, 191);
            this.pnlInstallCriteria.Name = "pnlInstallCriteria";
            this.pnlInstallCriteria.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnlInstallCriteria.Size = new System.Drawing.Size(296, 25);
            this.pnlInstallCriteria.TabIndex = 598;
            // 
            // cboInstallLogic
            // 
            this.cboInstallLogic.AutoSize = false;
            appearance7.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboInstallLogic.ButtonAppearance = appearance7;
            this.cboInstallLogic.Dock = System.Windows.Forms.DockStyle.Left;
            this.cboInstallLogic.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboInstallLogic.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem13.DataValue = "";
            valueListItem14.DataValue = "<";
            valueListItem14.DisplayText = "";
            valueListItem15.DataValue = "<=";
            valueListItem15.DisplayText = "";
            valueListItem16.DataValue = "=";
            valueListItem16.DisplayText = "";
            valueListItem17.DataValue = ">=";
            valueListItem17.DisplayText = "";
            valueListItem18.DataValue = ">";
            this.cboInstallLogic.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem13, valueListItem14, valueListItem15, valueListItem16, valueListItem17, valueListItem18 });
            this.cboInstallLogic.Location = new System.Drawing.Point(94, 3);
            this.cboInstallLogic.Name = "cboInstallLogic";
            this.cboInstallLogic.Size = new System.Drawing.Size(74, 19);
            this.cboInstallLogic.TabIndex = 336;
            // 
            // UltraLabel13
            // 
            appearance8.TextVAlignAsString = "Middle";
            this.UltraLabel13.Appearance = appearance8;
            this.UltraLabel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.UltraLabel13.Location = new System.Drawing.Point(0, 3);
            this.UltraLabel13.Name = "UltraLabel13";
            this.UltraLabel13.Size = new System.Drawing.Size(94, 19);
            this.UltraLabel13.TabIndex = 0;
            this.UltraLabel13.Text = "Install Rating";
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel6.Location = new System.Drawing.Point(8, 194);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(88, 15);
            this.UltraLabel6.TabIndex = 597;
            this.UltraLabel6.Text = "Product Line";
            // 
            // cboProductLine
            // 
            this.cboProductLine.AutoSize = false;
            appearance9.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboProductLine.ButtonAppearance = appearance9;
            this.cboProductLine.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboProductLine.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboProductLine.Location = new System.Drawing.Point(141, 190);
            this.cboProductLine.Name = "cboProductLine";
            this.cboProductLine.Size = new System.Drawing.Size(198, 20);
            this.cboProductLine.TabIndex = 596;
            // 
            // Button2
            // 
            this.Button2.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.Button2.Location = new System.Drawing.Point(567, 283);
            this.Button2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(87, 22);
            this.Button2.TabIndex = 595;
            this.Button2.Text = "Clear Criteria";
            // 
            // Button1
            // 
            this.Button1.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.Button1.Location = new System.Drawing.Point(660, 283);
            this.Button1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(80, 22);
            this.Button1.TabIndex = 594;
            this.Button1.Text = "Run Query";
            // 
            // chkShowAll
            // 
            this.chkShowAll.Location = new System.Drawing.Point(145, 256);
            this.chkShowAll.Name = "chkShowAll";
            this.chkShowAll.Size = new System.Drawing.Size(211, 20);
            this.chkShowAll.TabIndex = 593;
            this.chkShowAll.Text = "Include Non-References";
            // 
            // chkAllowsVisit
            // 
            this.chkAllowsVisit.Location = new System.Drawing.Point(145, 236);
            this.chkAllowsVisit.Name = "chkAllowsVisit";
            this.chkAllowsVisit.Size = new System.Drawing.Size(103, 20);
            this.chkAllowsVisit.TabIndex = 592;
            this.chkAllowsVisit.Text = "Allows Visit";
            // 
            // chkHasPicture
            // 
            this.chkHasPicture.Location = new System.Drawing.Point(145, 216);
            this.chkHasPicture.Name = "chkHasPicture";
            this.chkHasPicture.Size = new System.Drawing.Size(167, 20);
            this.chkHasPicture.TabIndex = 591;
            this.chkHasPicture.Text = "Has Main Picture";
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel5.Location = new System.Drawing.Point(8, 148);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(75, 15);
            this.UltraLabel5.TabIndex = 589;
            this.UltraLabel5.Text = "Vendor";
            // 
            // cboVendor
            // 
            this.cboVendor.AutoSize = false;
            appearance10.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboVendor.ButtonAppearance = appearance10;
            this.cboVendor.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboVendor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboVendor.Location = new System.Drawing.Point(141, 144);
            this.cboVendor.Name = "cboVendor";
            this.cboVendor.Size = new System.Drawing.Size(198, 20);
            this.cboVendor.TabIndex = 587;
            // 
            // Manufacturer
            // 
            this.Manufacturer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Manufacturer.Location = new System.Drawing.Point(8, 171);
            this.Manufacturer.Name = "Manufacturer";
            this.Manufacturer.Size = new System.Drawing.Size(88, 15);
            this.Manufacturer.TabIndex = 590;
            this.Manufacturer.Text = "Manufacturer";
            // 
            // cboManufacturer
            // 
            this.cboManufacturer.AutoSize = false;
            appearance11.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboManufacturer.ButtonAppearance = appearance11;
            this.cboManufacturer.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboManufacturer.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboManufacturer.Location = new System.Drawing.Point(141, 167);
            this.cboManufacturer.Name = "cboManufacturer";
            this.cboManufacturer.Size = new System.Drawing.Size(198, 20);
            this.cboManufacturer.TabIndex = 588;
            // 
            // optImpCompleted
            // 
            appearance12.ForeColor = System.Drawing.Color.FromArgb(((int)195), ((int)195), ((int)195));
            this.optImpCompleted.Appearance = appearance12;
            this.optImpCompleted.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem19.DataValue = "Today";
            valueListItem19.DisplayText = "Today";
            valueListItem20.DataValue = "Yesterday";
            valueListItem21.DataValue = "ThisWeek";
            valueListItem21.DisplayText = "This Week";
            valueListItem22.DataValue = "LastWeek";
            valueListItem22.DisplayText = "Last Week";
            valueListItem23.DataValue = "ThisMonth";
            valueListItem23.DisplayText = "This Month";
            valueListItem24.DataValue = "LastMonth";
            valueListItem24.DisplayText = "Last Month";
            valueListItem25.DataValue = "ThisQuarter";
            valueListItem25.DisplayText = "This Quarter";
            valueListItem26.DataValue = "LastQuarter";
            valueListItem26.DisplayText = "Last Quarter";
            valueListItem27.DataValue = "ThisYear";
            valueListItem27.DisplayText = "This Year";
            valueListItem28.DataValue = "LastYear";
            valueListItem28.DisplayText = "Last Year";
            valueListItem29.DataValue = "Last2Years";
            valueListItem29.DisplayText = "Last 2 years";
            valueListItem30.DataValue = "AnyTime";
            valueListItem30.DisplayText = "Any Time";
            this.optImpCompleted.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem19, valueListItem20, valueListItem21, valueListItem22, valueListItem23, valueListItem24, valueListItem25, valueListItem26, valueListItem27, valueListItem28, valueListItem29, valueListItem30 });
            this.optImpCompleted.ItemSpacingHorizontal = 14;
            this.optImpCompleted.ItemSpacingVertical = 6;
            this.optImpCompleted.Location = new System.Drawing.Point(456, 101);
            this.optImpCompleted.Name = "optImpCompleted";
            this.optImpCompleted.Size = new System.Drawing.Size(298, 88);
            this.optImpCompleted.TabIndex = 586;
            this.optImpCompleted.TextIndentation = 4;
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(362, 104);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(84, 14);
            this.UltraLabel4.TabIndex = 585;
            this.UltraLabel4.Text = "Imp. Completed";
            // 
            // optFinalinvoice
            // 
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)195), ((int)195), ((int)195));
            this.optFinalinvoice.Appearance = appearance13;
            this.optFinalinvoice.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem31.DataValue = "Today";
            valueListItem31.DisplayText = "Today";
            valueListItem32.DataValue = "Yesterday";
            valueListItem33.DataValue = "ThisWeek";
            valueListItem33.DisplayText = "This Week";
            valueListItem34.DataValue = "LastWeek";
            valueListItem34.DisplayText = "Last Week";
            valueListItem35.DataValue = "ThisMonth";
            valueListItem35.DisplayText = "This Month";
            valueListItem36.DataValue = "LastMonth";
            valueListItem36.DisplayText = "Last Month";
            valueListItem37.DataValue = "ThisQuarter";
            valueListItem37.DisplayText = "This Quarter";
            valueListItem38.DataValue = "LastQuarter";
            valueListItem38.DisplayText = "Last Quarter";
            valueListItem39.DataValue = "ThisYear";
            valueListItem39.DisplayText = "This Year";
            valueListItem40.DataValue = "LastYear";
            valueListItem40.DisplayText = "Last Year";
            valueListItem41.DataValue = "Last2Years";
            valueListItem41.DisplayText = "Last 2 years";
            valueListItem42.DataValue = "AnyTime";
            valueListItem42.DisplayText = "Any Time";
            this.optFinalinvoice.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem31, valueListItem32, valueListItem33, valueListItem34, valueListItem35, valueListItem36, valueListItem37, valueListItem38, valueListItem39, valueListItem40, valueListItem41, valueListItem42 });
            this.optFinalinvoice.ItemSpacingHorizontal = 14;
            this.optFinalinvoice.ItemSpacingVertical = 6;
            this.optFinalinvoice.Location = new System.Drawing.Point(456, 8);
            this.optFinalinvoice.Name = "optFinalinvoice";
            this.optFinalinvoice.Size = new System.Drawing.Size(298, 88);
            this.optFinalinvoice.TabIndex = 584;
            this.optFinalinvoice.TextIndentation = 4;
            // 
            // UltraLabel20
            // 
            this.UltraLabel20.AutoSize = true;
            this.UltraLabel20.Location = new System.Drawing.Point(362, 11);
            this.UltraLabel20.Name = "UltraLabel20";
            this.UltraLabel20.Size = new System.Drawing.Size(68, 14);
            this.UltraLabel20.TabIndex = 583;
            this.UltraLabel20.Text = "Final Invoice";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel1.Location = new System.Drawing.Point(8, 79);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(108, 15);
            this.UltraLabel1.TabIndex = 336;
            this.UltraLabel1.Text = "Project Type";
            // 
            // cboProjectType
            // 
            this.cboProjectType.AutoSize = false;
            appearance14.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboProjectType.ButtonAppearance = appearance14;
            this.cboProjectType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboProjectType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboProjectType.Enabled = false;
            this.cboProjectType.Location = new System.Drawing.Point(141, 75);
            this.cboProjectType.Name = "cboProjectType";
            this.cboProjectType.Size = new System.Drawing.Size(198, 20);
            this.cboProjectType.TabIndex = 334;
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel3.Location = new System.Drawing.Point(8, 9);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(122, 15);
            this.UltraLabel3.TabIndex = 337;
            this.UltraLabel3.Text = "Corporate Division";
            // 
            // cboCorporateDivision
            // 
            this.cboCorporateDivision.AutoSize = false;
            appearance15.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboCorporateDivision.ButtonAppearance = appearance15;
            this.cboCorporateDivision.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboCorporateDivision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboCorporateDivision.Location = new System.Drawing.Point(141, 6);
            this.cboCorporateDivision.Name = "cboCorporateDivision";
            this.cboCorporateDivision.Size = new System.Drawing.Size(198, 20);
            this.cboCorporateDivision.TabIndex = 335;
            // 
            // lblDivision
            // 
            this.lblDivision.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDivision.Location = new System.Drawing.Point(8, 102);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(108, 15);
            this.lblDivision.TabIndex = 332;
            this.lblDivision.Text = "Order Type";
            // 
            // cboOrderType
            // 
            this.cboOrderType.AutoSize = false;
            appearance16.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboOrderType.ButtonAppearance = appearance16;
            this.cboOrderType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboOrderType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboOrderType.Enabled = false;
            this.cboOrderType.Location = new System.Drawing.Point(141, 98);
            this.cboOrderType.Name = "cboOrderType";
            this.cboOrderType.Size = new System.Drawing.Size(198, 20);
            this.cboOrderType.TabIndex = 330;
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraLabel2.Location = new System.Drawing.Point(8, 125);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(121, 15);
            this.UltraLabel2.TabIndex = 333;
            this.UltraLabel2.Text = "Contract Type";
            // 
            // cboContractType
            // 
            this.cboContractType.AutoSize = false;
            appearance17.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this.cboContractType.ButtonAppearance = appearance17;
            this.cboContractType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this.cboContractType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboContractType.Enabled = false;
            this.cboContractType.Location = new System.Drawing.Point(141, 121);
            this.cboContractType.Name = "cboContractType";
            this.cboContractType.Size = new System.Drawing.Size(198, 20);
            this.cboContractType.TabIndex = 331;
            // 
            // UltraTabPageControl2
            // 
            this.UltraTabPageControl2.Controls.Add(this.pnlDetails);
            this.UltraTabPageControl2.Enabled = false;
            this.UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl2.Name = "UltraTabPageControl2";
            this.UltraTabPageControl2.Size = new System.Drawing.Size(775, 507);
            // 
            // pnlDetails
            // 
            this.pnlDetails.AccessibleDescription = "";
            this.pnlDetails.Controls.Add(this.Panel2);
            this.pnlDetails.Controls.Add(this.UltraSplitter2);
            this.pnlDetails.Controls.Add(this.Panel1);
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(775, 507);
            this.pnlDetails.TabIndex = 3;
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.Panel5);
            this.Panel2.Controls.Add(this.UltraSplitter3);
            this.Panel2.Controls.Add(this.Panel4);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(775, 306);
            this.Panel2.TabIndex = 4;
            // 
            // Panel5
            // 
            this.Panel5.Controls.Add(this.UltraPictureBox1);
            this.Panel5.Controls.Add(this.UltraLabel7);
            this.Panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel5.Location = new System.Drawing.Point(332, 0);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(443, 306);
            this.Panel5.TabIndex = 14;
            // 
            // UltraPictureBox1
            // 
            this.UltraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.UltraPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraPictureBox1.Location = new System.Drawing.Point(0, 16);
            this.UltraPictureBox1.Name = "UltraPictureBox1";
            this.UltraPictureBox1.Size = new System.Drawing.Size(443, 290);
            this.UltraPictureBox1.TabIndex = 0;
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.UltraLabel7.Location = new System.Drawing.Point(0, 0);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(443, 16);
            this.UltraLabel7.TabIndex = 1;
            this.UltraLabel7.Text = "Main Picture";
            // 
            // UltraSplitter3
            // 
            this.UltraSplitter3.Location = new System.Drawing.Point(326, 0);
            this.UltraSplitter3.Name = "UltraSplitter3";
            this.UltraSplitter3.RestoreExtent = 0;
            this.UltraSplitter3.Size = new System.Drawing.Size(6, 306);
            this.UltraSplitter3.TabIndex = 12;
            // 
            // Panel4
            // 
            this.Panel4.AutoScroll = true;
            this.Panel4.Controls.Add(this.Panel3);
            this.Panel4.Controls.Add(this.lblDesription);
            this.Panel4.Controls.Add(this.lblRefernceText);
            this.Panel4.Controls.Add(this.lblImplementationCompetedOn);
            this.Panel4.Controls.Add(this.lblProductLines);
            this.Panel4.Controls.Add(this.lblProjectName);
            this.Panel4.Controls.Add(this.pnlOverallRating);
            this.Panel4.Controls.Add(this.pnlSalesRating);
            this.Panel4.Controls.Add(this.pnlInstallationRating);
            this.Panel4.Controls.Add(this.lblSalesperson);
            this.Panel4.Controls.Add(this.lblSalePrice);
            this.Panel4.Controls.Add(this.lblInvoicedOn);
            this.Panel4.Controls.Add(this.lblCrossStreets);
            this.Panel4.Controls.Add(this.lblAddress);
            this.Panel4.Controls.Add(this.lblReferenceContact);
            this.Panel4.Controls.Add(this.lblCustomer);
            this.Panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.Panel4.Location = new System.Drawing.Point(0, 0);
            this.Panel4.Name = "Panel4";
            this.Panel4.Padding = new System.Windows.Forms.Padding(4, 2, 2, 0);
            this.Panel4.Size = new System.Drawing.Size(326, 306);
            this.Panel4.TabIndex = 11;
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.btnPrint);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel3.Location = new System.Drawing.Point(4, 227);
            this.Panel3.Name = "Panel3";
            this.Panel3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.Panel3.Size = new System.Drawing.Size(320, 29);
            this.Panel3.TabIndex = 18;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(168, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(149, 23);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "Print Portfolio Sheet";
            // 
            // lblDesription
            // 
            appearance18.FontData.Name = "Calibri";
            appearance18.FontData.SizeInPoints = 12F;
            appearance18.TextHAlignAsString = "Left";
            appearance18.TextVAlignAsString = "Top";
            this.lblDesription.Appearance = appearance18;
            this.lblDesription.AutoSize = true;
            this.lblDesription.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDesription.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesription.Location = new System.Drawing.Point(4, 219);
            this.lblDesription.Name = "lblDesription";
            this.lblDesription.Padding = new System.Drawing.Size(0, 4);
            this.lblDesription.Size = new System.Drawing.Size(320, 8);
            this.lblDesription.TabIndex = 20;
            // 
            // lblRefernceText
            // 
            appearance19.FontData.BoldAsString = "True";
            appearance19.FontData.Name = "Calibri";
            appearance19.FontData.SizeInPoints = 12F;
            appearance19.TextHAlignAsString = "Left";
            appearance19.TextVAlignAsString = "Top";
            this.lblRefernceText.Appearance = appearance19;
            this.lblRefernceText.AutoSize = true;
            this.lblRefernceText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblRefernceText.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRefernceText.Location = new System.Drawing.Point(4, 211);
            this.lblRefernceText.Name = "lblRefernceText";
            this.lblRefernceText.Padding = new System.Drawing.Size(0, 4);
            this.lblRefernceText.Size = new System.Drawing.Size(320, 8);
            this.lblRefernceText.TabIndex = 19;
            // 
            // lblImplementationCompetedOn
            // 
            appearance20.FontData.Name = "Calibri";
            appearance20.FontData.SizeInPoints = 12F;
            appearance20.TextHAlignAsString = "Left";
            appearance20.TextVAlignAsString = "Top";
            this.lblImplementationCompetedOn.Appearance = appearance20;
            this.lblImplementationCompetedOn.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblImplementationCompetedOn.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImplementationCompetedOn.Location = new System.Drawing.Point(4, 193);
            this.lblImplementationCompetedOn.Name = "lblImplementationCompetedOn";
            this.lblImplementationCompetedOn.Size = new System.Drawing.Size(320, 18);
            this.lblImplementationCompetedOn.TabIndex = 10;
            // 
            // lblProductLines
            // 
            appearance21.FontData.Name = "Calibri";
            appearance21.FontData.SizeInPoints = 12F;
            appearance21.TextHAlignAsString = "Left";
            appearance21.TextVAlignAsString = "Top";
            this.lblProductLines.Appearance = appearance21;
            this.lblProductLines.AutoSize = true;
            this.lblProductLines.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProductLines.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductLines.Location = new System.Drawing.Point(4, 185);
            this.lblProductLines.Name = "lblProductLines";
            this.lblProductLines.Padding = new System.Drawing.Size(0, 4);
            this.lblProductLines.Size = new System.Drawing.Size(320, 8);
            this.lblProductLines.TabIndex = 11;
            // 
            // lblProjectName
            // 
            appearance22.FontData.Name = "Calibri";
            appearance22.FontData.SizeInPoints = 12F;
            appearance22.TextHAlignAsString = "Left";
            appearance22.TextVAlignAsString = "Top";
            this.lblProjectName.Appearance = appearance22;
            this.lblProjectName.AutoSize = true;
            this.lblProjectName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProjectName.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProjectName.Location = new System.Drawing.Point(4, 177);
            this.lblProjectName.Name = "lblProjectName";
            this.lblProjectName.Padding = new System.Drawing.Size(0, 4);
            this.lblProjectName.Size = new System.Drawing.Size(320, 8);
            this.lblProjectName.TabIndex = 6;
            // 
            // pnlOverallRating
            // 
            this.pnlOverallRating.Controls.Add(this.UltraLabel10);
            this.pnlOverallRating.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOverallRating.Location = new System.Drawing.Point(4, 152);
            this.pnlOverallRating.Name = "pnlOverallRating";
            this.pnlOverallRating.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnlOverallRating.Size = new System.Drawing.Size(320, 25);
            this.pnlOverallRating.TabIndex = 17;
            // 
            // UltraLabel10
            // 
            appearance23.TextVAlignAsString = "Middle";
            this.UltraLabel10.Appearance = appearance23;
            this.UltraLabel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.UltraLabel10.Location = new System.Drawing.Point(0, 3);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(92, 19);
            this.UltraLabel10.TabIndex = 1;
            this.UltraLabel10.Text = "Overall Rating";
            // 
            // pnlSalesRating
            // 
            this.pnlSalesRating.Controls.Add(this.UltraLabel9);
            this.pnlSalesRating.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSalesRating.Location = new System.Drawing.Point(4, 127);
            this.pnlSalesRating.Name = "pnlSalesRating";
            this.pnlSalesRating.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnlSalesRating.Size = new System.Drawing.Size(320, 25);
            this.pnlSalesRating.TabIndex = 16;
            // 
            // UltraLabel9
            // 
            appearance24.TextVAlignAsString = "Middle";
            this.UltraLabel9.Appearance = appearance24;
            this.UltraLabel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.UltraLabel9.Location = new System.Drawing.Point(0, 3);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(92, 19);
            this.UltraLabel9.TabIndex = 1;
            this.UltraLabel9.Text = "Sales Rating";
            // 
            // pnlInstallationRating
            // 
            this.pnlInstallationRating.Controls.Add(this.UltraLabel8);
            this.pnlInstallationRating.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInstallationRating.Location = new System.Drawing.Point(4, 102);
            this.pnlInstallationRating.Name = "pnlInstallationRating";
            this.pnlInstallationRating.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnlInstallationRating.Size = new System.Drawing.Size(320, 25);
            this.pnlInstallationRating.TabIndex = 14;
            // 
            // UltraLabel8
            // 
            appearance25.TextVAlignAsString = "Middle";
            this.UltraLabel8.Appearance = appearance25;
            this.UltraLabel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.UltraLabel8.Location = new System.Drawing.Point(0, 3);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(92, 19);
            this.UltraLabel8.TabIndex = 0;
            this.UltraLabel8.Text = "Install Rating";
            // 
            // lblSalesperson
            // 
            appearance26.FontData.BoldAsString = "True";
            appearance26.FontData.Name = "Calibri";
            appearance26.FontData.SizeInPoints = 12F;
            appearance26.TextHAlignAsString = "Left";
            appearance26.TextVAlignAsString = "Top";
            this.lblSalesperson.Appearance = appearance26;
            this.lblSalesperson.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSalesperson.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesperson.Location = new System.Drawing.Point(4, 84);
            this.lblSalesperson.Name = "lblSalesperson";
            this.lblSalesperson.Size = new System.Drawing.Size(320, 18);
            this.lblSalesperson.TabIndex = 13;
            // 
            // lblSalePrice
            // 
            appearance27.FontData.BoldAsString = "True";
            appearance27.FontData.Name = "Calibri";
            appearance27.FontData.SizeInPoints = 12F;
            appearance27.TextHAlignAsString = "Left";
            appearance27.TextVAlignAsString = "Top";
            this.lblSalePrice.Appearance = appearance27;
            this.lblSalePrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSalePrice.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalePrice.Location = new System.Drawing.Point(4, 66);
            this.lblSalePrice.Name = "lblSalePrice";
            this.lblSalePrice.Size = new System.Drawing.Size(320, 18);
            this.lblSalePrice.TabIndex = 9;
            // 
            // lblInvoicedOn
            // 
            appearance28.FontData.Name = "Calibri";
            appearance28.FontData.SizeInPoints = 12F;
            appearance28.TextHAlignAsString = "Left";
            appearance28.TextVAlignAsString = "Top";
            this.lblInvoicedOn.Appearance = appearance28;
            this.lblInvoicedOn.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInvoicedOn.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvoicedOn.Location = new System.Drawing.Point(4, 48);
            this.lblInvoicedOn.Name = "lblInvoicedOn";
            this.lblInvoicedOn.Size = new System.Drawing.Size(320, 18);
            this.lblInvoicedOn.TabIndex = 8;
            // 
            // lblCrossStreets
            // 
            appearance29.FontData.Name = "Calibri";
            appearance29.FontData.SizeInPoints = 12F;
            appearance29.TextHAlignAsString = "Left";
            appearance29.TextVAlignAsString = "Top";
            this.lblCrossStreets.Appearance = appearance29;
            this.lblCrossStreets.AutoSize = true;
            this.lblCrossStreets.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCrossStreets.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrossStreets.Location = new System.Drawing.Point(4, 40);
            this.lblCrossStreets.Name = "lblCrossStreets";
            this.lblCrossStreets.Padding = new System.Drawing.Size(0, 4);
            this.lblCrossStreets.Size = new System.Drawing.Size(320, 8);
            this.lblCrossStreets.TabIndex = 7;
            // 
            // lblAddress
            // 
            appearance30.FontData.Name = "Calibri";
            appearance30.FontData.SizeInPoints = 12F;
            appearance30.TextHAlignAsString = "Left";
            appearance30.TextVAlignAsString = "Top";
            this.lblAddress.Appearance = appearance30;
            this.lblAddress.AutoSize = true;
            this.lblAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAddress.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.Location = new System.Drawing.Point(4, 32);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Padding = new System.Drawing.Size(0, 4);
            this.lblAddress.Size = new System.Drawing.Size(320, 8);
            this.lblAddress.TabIndex = 3;
            // 
            // lblReferenceContact
            // 
            appearance31.FontData.Name = "Calibri";
            appearance31.FontData.SizeInPoints = 12F;
            appearance31.TextHAlignAsString = "Left";
            appearance31.TextVAlignAsString = "Top";
            this.lblReferenceContact.Appearance = appearance31;
            this.lblReferenceContact.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblReferenceContact.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReferenceContact.Location = new System.Drawing.Point(4, 14);
            this.lblReferenceContact.Name = "lblReferenceContact";
            this.lblReferenceContact.Size = new System.Drawing.Size(320, 18);
            this.lblReferenceContact.TabIndex = 12;
            // 
            // lblCustomer
            // 
            appearance32.FontData.BoldAsString = "True";
            appearance32.FontData.Name = "Calibri";
            appearance32.FontData.SizeInPoints = 14F;
            this.lblCustomer.Appearance = appearance32;
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCustomer.Font = new System.Drawing.Font("Calibri", 14f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomer.Location = new System.Drawing.Point(4, 2);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Padding = new System.Drawing.Size(0, 6);
            this.lblCustomer.Size = new System.Drawing.Size(320, 12);
            this.lblCustomer.TabIndex = 1;
            // 
            // UltraSplitter2
            // 
            this.UltraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            this.UltraSplitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.UltraSplitter2.Location = new System.Drawing.Point(0, 306);
            this.UltraSplitter2.Name = "UltraSplitter2";
            this.UltraSplitter2.RestoreExtent = 195;
            this.UltraSplitter2.Size = new System.Drawing.Size(775, 6);
            this.UltraSplitter2.TabIndex = 5;
            // 
            // Panel1
            // 
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel1.Location = new System.Drawing.Point(0, 312);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(775, 195);
            this.Panel1.TabIndex = 0;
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
            this.UltraTabControl1.Size = new System.Drawing.Size(779, 533);
            this.UltraTabControl1.TabIndex = 3;
            this.UltraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            ultraTab1.Key = "tpResults";
            ultraTab1.TabPage = this.UltraTabPageControl1;
            ultraTab1.Text = "Results";
            ultraTab2.Key = "tpDetails";
            ultraTab2.TabPage = this.UltraTabPageControl2;
            ultraTab2.Text = "Details";
            this.UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1, ultraTab2 });
            // 
            // UltraTabSharedControlsPage1
            // 
            this.UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            this.UltraTabSharedControlsPage1.Size = new System.Drawing.Size(775, 507);
            // 
            // ctlReferences
            // 
            this.AccessibleDescription = "Project Portfolio";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.UltraTabControl1);
            this.Name = "ctlReferences";
            this.Size = new System.Drawing.Size(779, 533);
            this.UltraTabPageControl1.ResumeLayout(false);
            this.pnlCriteria.ResumeLayout(false);
            this.pnlCriteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarketType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompanyType)).EndInit();
            this.pnlOverallCriteria.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboOverLogic)).EndInit();
            this.pnlSalesCriteria.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesLogic)).EndInit();
            this.pnlInstallCriteria.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallLogic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowsVisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboManufacturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optImpCompleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optFinalinvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorporateDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContractType)).EndInit();
            this.UltraTabPageControl2.ResumeLayout(false);
            this.pnlDetails.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.Panel5.ResumeLayout(false);
            this.Panel4.ResumeLayout(false);
            this.Panel4.PerformLayout();
            this.Panel3.ResumeLayout(false);
            this.pnlOverallRating.ResumeLayout(false);
            this.pnlSalesRating.ResumeLayout(false);
            this.pnlInstallationRating.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraTabControl1)).EndInit();
            this.UltraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinGrid.UltraGrid _ResultsGrid;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid ResultsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ResultsGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_ResultsGrid != null)
                {
                    _ResultsGrid.DoubleClickRow -= ResultsGrid_DoubleClickRow;
                }

                _ResultsGrid = value;
                if (_ResultsGrid != null)
                {
                    _ResultsGrid.DoubleClickRow += ResultsGrid_DoubleClickRow;
                }
            }
        }

        internal Panel pnlCriteria;
        internal Panel pnlResults;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboProjectType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCorporateDivision;
        internal Infragistics.Win.Misc.UltraLabel lblDivision;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrderType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboContractType;
        UltraOptionSet optImpCompleted;
        Infragistics.Win.Misc.UltraLabel UltraLabel4;
        UltraOptionSet optFinalinvoice;
        Infragistics.Win.Misc.UltraLabel UltraLabel20;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboVendor;
        internal Infragistics.Win.Misc.UltraLabel Manufacturer;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboManufacturer;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllowsVisit;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHasPicture;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowAll;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboProductLine;
        Infragistics.Win.Misc.UltraButton Button2;
        Infragistics.Win.Misc.UltraButton Button1;
        internal UltraTabControl UltraTabControl1;
        internal UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        internal UltraTabPageControl UltraTabPageControl1;
        internal UltraTabPageControl UltraTabPageControl2;
        internal Panel pnlDetails;
        internal Infragistics.Win.Misc.UltraLabel lblCustomer;
        internal Panel Panel1;
        internal Infragistics.Win.Misc.UltraLabel lblAddress;
        internal Panel Panel2;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter2;
        internal Infragistics.Win.Misc.UltraLabel lblProjectName;
        internal Infragistics.Win.Misc.UltraLabel lblSalePrice;
        internal Infragistics.Win.Misc.UltraLabel lblInvoicedOn;
        internal Infragistics.Win.Misc.UltraLabel lblCrossStreets;
        internal Panel Panel5;
        internal Infragistics.Win.UltraWinEditors.UltraPictureBox UltraPictureBox1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter3;
        internal Panel Panel4;
        internal Infragistics.Win.Misc.UltraLabel lblImplementationCompetedOn;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter4;
        internal Infragistics.Win.Misc.UltraLabel lblProductLines;
        internal Infragistics.Win.Misc.UltraLabel lblSalesperson;
        internal Infragistics.Win.Misc.UltraLabel lblReferenceContact;
        internal Panel pnlInstallationRating;
        internal Panel pnlOverallRating;
        internal Panel pnlSalesRating;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Panel pnlOverallCriteria;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        internal Panel pnlSalesCriteria;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel12;
        internal Panel pnlInstallCriteria;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel13;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel17;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboMarketType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel18;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCompanyType;
        internal Panel Panel3;
        internal Infragistics.Win.Misc.UltraButton btnPrint;
        internal Infragistics.Win.Misc.UltraLabel lblRefernceText;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOverLogic;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesLogic;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboInstallLogic;
        internal Infragistics.Win.Misc.UltraLabel lblDesription;
        Infragistics.Win.Misc.UltraButton UltraButton1;

        private Rater _InstRating;

        internal virtual Rater InstRating
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _InstRating;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InstRating = value;
            }
        }

        private Rater _SalesRating;

        internal virtual Rater SalesRating
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _SalesRating;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SalesRating = value;
            }
        }

        private Rater _OverallRating;

        internal virtual Rater OverallRating
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _OverallRating;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _OverallRating = value;
            }
        }

        private Rater _InstRatingCriteria;

        internal virtual Rater InstRatingCriteria
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _InstRatingCriteria;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_InstRatingCriteria != null)
                {
                    _InstRatingCriteria.CurrentRatingChanged -= InstRatingCriteria_CurrentRatingChanged;
                }

                _InstRatingCriteria = value;
                if (_InstRatingCriteria != null)
                {
                    _InstRatingCriteria.CurrentRatingChanged += InstRatingCriteria_CurrentRatingChanged;
                }
            }
        }

        private Rater _SalesRatingCriteria;

        internal virtual Rater SalesRatingCriteria
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _SalesRatingCriteria;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_SalesRatingCriteria != null)
                {
                    _SalesRatingCriteria.CurrentRatingChanged -= SalesRatingCriteria_CurrentRatingChanged;
                }

                _SalesRatingCriteria = value;
                if (_SalesRatingCriteria != null)
                {
                    _SalesRatingCriteria.CurrentRatingChanged += SalesRatingCriteria_CurrentRatingChanged;
                }
            }
        }

        private Rater _OverallRatingCriteria;

        internal virtual Rater OverallRatingCriteria
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _OverallRatingCriteria;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_OverallRatingCriteria != null)
                {
                    _OverallRatingCriteria.CurrentRatingChanged -= OverallRatingCriteria_CurrentRatingChanged;
                }

                _OverallRatingCriteria = value;
                if (_OverallRatingCriteria != null)
                {
                    _OverallRatingCriteria.CurrentRatingChanged += OverallRatingCriteria_CurrentRatingChanged;
                }
            }
        }
    }
}
