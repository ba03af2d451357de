namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class AutoPartTemplateConfig : global::System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private global::System.ComponentModel.IContainer components;

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var UltraTab1 = new global::Infragistics.Win.UltraWinTabControl.UltraTab();
            var UltraTab2 = new global::Infragistics.Win.UltraWinTabControl.UltraTab();
            var UltraTab3 = new global::Infragistics.Win.UltraWinTabControl.UltraTab();
            UltraTabPageControl1 = new global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            pnlAssigned = new global::System.Windows.Forms.Panel();
            UltraTabPageControl2 = new global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            pnlSearch = new global::System.Windows.Forms.Panel();
            Panel1 = new global::System.Windows.Forms.Panel();
            UltraExpandableGroupBox2 = new global::Infragistics.Win.Misc.UltraExpandableGroupBox();
            UltraExpandableGroupBoxPanel2 = new global::Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            Panel7 = new global::System.Windows.Forms.Panel();
            cboProdType = new global::Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboProdType.KeyDown += new global::System.Windows.Forms.KeyEventHandler(txtPartNum_KeyDown);
            UltraLabel7 = new global::Infragistics.Win.Misc.UltraLabel();
            btnSearch = new global::Infragistics.Win.Misc.UltraButton();
            btnSearch.Click += new global::System.EventHandler(ButtonEx1_Click);
            cboProductLine = new global::Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboProductLine.KeyDown += new global::System.Windows.Forms.KeyEventHandler(txtPartNum_KeyDown);
            UltraLabel6 = new global::Infragistics.Win.Misc.UltraLabel();
            cboPartCategory = new global::Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel5 = new global::Infragistics.Win.Misc.UltraLabel();
            cboManufacturer = new global::Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboManufacturer.KeyDown += new global::System.Windows.Forms.KeyEventHandler(txtPartNum_KeyDown);
            UltraLabel4 = new global::Infragistics.Win.Misc.UltraLabel();
            cboVendor = new global::Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboVendor.KeyDown += new global::System.Windows.Forms.KeyEventHandler(txtPartNum_KeyDown);
            lblDivision = new global::Infragistics.Win.Misc.UltraLabel();
            txtPartDescription = new global::Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel8 = new global::Infragistics.Win.Misc.UltraLabel();
            txtMfgPart = new global::Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtMfgPart.KeyDown += new global::System.Windows.Forms.KeyEventHandler(txtPartNum_KeyDown);
            UltraLabel9 = new global::Infragistics.Win.Misc.UltraLabel();
            txtPartNum = new global::Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtPartNum.KeyDown += new global::System.Windows.Forms.KeyEventHandler(txtPartNum_KeyDown);
            UltraLabel10 = new global::Infragistics.Win.Misc.UltraLabel();
            UltraTabPageControl3 = new global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            pnlFavorites = new global::System.Windows.Forms.Panel();
            UltraLabel1 = new global::Infragistics.Win.Misc.UltraLabel();
            txtTemplateName = new global::Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel2 = new global::Infragistics.Win.Misc.UltraLabel();
            txtDescription = new global::Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtDescription.KeyDown += new global::System.Windows.Forms.KeyEventHandler(txtPartNum_KeyDown);
            cboDivision = new global::Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboDivision.SelectionChanged += new global::System.EventHandler(cboDivision_SelectionChanged);
            UltraLabel3 = new global::Infragistics.Win.Misc.UltraLabel();
            cboCategory = new global::Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel16 = new global::Infragistics.Win.Misc.UltraLabel();
            chkAllDivisions = new global::Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            btnAddTemplate = new global::Infragistics.Win.Misc.UltraButton();
            btnAddTemplate.Click += new global::System.EventHandler(btnAddTemplate_Click);
            pnlTemplateGrid = new global::System.Windows.Forms.Panel();
            cboAPartCategory = new global::Infragistics.Win.UltraWinEditors.UltraComboEditor();
            Panel2 = new global::System.Windows.Forms.Panel();
            UltraSplitter2 = new global::Infragistics.Win.Misc.UltraSplitter();
            UltraSplitter1 = new global::Infragistics.Win.Misc.UltraSplitter();
            Panel3 = new global::System.Windows.Forms.Panel();
            chkUseFilters = new global::Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            btnNew = new global::Infragistics.Win.Misc.UltraButton();
            btnNew.Click += new global::System.EventHandler(btnNew_Click);
            UltraTabControl1 = new global::Infragistics.Win.UltraWinTabControl.UltraTabControl();
            UltraTabSharedControlsPage1 = new global::Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            UltraTabPageControl1.SuspendLayout();
            UltraTabPageControl2.SuspendLayout();
            pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraExpandableGroupBox2).BeginInit();
            UltraExpandableGroupBox2.SuspendLayout();
            UltraExpandableGroupBoxPanel2.SuspendLayout();
            Panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboProdType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboProductLine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPartCategory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboManufacturer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboVendor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPartDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMfgPart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPartNum).BeginInit();
            UltraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtTemplateName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCategory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAllDivisions).BeginInit();
            pnlTemplateGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboAPartCategory).BeginInit();
            Panel2.SuspendLayout();
            Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkUseFilters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraTabControl1).BeginInit();
            UltraTabControl1.SuspendLayout();
            SuspendLayout();
            // 
            // UltraTabPageControl1
            // 
            UltraTabPageControl1.Controls.Add(pnlAssigned);
            UltraTabPageControl1.Location = new global::System.Drawing.Point(-10000, -10000);
            UltraTabPageControl1.Name = "UltraTabPageControl1";
            UltraTabPageControl1.Size = new global::System.Drawing.Size(835, 260);
            // 
            // pnlAssigned
            // 
            pnlAssigned.Dock = global::System.Windows.Forms.DockStyle.Fill;
            pnlAssigned.Location = new global::System.Drawing.Point(0, 0);
            pnlAssigned.Name = "pnlAssigned";
            pnlAssigned.Size = new global::System.Drawing.Size(835, 260);
            pnlAssigned.TabIndex = 0;
            // 
            // UltraTabPageControl2
            // 
            UltraTabPageControl2.Controls.Add(pnlSearch);
            UltraTabPageControl2.Location = new global::System.Drawing.Point(1, 23);
            UltraTabPageControl2.Name = "UltraTabPageControl2";
            UltraTabPageControl2.Size = new global::System.Drawing.Size(835, 260);
            // 
            // pnlSearch
            // 
            pnlSearch.Controls.Add(Panel1);
            pnlSearch.Controls.Add(UltraExpandableGroupBox2);
            pnlSearch.Dock = global::System.Windows.Forms.DockStyle.Fill;
            pnlSearch.Location = new global::System.Drawing.Point(0, 0);
            pnlSearch.Name = "pnlSearch";
            pnlSearch.Size = new global::System.Drawing.Size(835, 260);
            pnlSearch.TabIndex = 0;
            // 
            // Panel1
            // 
            Panel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            Panel1.Location = new global::System.Drawing.Point(342, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new global::System.Drawing.Size(493, 260);
            Panel1.TabIndex = 142;
            // 
            // UltraExpandableGroupBox2
            // 
            UltraExpandableGroupBox2.Controls.Add(UltraExpandableGroupBoxPanel2);
            UltraExpandableGroupBox2.Dock = global::System.Windows.Forms.DockStyle.Left;
            UltraExpandableGroupBox2.ExpandedSize = new global::System.Drawing.Size(342, 260);
            UltraExpandableGroupBox2.HeaderClickAction = global::Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansionOfGroupContainer;
            UltraExpandableGroupBox2.HeaderPosition = global::Infragistics.Win.Misc.GroupBoxHeaderPosition.TopBorder;
            UltraExpandableGroupBox2.Location = new global::System.Drawing.Point(0, 0);
            UltraExpandableGroupBox2.Name = "UltraExpandableGroupBox2";
            UltraExpandableGroupBox2.Size = new global::System.Drawing.Size(342, 260);
            UltraExpandableGroupBox2.TabIndex = 141;
            UltraExpandableGroupBox2.Text = "Searh For Parts (Double Click Part to Configure)";
            // 
            // UltraExpandableGroupBoxPanel2
            // 
            UltraExpandableGroupBoxPanel2.Controls.Add(Panel7);
            UltraExpandableGroupBoxPanel2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            UltraExpandableGroupBoxPanel2.Location = new global::System.Drawing.Point(3, 24);
            UltraExpandableGroupBoxPanel2.Name = "UltraExpandableGroupBoxPanel2";
            UltraExpandableGroupBoxPanel2.Size = new global::System.Drawing.Size(336, 233);
            UltraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // Panel7
            // 
            Panel7.AutoScroll = true;
            Panel7.BackColor = global::System.Drawing.Color.Transparent;
            Panel7.Controls.Add(cboProdType);
            Panel7.Controls.Add(UltraLabel7);
            Panel7.Controls.Add(btnSearch);
            Panel7.Controls.Add(cboProductLine);
            Panel7.Controls.Add(UltraLabel6);
            Panel7.Controls.Add(cboPartCategory);
            Panel7.Controls.Add(UltraLabel5);
            Panel7.Controls.Add(cboManufacturer);
            Panel7.Controls.Add(UltraLabel4);
            Panel7.Controls.Add(cboVendor);
            Panel7.Controls.Add(lblDivision);
            Panel7.Controls.Add(txtPartDescription);
            Panel7.Controls.Add(UltraLabel8);
            Panel7.Controls.Add(txtMfgPart);
            Panel7.Controls.Add(UltraLabel9);
            Panel7.Controls.Add(txtPartNum);
            Panel7.Controls.Add(UltraLabel10);
            Panel7.Dock = global::System.Windows.Forms.DockStyle.Fill;
            Panel7.Location = new global::System.Drawing.Point(0, 0);
            Panel7.Name = "Panel7";
            Panel7.Size = new global::System.Drawing.Size(336, 233);
            Panel7.TabIndex = 138;
            // 
            // cboProdType
            // 
            cboProdType.ButtonAppearance.ImageAlpha = global::Infragistics.Win.Alpha.UseAlphaLevel;
            cboProdType.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            cboProdType.AutoSize = false;
            cboProdType.DropDownStyle = global::Infragistics.Win.DropDownStyle.DropDownList;
            cboProdType.Location = new global::System.Drawing.Point(99, 124);
            cboProdType.Name = "cboProdType";
            cboProdType.Size = new global::System.Drawing.Size(228, 20);
            cboProdType.TabIndex = 307;
            cboProdType.UseFlatMode = global::Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel7
            // 
            UltraLabel7.Appearance.ForeColor = System.Drawing.Color.LightSteelBlue;
            UltraLabel7.Appearance.TextTrimming = global::Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel7.AutoSize = true;
            UltraLabel7.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            UltraLabel7.Location = new global::System.Drawing.Point(11, 128);
            UltraLabel7.Name = "UltraLabel7";
            UltraLabel7.Size = new global::System.Drawing.Size(71, 14);
            UltraLabel7.TabIndex = 308;
            UltraLabel7.Text = "Product Type";
            // 
            // btnSearch
            // 
            btnSearch.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            btnSearch.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            btnSearch.Location = new global::System.Drawing.Point(271, 196);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new global::System.Drawing.Size(57, 21);
            btnSearch.TabIndex = 306;
            btnSearch.Text = "Search";
            // 
            // cboProductLine
            // 
            cboProductLine.ButtonAppearance.ImageAlpha = global::Infragistics.Win.Alpha.UseAlphaLevel;
            cboProductLine.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            cboProductLine.AutoSize = false;
            cboProductLine.DropDownStyle = global::Infragistics.Win.DropDownStyle.DropDownList;
            cboProductLine.Location = new global::System.Drawing.Point(99, 170);
            cboProductLine.Name = "cboProductLine";
            cboProductLine.Size = new global::System.Drawing.Size(228, 20);
            cboProductLine.TabIndex = 304;
            cboProductLine.UseFlatMode = global::Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel6
            // 
            UltraLabel6.Appearance.ForeColor = System.Drawing.Color.LightSteelBlue;
            UltraLabel6.Appearance.TextTrimming = global::Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel6.AutoSize = true;
            UltraLabel6.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            UltraLabel6.Location = new global::System.Drawing.Point(11, 173);
            UltraLabel6.Name = "UltraLabel6";
            UltraLabel6.Size = new global::System.Drawing.Size(68, 14);
            UltraLabel6.TabIndex = 305;
            UltraLabel6.Text = "Product Line";
            // 
            // cboPartCategory
            // 
            cboPartCategory.ButtonAppearance.ImageAlpha = global::Infragistics.Win.Alpha.UseAlphaLevel;
            cboPartCategory.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            cboPartCategory.AutoSize = false;
            cboPartCategory.DropDownStyle = global::Infragistics.Win.DropDownStyle.DropDownList;
            cboPartCategory.Location = new global::System.Drawing.Point(99, 147);
            cboPartCategory.Name = "cboPartCategory";
            cboPartCategory.Size = new global::System.Drawing.Size(228, 20);
            cboPartCategory.TabIndex = 302;
            cboPartCategory.UseFlatMode = global::Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel5
            // 
            UltraLabel5.Appearance.ForeColor = System.Drawing.Color.LightSteelBlue;
            UltraLabel5.Appearance.TextTrimming = global::Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel5.AutoSize = true;
            UltraLabel5.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            UltraLabel5.Location = new global::System.Drawing.Point(11, 150);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new global::System.Drawing.Size(80, 14);
            UltraLabel5.TabIndex = 303;
            UltraLabel5.Text = "Parts Category";
            // 
            // cboManufacturer
            // 
            cboManufacturer.ButtonAppearance.ImageAlpha = global::Infragistics.Win.Alpha.UseAlphaLevel;
            cboManufacturer.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            cboManufacturer.AutoSize = false;
            cboManufacturer.DropDownStyle = global::Infragistics.Win.DropDownStyle.DropDownList;
            cboManufacturer.Location = new global::System.Drawing.Point(99, 101);
            cboManufacturer.Name = "cboManufacturer";
            cboManufacturer.Size = new global::System.Drawing.Size(228, 20);
            cboManufacturer.TabIndex = 300;
            cboManufacturer.UseFlatMode = global::Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel4
            // 
            UltraLabel4.Appearance.ForeColor = System.Drawing.Color.LightSteelBlue;
            UltraLabel4.Appearance.TextTrimming = global::Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel4.AutoSize = true;
            UltraLabel4.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            UltraLabel4.Location = new global::System.Drawing.Point(11, 105);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new global::System.Drawing.Size(71, 14);
            UltraLabel4.TabIndex = 301;
            UltraLabel4.Text = "Manufacturer";
            // 
            // cboVendor
            // 
            cboVendor.ButtonAppearance.ImageAlpha = global::Infragistics.Win.Alpha.UseAlphaLevel;
            cboVendor.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboVendor.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            cboVendor.AutoSize = false;
            cboVendor.DropDownStyle = global::Infragistics.Win.DropDownStyle.DropDownList;
            cboVendor.Location = new global::System.Drawing.Point(99, 78);
            cboVendor.Name = "cboVendor";
            cboVendor.Size = new global::System.Drawing.Size(228, 20);
            cboVendor.TabIndex = 298;
            cboVendor.UseFlatMode = global::Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblDivision
            // 
            lblDivision.Appearance.ForeColor = System.Drawing.Color.LightSteelBlue;
            lblDivision.Appearance.TextTrimming = global::Infragistics.Win.TextTrimming.EllipsisCharacter;
            lblDivision.AutoSize = true;
            lblDivision.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            lblDivision.Location = new global::System.Drawing.Point(11, 82);
            lblDivision.Name = "lblDivision";
            lblDivision.Size = new global::System.Drawing.Size(41, 14);
            lblDivision.TabIndex = 299;
            lblDivision.Text = "Vendor";
            // 
            // txtPartDescription
            // 
            txtPartDescription.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            txtPartDescription.AutoSize = false;
            txtPartDescription.Location = new global::System.Drawing.Point(99, 55);
            txtPartDescription.Name = "txtPartDescription";
            txtPartDescription.Size = new global::System.Drawing.Size(228, 20);
            txtPartDescription.TabIndex = 296;
            txtPartDescription.UseFlatMode = global::Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel8
            // 
            UltraLabel8.Appearance.ForeColor = System.Drawing.Color.LightSteelBlue;
            UltraLabel8.Appearance.TextTrimming = global::Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel8.AutoSize = true;
            UltraLabel8.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            UltraLabel8.Location = new global::System.Drawing.Point(11, 57);
            UltraLabel8.Name = "UltraLabel8";
            UltraLabel8.Size = new global::System.Drawing.Size(61, 14);
            UltraLabel8.TabIndex = 297;
            UltraLabel8.Text = "Description";
            // 
            // txtMfgPart
            // 
            txtMfgPart.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            txtMfgPart.AutoSize = false;
            txtMfgPart.Location = new global::System.Drawing.Point(99, 32);
            txtMfgPart.Name = "txtMfgPart";
            txtMfgPart.Size = new global::System.Drawing.Size(228, 20);
            txtMfgPart.TabIndex = 294;
            txtMfgPart.UseFlatMode = global::Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel9
            // 
            UltraLabel9.Appearance.ForeColor = System.Drawing.Color.LightSteelBlue;
            UltraLabel9.Appearance.TextTrimming = global::Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel9.AutoSize = true;
            UltraLabel9.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            UltraLabel9.Location = new global::System.Drawing.Point(11, 34);
            UltraLabel9.Name = "UltraLabel9";
            UltraLabel9.Size = new global::System.Drawing.Size(62, 14);
            UltraLabel9.TabIndex = 295;
            UltraLabel9.Text = "MFG Part #";
            // 
            // txtPartNum
            // 
            txtPartNum.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            txtPartNum.AutoSize = false;
            txtPartNum.Location = new global::System.Drawing.Point(99, 9);
            txtPartNum.Name = "txtPartNum";
            txtPartNum.Size = new global::System.Drawing.Size(228, 20);
            txtPartNum.TabIndex = 292;
            txtPartNum.UseFlatMode = global::Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraLabel10
            // 
            UltraLabel10.Appearance.ForeColor = System.Drawing.Color.LightSteelBlue;
            UltraLabel10.Appearance.TextTrimming = global::Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel10.AutoSize = true;
            UltraLabel10.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            UltraLabel10.Location = new global::System.Drawing.Point(11, 12);
            UltraLabel10.Name = "UltraLabel10";
            UltraLabel10.Size = new global::System.Drawing.Size(34, 14);
            UltraLabel10.TabIndex = 293;
            UltraLabel10.Text = "Part #";
            // 
            // UltraTabPageControl3
            // 
            UltraTabPageControl3.Controls.Add(pnlFavorites);
            UltraTabPageControl3.Location = new global::System.Drawing.Point(-10000, -10000);
            UltraTabPageControl3.Name = "UltraTabPageControl3";
            UltraTabPageControl3.Size = new global::System.Drawing.Size(835, 260);
            // 
            // pnlFavorites
            // 
            pnlFavorites.Dock = global::System.Windows.Forms.DockStyle.Fill;
            pnlFavorites.Location = new global::System.Drawing.Point(0, 0);
            pnlFavorites.Name = "pnlFavorites";
            pnlFavorites.Size = new global::System.Drawing.Size(835, 260);
            pnlFavorites.TabIndex = 0;
            // 
            // UltraLabel1
            // 
            UltraLabel1.AutoSize = true;
            UltraLabel1.Location = new global::System.Drawing.Point(8, 13);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new global::System.Drawing.Size(34, 14);
            UltraLabel1.TabIndex = 1094;
            UltraLabel1.Text = "Name";
            // 
            // txtTemplateName
            // 
            txtTemplateName.AutoSize = false;
            txtTemplateName.Location = new global::System.Drawing.Point(77, 9);
            txtTemplateName.Name = "txtTemplateName";
            txtTemplateName.Size = new global::System.Drawing.Size(310, 22);
            txtTemplateName.TabIndex = 1093;
            // 
            // UltraLabel2
            // 
            UltraLabel2.AutoSize = true;
            UltraLabel2.Location = new global::System.Drawing.Point(8, 43);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new global::System.Drawing.Size(61, 14);
            UltraLabel2.TabIndex = 1096;
            UltraLabel2.Text = "Description";
            // 
            // txtDescription
            // 
            txtDescription.AutoSize = false;
            txtDescription.Location = new global::System.Drawing.Point(77, 38);
            txtDescription.Multiline = true;
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new global::System.Drawing.Size(310, 67);
            txtDescription.TabIndex = 1095;
            // 
            // cboDivision
            // 
            cboDivision.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboDivision.AutoSize = false;
            cboDivision.Location = new global::System.Drawing.Point(494, 38);
            cboDivision.Name = "cboDivision";
            cboDivision.Size = new global::System.Drawing.Size(310, 22);
            cboDivision.TabIndex = 1101;
            // 
            // UltraLabel3
            // 
            UltraLabel3.AutoSize = true;
            UltraLabel3.Location = new global::System.Drawing.Point(432, 43);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new global::System.Drawing.Size(44, 14);
            UltraLabel3.TabIndex = 1102;
            UltraLabel3.Text = "Division";
            // 
            // cboCategory
            // 
            cboCategory.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboCategory.AutoSize = false;
            cboCategory.Location = new global::System.Drawing.Point(494, 9);
            cboCategory.Name = "cboCategory";
            cboCategory.Size = new global::System.Drawing.Size(310, 22);
            cboCategory.TabIndex = 1099;
            // 
            // UltraLabel16
            // 
            UltraLabel16.AutoSize = true;
            UltraLabel16.Location = new global::System.Drawing.Point(432, 13);
            UltraLabel16.Name = "UltraLabel16";
            UltraLabel16.Size = new global::System.Drawing.Size(50, 14);
            UltraLabel16.TabIndex = 1100;
            UltraLabel16.Text = "Category";
            // 
            // chkAllDivisions
            // 
            chkAllDivisions.Location = new global::System.Drawing.Point(496, 61);
            chkAllDivisions.Name = "chkAllDivisions";
            chkAllDivisions.Size = new global::System.Drawing.Size(157, 21);
            chkAllDivisions.TabIndex = 1104;
            chkAllDivisions.Text = "Available To All Divisions";
            // 
            // btnAddTemplate
            // 
            btnAddTemplate.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            btnAddTemplate.Location = new global::System.Drawing.Point(763, 83);
            btnAddTemplate.Name = "btnAddTemplate";
            btnAddTemplate.Padding = new global::System.Drawing.Size(2, 0);
            btnAddTemplate.ShowFocusRect = false;
            btnAddTemplate.Size = new global::System.Drawing.Size(41, 22);
            btnAddTemplate.TabIndex = 1103;
            btnAddTemplate.TabStop = false;
            btnAddTemplate.Text = "Save";
            // 
            // pnlTemplateGrid
            // 
            pnlTemplateGrid.Controls.Add(cboAPartCategory);
            pnlTemplateGrid.Dock = global::System.Windows.Forms.DockStyle.Fill;
            pnlTemplateGrid.Location = new global::System.Drawing.Point(0, 122);
            pnlTemplateGrid.Name = "pnlTemplateGrid";
            pnlTemplateGrid.Size = new global::System.Drawing.Size(839, 226);
            pnlTemplateGrid.TabIndex = 1106;
            // 
            // cboAPartCategory
            // 
            cboAPartCategory.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboAPartCategory.Location = new global::System.Drawing.Point(-500, -800);
            cboAPartCategory.Name = "cboAPartCategory";
            cboAPartCategory.Size = new global::System.Drawing.Size(222, 21);
            cboAPartCategory.TabIndex = 1154;
            // 
            // Panel2
            // 
            Panel2.Controls.Add(pnlTemplateGrid);
            Panel2.Controls.Add(UltraSplitter2);
            Panel2.Controls.Add(UltraSplitter1);
            Panel2.Controls.Add(Panel3);
            Panel2.Controls.Add(UltraTabControl1);
            Panel2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            Panel2.Location = new global::System.Drawing.Point(0, 0);
            Panel2.Name = "Panel2";
            Panel2.Size = new global::System.Drawing.Size(839, 640);
            Panel2.TabIndex = 1108;
            // 
            // UltraSplitter2
            // 
            UltraSplitter2.BackColor = global::System.Drawing.SystemColors.Control;
            UltraSplitter2.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            UltraSplitter2.Location = new global::System.Drawing.Point(0, 348);
            UltraSplitter2.Name = "UltraSplitter2";
            UltraSplitter2.RestoreExtent = 286;
            UltraSplitter2.Size = new global::System.Drawing.Size(839, 6);
            UltraSplitter2.TabIndex = 1108;
            // 
            // UltraSplitter1
            // 
            UltraSplitter1.BackColor = global::System.Drawing.SystemColors.Control;
            UltraSplitter1.Dock = global::System.Windows.Forms.DockStyle.Top;
            UltraSplitter1.Location = new global::System.Drawing.Point(0, 116);
            UltraSplitter1.Name = "UltraSplitter1";
            UltraSplitter1.RestoreExtent = 104;
            UltraSplitter1.Size = new global::System.Drawing.Size(839, 6);
            UltraSplitter1.TabIndex = 1107;
            // 
            // Panel3
            // 
            Panel3.Controls.Add(chkUseFilters);
            Panel3.Controls.Add(btnNew);
            Panel3.Controls.Add(txtTemplateName);
            Panel3.Controls.Add(chkAllDivisions);
            Panel3.Controls.Add(UltraLabel3);
            Panel3.Controls.Add(UltraLabel16);
            Panel3.Controls.Add(UltraLabel1);
            Panel3.Controls.Add(btnAddTemplate);
            Panel3.Controls.Add(txtDescription);
            Panel3.Controls.Add(UltraLabel2);
            Panel3.Controls.Add(cboDivision);
            Panel3.Controls.Add(cboCategory);
            Panel3.Dock = global::System.Windows.Forms.DockStyle.Top;
            Panel3.Location = new global::System.Drawing.Point(0, 0);
            Panel3.Name = "Panel3";
            Panel3.Size = new global::System.Drawing.Size(839, 116);
            Panel3.TabIndex = 1106;
            // 
            // chkUseFilters
            // 
            chkUseFilters.Location = new global::System.Drawing.Point(496, 83);
            chkUseFilters.Name = "chkUseFilters";
            chkUseFilters.Size = new global::System.Drawing.Size(94, 21);
            chkUseFilters.TabIndex = 1106;
            chkUseFilters.Text = "Use Filters";
            // 
            // btnNew
            // 
            btnNew.Appearance.ImageAlpha = global::Infragistics.Win.Alpha.UseAlphaLevel;
            btnNew.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            btnNew.Location = new global::System.Drawing.Point(719, 83);
            btnNew.Name = "btnNew";
            btnNew.Padding = new global::System.Drawing.Size(2, 0);
            btnNew.ShowFocusRect = false;
            btnNew.Size = new global::System.Drawing.Size(41, 22);
            btnNew.TabIndex = 1105;
            btnNew.TabStop = false;
            btnNew.Text = "New";
            // 
            // UltraTabControl1
            // 
            UltraTabControl1.Controls.Add(UltraTabSharedControlsPage1);
            UltraTabControl1.Controls.Add(UltraTabPageControl1);
            UltraTabControl1.Controls.Add(UltraTabPageControl2);
            UltraTabControl1.Controls.Add(UltraTabPageControl3);
            UltraTabControl1.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            UltraTabControl1.Location = new global::System.Drawing.Point(0, 354);
            UltraTabControl1.Name = "UltraTabControl1";
            UltraTabControl1.SharedControlsPage = UltraTabSharedControlsPage1;
            UltraTabControl1.Size = new global::System.Drawing.Size(839, 286);
            UltraTabControl1.TabIndex = 0;
            UltraTabControl1.TabOrientation = global::Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            UltraTab1.Key = "Assigned";
            UltraTab1.TabPage = UltraTabPageControl1;
            UltraTab1.Text = "Auto Parts Assigned To Selected Template";
            UltraTab2.Key = "Search";
            UltraTab2.TabPage = UltraTabPageControl2;
            UltraTab2.Text = "Part Search";
            UltraTab3.Key = "Favorites";
            UltraTab3.TabPage = UltraTabPageControl3;
            UltraTab3.Text = "Favorite Parts";
            UltraTabControl1.Tabs.AddRange(new global::Infragistics.Win.UltraWinTabControl.UltraTab[] {
            UltraTab1,
            UltraTab2,
            UltraTab3});
            // 
            // UltraTabSharedControlsPage1
            // 
            UltraTabSharedControlsPage1.Location = new global::System.Drawing.Point(-10000, -10000);
            UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            UltraTabSharedControlsPage1.Size = new global::System.Drawing.Size(835, 260);
            // 
            // AutoPartTemplateConfig
            // 
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(Panel2);
            Name = "AutoPartTemplateConfig";
            Size = new global::System.Drawing.Size(839, 640);
            UltraTabPageControl1.ResumeLayout(false);
            UltraTabPageControl2.ResumeLayout(false);
            pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UltraExpandableGroupBox2).EndInit();
            UltraExpandableGroupBox2.ResumeLayout(false);
            UltraExpandableGroupBoxPanel2.ResumeLayout(false);
            Panel7.ResumeLayout(false);
            Panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboProdType).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboProductLine).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboPartCategory).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboManufacturer).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboVendor).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPartDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMfgPart).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPartNum).EndInit();
            UltraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtTemplateName).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCategory).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAllDivisions).EndInit();
            pnlTemplateGrid.ResumeLayout(false);
            pnlTemplateGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboAPartCategory).EndInit();
            Panel2.ResumeLayout(false);
            Panel3.ResumeLayout(false);
            Panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkUseFilters).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraTabControl1).EndInit();
            UltraTabControl1.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal virtual global::Infragistics.Win.UltraWinGrid.UltraGrid aPartTemplateGrid
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _aPartTemplateGrid;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_aPartTemplateGrid is not null)
                {
                    _aPartTemplateGrid.AfterCellUpdate -= aPartTemplateGrid_AfterCellUpdate;
                    _aPartTemplateGrid.AfterSelectChange -= aPartTemplateGrid_AfterSelectChange;
                    _aPartTemplateGrid.KeyDown -= aPartTemplateGrid_KeyDown;
                }

                _aPartTemplateGrid = value;
                if (_aPartTemplateGrid is not null)
                {
                    _aPartTemplateGrid.AfterCellUpdate += aPartTemplateGrid_AfterCellUpdate;
                    _aPartTemplateGrid.AfterSelectChange += aPartTemplateGrid_AfterSelectChange;
                    _aPartTemplateGrid.KeyDown += aPartTemplateGrid_KeyDown;
                }
            }
        }

        internal virtual global::Infragistics.Win.UltraWinGrid.UltraGrid ChooseAutoPartsGrid
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ChooseAutoPartsGrid;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_ChooseAutoPartsGrid is not null)
                {
                    _ChooseAutoPartsGrid.DoubleClickRow -= ChooseAutoPartsGrid_DoubleClickRow;
                    _ChooseAutoPartsGrid.AfterEnterEditMode -= ChooseAutoPartsGrid_AfterEnterEditMode;
                    _ChooseAutoPartsGrid.AfterExitEditMode -= ChooseAutoPartsGrid_AfterExitEditMode;
                    _ChooseAutoPartsGrid.BeforeRowsDeleted -= ChooseAutoPartsGrid_BeforeRowsDeleted;
                    _ChooseAutoPartsGrid.BeforeCellUpdate -= ChooseAutoPartsGrid_BeforeCellUpdate;
                }

                _ChooseAutoPartsGrid = value;
                if (_ChooseAutoPartsGrid is not null)
                {
                    _ChooseAutoPartsGrid.DoubleClickRow += ChooseAutoPartsGrid_DoubleClickRow;
                    _ChooseAutoPartsGrid.AfterEnterEditMode += ChooseAutoPartsGrid_AfterEnterEditMode;
                    _ChooseAutoPartsGrid.AfterExitEditMode += ChooseAutoPartsGrid_AfterExitEditMode;
                    _ChooseAutoPartsGrid.BeforeRowsDeleted += ChooseAutoPartsGrid_BeforeRowsDeleted;
                    _ChooseAutoPartsGrid.BeforeCellUpdate += ChooseAutoPartsGrid_BeforeCellUpdate;
                }
            }
        }

        internal virtual global::Infragistics.Win.UltraWinGrid.UltraGrid PartsFoundGrid
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _PartsFoundGrid;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_PartsFoundGrid is not null)
                {
                    _PartsFoundGrid.DoubleClickRow -= PartsFoundGrid_DoubleClickRow;
                }

                _PartsFoundGrid = value;
                if (_PartsFoundGrid is not null)
                {
                    _PartsFoundGrid.DoubleClickRow += PartsFoundGrid_DoubleClickRow;
                }
            }
        }

        internal virtual global::Infragistics.Win.UltraWinGrid.UltraGrid fGrid
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _fGrid;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_fGrid is not null)
                {
                    _fGrid.DoubleClickRow -= fGrid_DoubleClickRow;
                }

                _fGrid = value;
                if (_fGrid is not null)
                {
                    _fGrid.DoubleClickRow += fGrid_DoubleClickRow;
                }
            }
        }

        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtTemplateName;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboCategory;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel16;
        internal global::Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllDivisions;
        internal global::Infragistics.Win.Misc.UltraButton btnAddTemplate;
        internal global::System.Windows.Forms.Panel pnlTemplateGrid;
        internal global::System.Windows.Forms.Panel Panel2;
        internal global::Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl1;
        internal global::Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        internal global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
        internal global::System.Windows.Forms.Panel pnlAssigned;
        internal global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl2;
        internal global::System.Windows.Forms.Panel pnlSearch;
        internal global::Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl3;
        internal global::System.Windows.Forms.Panel pnlFavorites;
        internal global::Infragistics.Win.Misc.UltraExpandableGroupBox UltraExpandableGroupBox2;
        internal global::Infragistics.Win.Misc.UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel2;
        internal global::System.Windows.Forms.Panel Panel7;
        internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboProdType;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal global::Infragistics.Win.Misc.UltraButton btnSearch;
        internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboProductLine;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboPartCategory;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboManufacturer;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboVendor;
        internal global::Infragistics.Win.Misc.UltraLabel lblDivision;
        internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtPartDescription;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtMfgPart;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal global::Infragistics.Win.UltraWinEditors.UltraTextEditor txtPartNum;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal global::System.Windows.Forms.Panel Panel1;
        internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor cboAPartCategory;
        internal global::Infragistics.Win.Misc.UltraSplitter UltraSplitter2;
        internal global::Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        internal global::System.Windows.Forms.Panel Panel3;
        internal global::Infragistics.Win.Misc.UltraButton btnNew;
        internal global::Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseFilters;
        private GridTemplate aPartTemplateCTL;
        private global::Infragistics.Win.UltraWinGrid.UltraGrid _aPartTemplateGrid;
        private GridTemplate ChooseAutoPartsCTL;
        private global::Infragistics.Win.UltraWinGrid.UltraGrid _ChooseAutoPartsGrid;
        private GridTemplate PartsFound;
        private global::Infragistics.Win.UltraWinGrid.UltraGrid _PartsFoundGrid;
        private GridTemplate fParts;
        private global::Infragistics.Win.UltraWinGrid.UltraGrid _fGrid;
    }
}
