namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlConfigureAssociatedParts : System.Windows.Forms.UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                    components.Dispose();
            }
            finally { base.Dispose(disposing); }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var Appearance17 = new Infragistics.Win.Appearance();
            var Appearance18 = new Infragistics.Win.Appearance();
            var Appearance5 = new Infragistics.Win.Appearance();
            var Appearance6 = new Infragistics.Win.Appearance();
            var Appearance2 = new Infragistics.Win.Appearance();
            var Appearance7 = new Infragistics.Win.Appearance();
            var Appearance3 = new Infragistics.Win.Appearance();
            var Appearance8 = new Infragistics.Win.Appearance();
            var Appearance9 = new Infragistics.Win.Appearance();
            var Appearance10 = new Infragistics.Win.Appearance();
            var Appearance4 = new Infragistics.Win.Appearance();
            var Appearance11 = new Infragistics.Win.Appearance();
            var Appearance12 = new Infragistics.Win.Appearance();
            var Appearance13 = new Infragistics.Win.Appearance();
            var Appearance51 = new Infragistics.Win.Appearance();
            var Appearance52 = new Infragistics.Win.Appearance();
            var Appearance20 = new Infragistics.Win.Appearance();
            var Appearance19 = new Infragistics.Win.Appearance();
            var Appearance1 = new Infragistics.Win.Appearance();
            var Appearance21 = new Infragistics.Win.Appearance();
            var UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var UltraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var Override1 = new Infragistics.Win.UltraWinTree.Override();
            var Appearance14 = new Infragistics.Win.Appearance();
            var Appearance15 = new Infragistics.Win.Appearance();
            var Appearance16 = new Infragistics.Win.Appearance();
            UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            Panel3 = new System.Windows.Forms.Panel();
            pnlResults = new System.Windows.Forms.Panel();
            UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            Panel4 = new System.Windows.Forms.Panel();
            btnReloadTree = new Infragistics.Win.Misc.UltraButton();
            btnClear = new Infragistics.Win.Misc.UltraButton();
            btnNewPart = new Infragistics.Win.Misc.UltraButton();
            btnTopLevelParts = new Infragistics.Win.Misc.UltraButton();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            cboCorpDiv = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboWebCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            lblPartContains = new Infragistics.Win.Misc.UltraLabel();
            lblVendor = new Infragistics.Win.Misc.UltraLabel();
            lblWebCategory = new Infragistics.Win.Misc.UltraLabel();
            btnSearch = new Infragistics.Win.Misc.UltraButton();
            txtPartNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            cboVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboPartCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtMfgPart = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            lblProductType = new Infragistics.Win.Misc.UltraLabel();
            lblPartsCategory = new Infragistics.Win.Misc.UltraLabel();
            lblMFGPartContains = new Infragistics.Win.Misc.UltraLabel();
            lblDescriptionContains = new Infragistics.Win.Misc.UltraLabel();
            cboProdType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            Panel1 = new System.Windows.Forms.Panel();
            UltraSplitter5 = new Infragistics.Win.Misc.UltraSplitter();
            Panel7 = new System.Windows.Forms.Panel();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            btnMFGToggleSelected = new Infragistics.Win.Misc.UltraButton();
            btnToggleAllMFG = new Infragistics.Win.Misc.UltraButton();
            pnlMFGCodesGrid = new System.Windows.Forms.Panel();
            UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            pnlCalcParts = new System.Windows.Forms.Panel();
            UltraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            Panel6 = new System.Windows.Forms.Panel();
            btnCalcParts = new Infragistics.Win.Misc.UltraButton();
            UltraSplitter3 = new Infragistics.Win.Misc.UltraSplitter();
            Panel5 = new System.Windows.Forms.Panel();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            btnToggleSelected = new Infragistics.Win.Misc.UltraButton();
            btnCheckAll = new Infragistics.Win.Misc.UltraButton();
            pnlProductTypesGrid = new System.Windows.Forms.Panel();
            UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            PanelEx1 = new System.Windows.Forms.Panel();
            tvwAssociatedParts = new Infragistics.Win.UltraWinTree.UltraTree();
            Panel2 = new System.Windows.Forms.Panel();
            cboCatalogVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraSplitter4 = new Infragistics.Win.Misc.UltraSplitter();
            UltraTabPageControl1.SuspendLayout();
            Panel3.SuspendLayout();
            Panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboCorpDiv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboWebCategory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPartNum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboVendor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPartCategory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMfgPart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboProdType).BeginInit();
            UltraTabPageControl3.SuspendLayout();
            Panel1.SuspendLayout();
            Panel7.SuspendLayout();
            UltraPanel1.ClientArea.SuspendLayout();
            UltraPanel1.SuspendLayout();
            Panel6.SuspendLayout();
            Panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraTabControl1).BeginInit();
            UltraTabControl1.SuspendLayout();
            PanelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tvwAssociatedParts).BeginInit();
            Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboCatalogVendor).BeginInit();
            SuspendLayout();
            // 
            // UltraTabPageControl1
            // 
            UltraTabPageControl1.Controls.Add(Panel3);
            UltraTabPageControl1.Location = new System.Drawing.Point(1, 32);
            UltraTabPageControl1.Name = "UltraTabPageControl1";
            UltraTabPageControl1.Size = new System.Drawing.Size(1335, 228);
            // 
            // Panel3
            // 
            Panel3.Controls.Add(pnlResults);
            Panel3.Controls.Add(UltraSplitter2);
            Panel3.Controls.Add(Panel4);
            Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel3.Location = new System.Drawing.Point(0, 0);
            Panel3.Name = "Panel3";
            Panel3.Size = new System.Drawing.Size(1335, 228);
            Panel3.TabIndex = 1;
            // 
            // pnlResults
            // 
            pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlResults.Location = new System.Drawing.Point(367, 0);
            pnlResults.Name = "pnlResults";
            pnlResults.Size = new System.Drawing.Size(968, 228);
            pnlResults.TabIndex = 2;
            // 
            // UltraSplitter2
            // 
            UltraSplitter2.Location = new System.Drawing.Point(363, 0);
            UltraSplitter2.Name = "UltraSplitter2";
            UltraSplitter2.RestoreExtent = 0;
            UltraSplitter2.Size = new System.Drawing.Size(4, 228);
            UltraSplitter2.TabIndex = 1;
            // 
            // Panel4
            // 
            Panel4.Controls.Add(btnReloadTree);
            Panel4.Controls.Add(btnClear);
            Panel4.Controls.Add(btnNewPart);
            Panel4.Controls.Add(btnTopLevelParts);
            Panel4.Controls.Add(UltraLabel2);
            Panel4.Controls.Add(cboCorpDiv);
            Panel4.Controls.Add(cboWebCategory);
            Panel4.Controls.Add(lblPartContains);
            Panel4.Controls.Add(lblVendor);
            Panel4.Controls.Add(lblWebCategory);
            Panel4.Controls.Add(btnSearch);
            Panel4.Controls.Add(txtPartNum);
            Panel4.Controls.Add(cboVendor);
            Panel4.Controls.Add(cboPartCategory);
            Panel4.Controls.Add(txtDescription);
            Panel4.Controls.Add(txtMfgPart);
            Panel4.Controls.Add(lblProductType);
            Panel4.Controls.Add(lblPartsCategory);
            Panel4.Controls.Add(lblMFGPartContains);
            Panel4.Controls.Add(lblDescriptionContains);
            Panel4.Controls.Add(cboProdType);
            Panel4.Dock = System.Windows.Forms.DockStyle.Left;
            Panel4.Location = new System.Drawing.Point(0, 0);
            Panel4.Name = "Panel4";
            Panel4.Size = new System.Drawing.Size(363, 228);
            Panel4.TabIndex = 0;
            // 
            // btnReloadTree
            // 
            btnReloadTree.BackColorInternal = System.Drawing.Color.White;
            btnReloadTree.ForeColor = System.Drawing.Color.FromArgb(61, 105, 146);
            btnReloadTree.Location = new System.Drawing.Point(5, 185);
            btnReloadTree.Name = "btnReloadTree";
            btnReloadTree.Size = new System.Drawing.Size(90, 23);
            btnReloadTree.TabIndex = 625;
            btnReloadTree.Text = "Reload Tree";
            btnReloadTree.Click += new System.EventHandler(btnReloadTree_Click);
            // 
            // btnClear
            // 
            btnClear.BackColorInternal = System.Drawing.Color.White;
            btnClear.ForeColor = System.Drawing.Color.FromArgb(61, 105, 146);
            btnClear.Location = new System.Drawing.Point(151, 185);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(58, 23);
            btnClear.TabIndex = 624;
            btnClear.Text = "Clear";
            btnClear.Click += new System.EventHandler(btnClear_Click);
            // 
            // btnNewPart
            // 
            btnNewPart.BackColorInternal = System.Drawing.Color.White;
            btnNewPart.ForeColor = System.Drawing.Color.FromArgb(61, 105, 146);
            btnNewPart.Location = new System.Drawing.Point(211, 185);
            btnNewPart.Name = "btnNewPart";
            btnNewPart.Size = new System.Drawing.Size(85, 23);
            btnNewPart.TabIndex = 623;
            btnNewPart.Text = "New Part";
            btnNewPart.Click += new System.EventHandler(btnNewPart_Click);
            // 
            // btnTopLevelParts
            // 
            btnTopLevelParts.BackColorInternal = System.Drawing.Color.White;
            btnTopLevelParts.ForeColor = System.Drawing.Color.FromArgb(61, 105, 146);
            btnTopLevelParts.Location = new System.Drawing.Point(5, 210);
            btnTopLevelParts.Name = "btnTopLevelParts";
            btnTopLevelParts.Size = new System.Drawing.Size(352, 23);
            btnTopLevelParts.TabIndex = 622;
            btnTopLevelParts.Text = "Add Selected Part(s) To Top Level ";
            btnTopLevelParts.Click += new System.EventHandler(btnTopLevelParts_Click);
            // 
            // UltraLabel2
            // 
            Appearance17.BackColor = System.Drawing.Color.Transparent;
            Appearance17.FontData.Name = "taoma";
            Appearance17.FontData.SizeInPoints = 7.25f;
            Appearance17.TextTrimming = Infragistics.Win.TextTrimming.Character;
            UltraLabel2.Appearance = Appearance17;
            UltraLabel2.Font = new System.Drawing.Font("Segoe UI", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            UltraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraLabel2.Location = new System.Drawing.Point(9, 9);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(138, 12);
            UltraLabel2.TabIndex = 621;
            UltraLabel2.Text = "Corporate Division";
            // 
            // cboCorpDiv
            // 
            Appearance18.FontData.Name = "Tahoma";
            Appearance18.FontData.SizeInPoints = 7.25f;
            cboCorpDiv.Appearance = Appearance18;
            cboCorpDiv.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboCorpDiv.AutoSize = false;
            cboCorpDiv.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            cboCorpDiv.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance5.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            cboCorpDiv.ButtonAppearance = Appearance5;
            cboCorpDiv.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            cboCorpDiv.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboCorpDiv.Location = new System.Drawing.Point(151, 4);
            cboCorpDiv.Name = "cboCorpDiv";
            cboCorpDiv.Size = new System.Drawing.Size(206, 20);
            cboCorpDiv.TabIndex = 620;
            cboCorpDiv.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            cboCorpDiv.SelectionChanged += new System.EventHandler(cboCorpDiv_SelectionChanged);
            // 
            // cboWebCategory
            // 
            Appearance6.FontData.Name = "Tahoma";
            Appearance6.FontData.SizeInPoints = 7.25f;
            cboWebCategory.Appearance = Appearance6;
            cboWebCategory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboWebCategory.AutoSize = false;
            cboWebCategory.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance2.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            cboWebCategory.ButtonAppearance = Appearance2;
            cboWebCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboWebCategory.Location = new System.Drawing.Point(151, 162);
            cboWebCategory.Name = "cboWebCategory";
            cboWebCategory.Size = new System.Drawing.Size(206, 20);
            cboWebCategory.TabIndex = 618;
            cboWebCategory.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblPartContains
            // 
            Appearance7.FontData.Name = "taoma";
            Appearance7.FontData.SizeInPoints = 7.25f;
            lblPartContains.Appearance = Appearance7;
            lblPartContains.Font = new System.Drawing.Font("Segoe UI", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblPartContains.Location = new System.Drawing.Point(9, 29);
            lblPartContains.Name = "lblPartContains";
            lblPartContains.Size = new System.Drawing.Size(134, 14);
            lblPartContains.TabIndex = 0;
            lblPartContains.Text = "Part # Contains";
            // 
            // lblVendor
            // 
            Appearance3.BackColor = System.Drawing.Color.Transparent;
            Appearance3.FontData.Name = "taoma";
            Appearance3.FontData.SizeInPoints = 7.25f;
            Appearance3.TextTrimming = Infragistics.Win.TextTrimming.Character;
            lblVendor.Appearance = Appearance3;
            lblVendor.Font = new System.Drawing.Font("Segoe UI", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblVendor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblVendor.Location = new System.Drawing.Point(9, 98);
            lblVendor.Name = "lblVendor";
            lblVendor.Size = new System.Drawing.Size(134, 12);
            lblVendor.TabIndex = 612;
            lblVendor.Text = "Vendor";
            // 
            // lblWebCategory
            // 
            Appearance8.BackColor = System.Drawing.Color.Transparent;
            Appearance8.FontData.Name = "taoma";
            Appearance8.FontData.SizeInPoints = 7.25f;
            Appearance8.TextTrimming = Infragistics.Win.TextTrimming.Character;
            lblWebCategory.Appearance = Appearance8;
            lblWebCategory.Font = new System.Drawing.Font("Segoe UI", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblWebCategory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblWebCategory.Location = new System.Drawing.Point(9, 167);
            lblWebCategory.Name = "lblWebCategory";
            lblWebCategory.Size = new System.Drawing.Size(136, 12);
            lblWebCategory.TabIndex = 619;
            lblWebCategory.Text = "Web Category";
            // 
            // btnSearch
            // 
            btnSearch.BackColorInternal = System.Drawing.Color.White;
            btnSearch.ForeColor = System.Drawing.Color.FromArgb(61, 105, 146);
            btnSearch.Location = new System.Drawing.Point(298, 185);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(58, 23);
            btnSearch.TabIndex = 14;
            btnSearch.Text = "Search";
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            // 
            // txtPartNum
            // 
            txtPartNum.AutoSize = false;
            txtPartNum.Location = new System.Drawing.Point(151, 27);
            txtPartNum.Name = "txtPartNum";
            txtPartNum.Size = new System.Drawing.Size(206, 19);
            txtPartNum.TabIndex = 7;
            txtPartNum.KeyDown += new System.Windows.Forms.KeyEventHandler(txtPartNum_KeyDown);
            // 
            // cboVendor
            // 
            Appearance9.FontData.Name = "Tahoma";
            Appearance9.FontData.SizeInPoints = 7.25f;
            cboVendor.Appearance = Appearance9;
            cboVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboVendor.AutoSize = false;
            cboVendor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            cboVendor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance10.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            cboVendor.ButtonAppearance = Appearance10;
            cboVendor.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            cboVendor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboVendor.Location = new System.Drawing.Point(151, 93);
            cboVendor.Name = "cboVendor";
            cboVendor.Size = new System.Drawing.Size(206, 20);
            cboVendor.TabIndex = 611;
            cboVendor.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            cboVendor.KeyDown += new System.Windows.Forms.KeyEventHandler(cboVendor_KeyDown);
            // 
            // cboPartCategory
            // 
            Appearance4.FontData.Name = "Tahoma";
            Appearance4.FontData.SizeInPoints = 7.25f;
            cboPartCategory.Appearance = Appearance4;
            cboPartCategory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboPartCategory.AutoSize = false;
            cboPartCategory.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance11.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            cboPartCategory.ButtonAppearance = Appearance11;
            cboPartCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboPartCategory.Location = new System.Drawing.Point(151, 139);
            cboPartCategory.Name = "cboPartCategory";
            cboPartCategory.Size = new System.Drawing.Size(206, 20);
            cboPartCategory.TabIndex = 616;
            cboPartCategory.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            cboPartCategory.KeyDown += new System.Windows.Forms.KeyEventHandler(cboPartCategory_KeyDown);
            // 
            // txtDescription
            // 
            txtDescription.AutoSize = false;
            txtDescription.Location = new System.Drawing.Point(151, 71);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(206, 19);
            txtDescription.TabIndex = 15;
            txtDescription.KeyDown += new System.Windows.Forms.KeyEventHandler(txtDescription_KeyDown);
            // 
            // txtMfgPart
            // 
            txtMfgPart.AutoSize = false;
            txtMfgPart.Location = new System.Drawing.Point(151, 49);
            txtMfgPart.Name = "txtMfgPart";
            txtMfgPart.Size = new System.Drawing.Size(206, 19);
            txtMfgPart.TabIndex = 8;
            txtMfgPart.KeyDown += new System.Windows.Forms.KeyEventHandler(txtMfgPart_KeyDown);
            // 
            // lblProductType
            // 
            Appearance12.BackColor = System.Drawing.Color.Transparent;
            Appearance12.FontData.Name = "taoma";
            Appearance12.FontData.SizeInPoints = 7.25f;
            Appearance12.TextTrimming = Infragistics.Win.TextTrimming.Character;
            lblProductType.Appearance = Appearance12;
            lblProductType.Font = new System.Drawing.Font("Segoe UI", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblProductType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblProductType.Location = new System.Drawing.Point(9, 121);
            lblProductType.Name = "lblProductType";
            lblProductType.Size = new System.Drawing.Size(134, 12);
            lblProductType.TabIndex = 614;
            lblProductType.Text = "Product Type";
            // 
            // lblPartsCategory
            // 
            Appearance13.BackColor = System.Drawing.Color.Transparent;
            Appearance13.FontData.Name = "taoma";
            Appearance13.FontData.SizeInPoints = 7.25f;
            Appearance13.TextTrimming = Infragistics.Win.TextTrimming.Character;
            lblPartsCategory.Appearance = Appearance13;
            lblPartsCategory.Font = new System.Drawing.Font("Segoe UI", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblPartsCategory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lblPartsCategory.Location = new System.Drawing.Point(9, 144);
            lblPartsCategory.Name = "lblPartsCategory";
            lblPartsCategory.Size = new System.Drawing.Size(134, 12);
            lblPartsCategory.TabIndex = 617;
            lblPartsCategory.Text = "Part Category";
            // 
            // lblMFGPartContains
            // 
            Appearance51.FontData.Name = "taoma";
            Appearance51.FontData.SizeInPoints = 7.25f;
            lblMFGPartContains.Appearance = Appearance51;
            lblMFGPartContains.Font = new System.Drawing.Font("Segoe UI", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblMFGPartContains.Location = new System.Drawing.Point(9, 52);
            lblMFGPartContains.Name = "lblMFGPartContains";
            lblMFGPartContains.Size = new System.Drawing.Size(138, 14);
            lblMFGPartContains.TabIndex = 1;
            lblMFGPartContains.Text = "Mfg Part # Contains";
            // 
            // lblDescriptionContains
            // 
            Appearance52.FontData.Name = "taoma";
            Appearance52.FontData.SizeInPoints = 7.25f;
            lblDescriptionContains.Appearance = Appearance52;
            lblDescriptionContains.Font = new System.Drawing.Font("Segoe UI", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblDescriptionContains.Location = new System.Drawing.Point(9, 74);
            lblDescriptionContains.Name = "lblDescriptionContains";
            lblDescriptionContains.Size = new System.Drawing.Size(138, 14);
            lblDescriptionContains.TabIndex = 2;
            lblDescriptionContains.Text = "Description Contains";
            // 
            // cboProdType
            // 
            Appearance20.FontData.Name = "Tahoma";
            Appearance20.FontData.SizeInPoints = 7.25f;
            cboProdType.Appearance = Appearance20;
            cboProdType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboProdType.AutoSize = false;
            cboProdType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance19.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            cboProdType.ButtonAppearance = Appearance19;
            cboProdType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboProdType.Location = new System.Drawing.Point(151, 116);
            cboProdType.Name = "cboProdType";
            cboProdType.Size = new System.Drawing.Size(206, 20);
            cboProdType.TabIndex = 613;
            cboProdType.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            cboProdType.KeyDown += new System.Windows.Forms.KeyEventHandler(cboProdType_KeyDown);
            // 
            // UltraTabPageControl3
            // 
            UltraTabPageControl3.Controls.Add(Panel1);
            UltraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            UltraTabPageControl3.Name = "UltraTabPageControl3";
            UltraTabPageControl3.Size = new System.Drawing.Size(1335, 228);
            // 
            // Panel1
            // 
            Panel1.Controls.Add(UltraSplitter5);
            Panel1.Controls.Add(Panel7);
            Panel1.Controls.Add(UltraPanel1);
            Panel1.Controls.Add(UltraSplitter3);
            Panel1.Controls.Add(Panel5);
            Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(1335, 228);
            Panel1.TabIndex = 4;
            // 
            // UltraSplitter5
            // 
            UltraSplitter5.BackColor = System.Drawing.SystemColors.Control;
            UltraSplitter5.Dock = System.Windows.Forms.DockStyle.Right;
            UltraSplitter5.Location = new System.Drawing.Point(904, 0);
            UltraSplitter5.Name = "UltraSplitter5";
            UltraSplitter5.RestoreExtent = 402;
            UltraSplitter5.Size = new System.Drawing.Size(6, 228);
            UltraSplitter5.TabIndex = 7;
            // 
            // Panel7
            // 
            Panel7.Controls.Add(UltraLabel3);
            Panel7.Controls.Add(btnMFGToggleSelected);
            Panel7.Controls.Add(btnToggleAllMFG);
            Panel7.Controls.Add(pnlMFGCodesGrid);
            Panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel7.Location = new System.Drawing.Point(431, 0);
            Panel7.Name = "Panel7";
            Panel7.Size = new System.Drawing.Size(479, 228);
            Panel7.TabIndex = 6;
            // 
            // UltraLabel3
            // 
            Appearance21.TextHAlignAsString = "Center";
            UltraLabel3.Appearance = Appearance21;
            UltraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            UltraLabel3.Location = new System.Drawing.Point(0, 0);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new System.Drawing.Size(479, 17);
            UltraLabel3.TabIndex = 5;
            UltraLabel3.Text = "Calculate on CAT Code";
            // 
            // btnMFGToggleSelected
            // 
            btnMFGToggleSelected.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            btnMFGToggleSelected.Location = new System.Drawing.Point(105, 203);
            btnMFGToggleSelected.Name = "btnMFGToggleSelected";
            btnMFGToggleSelected.Size = new System.Drawing.Size(102, 22);
            btnMFGToggleSelected.TabIndex = 1093;
            btnMFGToggleSelected.Text = "Check Selected";
            btnMFGToggleSelected.Click += new System.EventHandler(btnMFGToggleSelected_Click);
            // 
            // btnToggleAllMFG
            // 
            btnToggleAllMFG.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            btnToggleAllMFG.Location = new System.Drawing.Point(3, 203);
            btnToggleAllMFG.Name = "btnToggleAllMFG";
            btnToggleAllMFG.Size = new System.Drawing.Size(102, 22);
            btnToggleAllMFG.TabIndex = 1092;
            btnToggleAllMFG.Text = "Check All";
            btnToggleAllMFG.Click += new System.EventHandler(btnToggleAllMFG_Click);
            // 
            // pnlMFGCodesGrid
            // 
            pnlMFGCodesGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
            pnlMFGCodesGrid.Location = new System.Drawing.Point(2, 17);
            pnlMFGCodesGrid.Name = "pnlMFGCodesGrid";
            pnlMFGCodesGrid.Size = new System.Drawing.Size(470, 184);
            pnlMFGCodesGrid.TabIndex = 1;
            // 
            // UltraPanel1
            // 
            UltraPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            // 
            // UltraPanel1.ClientArea
            // 
            UltraPanel1.ClientArea.Controls.Add(pnlCalcParts);
            UltraPanel1.ClientArea.Controls.Add(UltraLabel29);
            UltraPanel1.ClientArea.Controls.Add(Panel6);
            UltraPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            UltraPanel1.Location = new System.Drawing.Point(910, 0);
            UltraPanel1.Name = "UltraPanel1";
            UltraPanel1.Size = new System.Drawing.Size(425, 228);
            UltraPanel1.TabIndex = 8;
            // 
            // pnlCalcParts
            // 
            pnlCalcParts.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlCalcParts.Location = new System.Drawing.Point(0, 17);
            pnlCalcParts.Name = "pnlCalcParts";
            pnlCalcParts.Size = new System.Drawing.Size(425, 186);
            pnlCalcParts.TabIndex = 3;
            // 
            // UltraLabel29
            // 
            Appearance14.TextHAlignAsString = "Center";
            UltraLabel29.Appearance = Appearance14;
            UltraLabel29.Dock = System.Windows.Forms.DockStyle.Top;
            UltraLabel29.Location = new System.Drawing.Point(0, 0);
            UltraLabel29.Name = "UltraLabel29";
            UltraLabel29.Size = new System.Drawing.Size(425, 17);
            UltraLabel29.TabIndex = 4;
            UltraLabel29.Text = "Calculate on Parts Listed Here Only";
            // 
            // Panel6
            // 
            Panel6.Controls.Add(btnCalcParts);
            Panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel6.Location = new System.Drawing.Point(0, 203);
            Panel6.Name = "Panel6";
            Panel6.Size = new System.Drawing.Size(425, 25);
            Panel6.TabIndex = 5;
            // 
            // btnCalcParts
            // 
            btnCalcParts.BackColorInternal = System.Drawing.Color.White;
            btnCalcParts.Font = new System.Drawing.Font("Tahoma", 7.25f);
            btnCalcParts.ForeColor = System.Drawing.Color.FromArgb(61, 105, 146);
            btnCalcParts.Location = new System.Drawing.Point(6, 0);
            btnCalcParts.Name = "btnCalcParts";
            btnCalcParts.Size = new System.Drawing.Size(199, 22);
            btnCalcParts.TabIndex = 15;
            btnCalcParts.Text = "Find Parts to Calculate Based On";
            btnCalcParts.Click += new System.EventHandler(btnCalcParts_Click);
            // 
            // UltraSplitter3
            // 
            UltraSplitter3.Location = new System.Drawing.Point(425, 0);
            UltraSplitter3.Name = "UltraSplitter3";
            UltraSplitter3.RestoreExtent = 0;
            UltraSplitter3.Size = new System.Drawing.Size(6, 228);
            UltraSplitter3.TabIndex = 2;
            // 
            // Panel5
            // 
            Panel5.Controls.Add(UltraLabel1);
            Panel5.Controls.Add(btnToggleSelected);
            Panel5.Controls.Add(btnCheckAll);
            Panel5.Controls.Add(pnlProductTypesGrid);
            Panel5.Dock = System.Windows.Forms.DockStyle.Left;
            Panel5.Location = new System.Drawing.Point(0, 0);
            Panel5.Name = "Panel5";
            Panel5.Size = new System.Drawing.Size(425, 228);
            Panel5.TabIndex = 1;
            // 
            // UltraLabel1
            // 
            Appearance15.TextHAlignAsString = "Center";
            UltraLabel1.Appearance = Appearance15;
            UltraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            UltraLabel1.Location = new System.Drawing.Point(0, 0);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(425, 17);
            UltraLabel1.TabIndex = 6;
            UltraLabel1.Text = "Calculate on Product Type";
            // 
            // btnToggleSelected
            // 
            btnToggleSelected.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            btnToggleSelected.Location = new System.Drawing.Point(106, 203);
            btnToggleSelected.Name = "btnToggleSelected";
            btnToggleSelected.Size = new System.Drawing.Size(103, 22);
            btnToggleSelected.TabIndex = 1091;
            btnToggleSelected.Text = "Check Selected";
            btnToggleSelected.Click += new System.EventHandler(btnToggleSelected_Click);
            // 
            // btnCheckAll
            // 
            btnCheckAll.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            btnCheckAll.Location = new System.Drawing.Point(3, 203);
            btnCheckAll.Name = "btnCheckAll";
            btnCheckAll.Size = new System.Drawing.Size(103, 22);
            btnCheckAll.TabIndex = 1090;
            btnCheckAll.Text = "Check All";
            btnCheckAll.Click += new System.EventHandler(btnCheckAll_Click);
            // 
            // pnlProductTypesGrid
            // 
            pnlProductTypesGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
            pnlProductTypesGrid.Location = new System.Drawing.Point(2, 17);
            pnlProductTypesGrid.Name = "pnlProductTypesGrid";
            pnlProductTypesGrid.Size = new System.Drawing.Size(421, 184);
            pnlProductTypesGrid.TabIndex = 1;
            // 
            // UltraTabControl1
            // 
            UltraTabControl1.AllowDrop = true;
            UltraTabControl1.AutoSelectDelay = 750;
            UltraTabControl1.Controls.Add(UltraTabSharedControlsPage1);
            UltraTabControl1.Controls.Add(UltraTabPageControl1);
            UltraTabControl1.Controls.Add(UltraTabPageControl3);
            UltraTabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            UltraTabControl1.Location = new System.Drawing.Point(276, 244);
            UltraTabControl1.Name = "UltraTabControl1";
            UltraTabControl1.SharedControlsPage = UltraTabSharedControlsPage1;
            UltraTabControl1.Size = new System.Drawing.Size(1339, 263);
            UltraTabControl1.TabIndex = 220;
            UltraTab1.Key = "Search";
            UltraTab1.TabPage = UltraTabPageControl1;
            UltraTab1.Text = "Part Search";
            UltraTab2.TabPage = UltraTabPageControl3;
            UltraTab2.Text = "Part Calculation Settings";
            UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { UltraTab1, UltraTab2 });
            UltraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            // 
            // UltraTabSharedControlsPage1
            // 
            UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            UltraTabSharedControlsPage1.Size = new System.Drawing.Size(1335, 228);
            // 
            // UltraSplitter1
            // 
            UltraSplitter1.Location = new System.Drawing.Point(270, 0);
            UltraSplitter1.Name = "UltraSplitter1";
            UltraSplitter1.RestoreExtent = 0;
            UltraSplitter1.Size = new System.Drawing.Size(6, 507);
            UltraSplitter1.TabIndex = 218;
            // 
            // PanelEx1
            // 
            PanelEx1.Controls.Add(tvwAssociatedParts);
            PanelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            PanelEx1.Location = new System.Drawing.Point(0, 0);
            PanelEx1.Name = "PanelEx1";
            PanelEx1.Size = new System.Drawing.Size(270, 507);
            PanelEx1.TabIndex = 217;
            // 
            // tvwAssociatedParts
            // 
            tvwAssociatedParts.AllowDrop = true;
            tvwAssociatedParts.Dock = System.Windows.Forms.DockStyle.Fill;
            tvwAssociatedParts.HideSelection = false;
            tvwAssociatedParts.Location = new System.Drawing.Point(0, 0);
            tvwAssociatedParts.Name = "tvwAssociatedParts";
            Override1.Multiline = Infragistics.Win.DefaultableBoolean.True;
            Override1.NodeSpacingAfter = 5;
            Override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Multiple;
            tvwAssociatedParts.Override = Override1;
            tvwAssociatedParts.Size = new System.Drawing.Size(270, 507);
            tvwAssociatedParts.TabIndex = 0;
            tvwAssociatedParts.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(tvwAssociatedParts_AfterSelect);
            tvwAssociatedParts.DragDrop += new System.Windows.Forms.DragEventHandler(tvwAssociatedParts_DragDrop);
            tvwAssociatedParts.DragEnter += new System.Windows.Forms.DragEventHandler(tvwAssociatedParts_DragEnter);
            tvwAssociatedParts.DragOver += new System.Windows.Forms.DragEventHandler(tvwAssociatedParts_DragOver);
            tvwAssociatedParts.KeyDown += new System.Windows.Forms.KeyEventHandler(tvwAssociatedParts_KeyDown);
            // 
            // Panel2
            // 
            Panel2.Controls.Add(cboCatalogVendor);
            Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel2.Location = new System.Drawing.Point(276, 0);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(1339, 240);
            Panel2.TabIndex = 219;
            // 
            // cboCatalogVendor
            // 
            Appearance1.FontData.Name = "Tahoma";
            Appearance1.FontData.SizeInPoints = 7.25f;
            cboCatalogVendor.Appearance = Appearance1;
            cboCatalogVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboCatalogVendor.AutoSize = false;
            cboCatalogVendor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            cboCatalogVendor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance16.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            cboCatalogVendor.ButtonAppearance = Appearance16;
            cboCatalogVendor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            cboCatalogVendor.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            cboCatalogVendor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboCatalogVendor.Location = new System.Drawing.Point(258, -400);
            cboCatalogVendor.Name = "cboCatalogVendor";
            cboCatalogVendor.Size = new System.Drawing.Size(155, 20);
            cboCatalogVendor.TabIndex = 612;
            cboCatalogVendor.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraSplitter4
            // 
            UltraSplitter4.BackColor = System.Drawing.SystemColors.Control;
            UltraSplitter4.Dock = System.Windows.Forms.DockStyle.Bottom;
            UltraSplitter4.Location = new System.Drawing.Point(276, 240);
            UltraSplitter4.Name = "UltraSplitter4";
            UltraSplitter4.RestoreExtent = 263;
            UltraSplitter4.Size = new System.Drawing.Size(1339, 4);
            UltraSplitter4.TabIndex = 221;
            // 
            // ctlConfigureAssociatedParts
            // 
            AccessibleDescription = "Configure Associated Parts";
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(Panel2);
            Controls.Add(UltraSplitter4);
            Controls.Add(UltraTabControl1);
            Controls.Add(UltraSplitter1);
            Controls.Add(PanelEx1);
            Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "ctlConfigureAssociatedParts";
            Size = new System.Drawing.Size(1615, 507);
            UltraTabPageControl1.ResumeLayout(false);
            Panel3.ResumeLayout(false);
            Panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboCorpDiv).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboWebCategory).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPartNum).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboVendor).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboPartCategory).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMfgPart).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboProdType).EndInit();
            UltraTabPageControl3.ResumeLayout(false);
            Panel1.ResumeLayout(false);
            Panel7.ResumeLayout(false);
            UltraPanel1.ClientArea.ResumeLayout(false);
            UltraPanel1.ResumeLayout(false);
            Panel6.ResumeLayout(false);
            Panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UltraTabControl1).EndInit();
            UltraTabControl1.ResumeLayout(false);
            PanelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tvwAssociatedParts).EndInit();
            Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboCatalogVendor).EndInit();
            ResumeLayout(false);
        }
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid AssociatedPartsGrid
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AssociatedPartsGrid;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_AssociatedPartsGrid is not null)
                {
                    _AssociatedPartsGrid.AfterEnterEditMode -= AssociatedPartsGrid_AfterEnterEditMode;
                    _AssociatedPartsGrid.AfterExitEditMode -= AssociatedPartsGrid_AfterExitEditMode;
                    _AssociatedPartsGrid.AfterSelectChange -= AssociatedPartsGrid_AfterSelectChange;
                    _AssociatedPartsGrid.DragDrop -= AssociatedPartsGrid_DragDrop;
                    _AssociatedPartsGrid.DragEnter -= AssociatedPartsGrid_DragEnter;
                }
                _AssociatedPartsGrid = value;
                if (_AssociatedPartsGrid is not null)
                {
                    _AssociatedPartsGrid.AfterEnterEditMode += AssociatedPartsGrid_AfterEnterEditMode;
                    _AssociatedPartsGrid.AfterExitEditMode += AssociatedPartsGrid_AfterExitEditMode;
                    _AssociatedPartsGrid.AfterSelectChange += AssociatedPartsGrid_AfterSelectChange;
                    _AssociatedPartsGrid.DragDrop += AssociatedPartsGrid_DragDrop;
                    _AssociatedPartsGrid.DragEnter += AssociatedPartsGrid_DragEnter;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid ResultsGrid
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ResultsGrid;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ResultsGrid = value;
            }
        }

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid ProdGrid
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ProdGrid;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_ProdGrid is not null)
                {
                    _ProdGrid.AfterEnterEditMode -= ProdGrid_AfterEnterEditMode;
                    _ProdGrid.AfterExitEditMode -= ProdGrid_AfterExitEditMode;
                }
                _ProdGrid = value;
                if (_ProdGrid is not null)
                {
                    _ProdGrid.AfterEnterEditMode += ProdGrid_AfterEnterEditMode;
                    _ProdGrid.AfterExitEditMode += ProdGrid_AfterExitEditMode;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid MFGCodesGrid
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _MFGCodesGrid;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_MFGCodesGrid is not null)
                {
                    _MFGCodesGrid.AfterEnterEditMode -= MFGCodesGrid_AfterEnterEditMode;
                    _MFGCodesGrid.AfterExitEditMode -= MFGCodesGrid_AfterExitEditMode;
                }
                _MFGCodesGrid = value;
                if (_MFGCodesGrid is not null)
                {
                    _MFGCodesGrid.AfterEnterEditMode += MFGCodesGrid_AfterEnterEditMode;
                    _MFGCodesGrid.AfterExitEditMode += MFGCodesGrid_AfterExitEditMode;
                }
            }
        }

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid CalcGrid
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _CalcGrid;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_CalcGrid is not null)
                {
                    _CalcGrid.DragDrop -= CalcGrid_DragDrop;
                    _CalcGrid.DragEnter -= CalcGrid_DragEnter;
                    _CalcGrid.KeyDown -= CalcGrid_KeyDown;
                }
                _CalcGrid = value;
                if (_CalcGrid is not null)
                {
                    _CalcGrid.DragDrop += CalcGrid_DragDrop;
                    _CalcGrid.DragEnter += CalcGrid_DragEnter;
                    _CalcGrid.KeyDown += CalcGrid_KeyDown;
                }
            }
        }

        internal Infragistics.Win.Misc.UltraLabel lblPartsCategory;
        internal Infragistics.Win.Misc.UltraLabel lblDescriptionContains;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboProdType;
        internal Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
        internal System.Windows.Forms.Panel Panel3;
        internal System.Windows.Forms.Panel pnlResults;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter2;
        internal System.Windows.Forms.Panel Panel4;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCorpDiv;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboWebCategory;
        internal Infragistics.Win.Misc.UltraLabel lblPartContains;
        internal Infragistics.Win.Misc.UltraLabel lblVendor;
        internal Infragistics.Win.Misc.UltraLabel lblWebCategory;
        internal Infragistics.Win.Misc.UltraButton btnSearch;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtPartNum;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboVendor;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPartCategory;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtMfgPart;
        internal Infragistics.Win.Misc.UltraLabel lblProductType;
        internal Infragistics.Win.Misc.UltraLabel lblMFGPartContains;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        internal System.Windows.Forms.Panel PanelEx1;
        internal System.Windows.Forms.Panel Panel2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCatalogVendor;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl3;
        internal Infragistics.Win.Misc.UltraButton btnTopLevelParts;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Panel pnlCalcParts;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel29;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter3;
        internal System.Windows.Forms.Panel Panel5;
        internal System.Windows.Forms.Panel pnlProductTypesGrid;
        internal Infragistics.Win.UltraWinTree.UltraTree tvwAssociatedParts;
        internal Infragistics.Win.Misc.UltraButton btnNewPart;
        internal Infragistics.Win.Misc.UltraButton btnClear;
        internal Infragistics.Win.Misc.UltraButton btnReloadTree;
        internal System.Windows.Forms.Panel Panel6;
        internal Infragistics.Win.Misc.UltraButton btnCalcParts;
        private GridTemplate AssociatedPartsCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _AssociatedPartsGrid;
        private GridTemplate ResultsCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _ResultsGrid;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter4;
        internal Infragistics.Win.Misc.UltraPanel UltraPanel1;
        private GridTemplate ProdCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _ProdGrid;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter5;
        internal System.Windows.Forms.Panel Panel7;
        internal System.Windows.Forms.Panel pnlMFGCodesGrid;
        internal Infragistics.Win.Misc.UltraButton btnToggleSelected;
        internal Infragistics.Win.Misc.UltraButton btnCheckAll;
        internal Infragistics.Win.Misc.UltraButton btnMFGToggleSelected;
        internal Infragistics.Win.Misc.UltraButton btnToggleAllMFG;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private GridTemplate MFGCodesCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _MFGCodesGrid;
        private GridTemplate CalcCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _CalcGrid;
    }
}
