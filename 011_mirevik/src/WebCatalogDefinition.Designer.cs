#pragma warning disable CS1591

namespace mirevik;

public partial class WebCatalogDefinition : System.Windows.Forms.UserControl
{
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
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
        Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1;
        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2;
        _UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
        _Panel3 = new System.Windows.Forms.Panel();
        _pnlResults = new System.Windows.Forms.Panel();
        _UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
        _Panel4 = new System.Windows.Forms.Panel();
        _cboWebCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        _lblPartContains = new Infragistics.Win.Misc.UltraLabel();
        _lblVendor = new Infragistics.Win.Misc.UltraLabel();
        _lblWebCategory = new Infragistics.Win.Misc.UltraLabel();
        _btnSearch = new Infragistics.Win.Misc.UltraButton();
        _btnSearch.Click += new System.EventHandler(btnsearch_Click);
        _txtPartNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        _cboVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        _cboPartCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        _txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        _txtMfgPart = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        _lblProductType = new Infragistics.Win.Misc.UltraLabel();
        _lblPartsCategory = new Infragistics.Win.Misc.UltraLabel();
        _lblMFGPartContains = new Infragistics.Win.Misc.UltraLabel();
        _lblDescriptionContains = new Infragistics.Win.Misc.UltraLabel();
        _cboProdType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        _UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
        _pnlNewPart = new System.Windows.Forms.Panel();
        _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
        _txtPartNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        _txtMfgPartNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        _TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        _txtPartDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        _cboUOM = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        _txtCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        _txtList = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        _txtGSA = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        _txtCustomerPrice = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        _nupMFGDisc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
        _nupMFGDisc.ValueChanged += new System.EventHandler(nupMFGDisc_ValueChanged);
        _nupWeight = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
        _nupWebDisc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
        _nupProfitPerc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
        _cboPartVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        _chkStarters = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        _chkAdders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        _chkWebSale = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        _CheckBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        _cboProductType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        _cboPartWebCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        _cboPartPartsCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        _chkDiscontinued = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        _btnNewPart = new Infragistics.Win.Misc.UltraButton();
        _btnNewPart.Click += new System.EventHandler(btnNewPart_Click);
        _btnSavePart = new Infragistics.Win.Misc.UltraButton();
        _btnSavePart.Click += new System.EventHandler(btnSavePart_Click);
        _Label82 = new Infragistics.Win.Misc.UltraLabel();
        _Label81 = new Infragistics.Win.Misc.UltraLabel();
        _Label77 = new Infragistics.Win.Misc.UltraLabel();
        _Label74 = new Infragistics.Win.Misc.UltraLabel();
        _Label75 = new Infragistics.Win.Misc.UltraLabel();
        _Label68 = new Infragistics.Win.Misc.UltraLabel();
        _Label67 = new Infragistics.Win.Misc.UltraLabel();
        _Label76 = new Infragistics.Win.Misc.UltraLabel();
        _Label78 = new Infragistics.Win.Misc.UltraLabel();
        _Label79 = new Infragistics.Win.Misc.UltraLabel();
        _Label69 = new Infragistics.Win.Misc.UltraLabel();
        _UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
        _UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
        _UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
        _UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
        _Label2 = new Infragistics.Win.Misc.UltraLabel();
        _CheckBox1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
        _CheckBox1.CheckStateChanged += new System.EventHandler(CheckBox1_CheckStateChanged);
        _tvwCatalog = new System.Windows.Forms.TreeView();
        _tvwCatalog.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(TvwCatalog_AfterSelect);
        _tvwCatalog.DragEnter += new System.Windows.Forms.DragEventHandler(tvwCatalog_DragEnter);
        _tvwCatalog.DragOver += new System.Windows.Forms.DragEventHandler(TvwCatalog_DragOver);
        _tvwCatalog.DragDrop += new System.Windows.Forms.DragEventHandler(TvwCatalog_DragDrop);
        _tvwCatalog.KeyDown += new System.Windows.Forms.KeyEventHandler(tvwCatalog_KeyDown);
        _tvwCatalog.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(tvwCatalog_AfterLabelEdit);
        _btnCatalogNTL = new Infragistics.Win.Misc.UltraButton();
        _btnCatalogNTL.Click += new System.EventHandler(btnCatalogNTL_Click);
        _btnCatalogNSL = new Infragistics.Win.Misc.UltraButton();
        _btnCatalogNSL.Click += new System.EventHandler(btnCatalogNSL_Click);
        _btnCatalogRemove = new Infragistics.Win.Misc.UltraButton();
        _btnCatalogRemove.Click += new System.EventHandler(btnCatalogRemove_Click);
        _PanelEx1 = new System.Windows.Forms.Panel();
        _pnlSorting = new System.Windows.Forms.Panel();
        _PanelEx2 = new System.Windows.Forms.Panel();
        _ExpandableSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
        _PanelEx3 = new System.Windows.Forms.Panel();
        _UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
        _Panel1 = new System.Windows.Forms.Panel();
        _Splitter1 = new System.Windows.Forms.Splitter();
        _Panel2 = new System.Windows.Forms.Panel();
        _cboCatalogVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        _UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
        _UltraTabControl1.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(UltraTabControl1_SelectedTabChanging);
        _UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
        _UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
        _ColumnHeader6 = new System.Windows.Forms.ColumnHeader();
        _WebPartNumber = new System.Windows.Forms.ColumnHeader();
        _ColumnHeader7 = new System.Windows.Forms.ColumnHeader();
        _ColumnHeader8 = new System.Windows.Forms.ColumnHeader();
        _ColumnHeader9 = new System.Windows.Forms.ColumnHeader();
        _ColumnHeader10 = new System.Windows.Forms.ColumnHeader();
        _ColumnHeader11 = new System.Windows.Forms.ColumnHeader();
        _ColumnHeader12 = new System.Windows.Forms.ColumnHeader();
        _ColumnHeader13 = new System.Windows.Forms.ColumnHeader();
        _ColumnHeader14 = new System.Windows.Forms.ColumnHeader();
        _ColumnHeader15 = new System.Windows.Forms.ColumnHeader();
        _lvwPartResults = new System.Windows.Forms.ListView();
        _lvwPartResults.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(lvwPartResults_ItemDrag);
        _WebCategory = new System.Windows.Forms.ColumnHeader();
        _UltraTabPageControl1.SuspendLayout();
        this._Panel3.SuspendLayout();
        this._Panel4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)_cboWebCategory).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_txtPartNum).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_cboVendor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_cboPartCategory).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_txtDescription).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_txtMfgPart).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_cboProdType).BeginInit();
        _UltraTabPageControl2.SuspendLayout();
        _pnlNewPart.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)_txtPartNumber).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_txtMfgPartNum).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_TextBoxEx1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_txtPartDescription).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_cboUOM).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_txtCost).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_txtList).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_txtGSA).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_txtCustomerPrice).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_nupMFGDisc).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_nupWeight).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_nupWebDisc).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_nupProfitPerc).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_cboPartVendor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_chkStarters).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_chkAdders).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_chkWebSale).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_CheckBoxEx1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_cboProductType).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_cboPartWebCategory).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_cboPartPartsCategory).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_chkDiscontinued).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_CheckBox1).BeginInit();
        _PanelEx1.SuspendLayout();
        _PanelEx2.SuspendLayout();
        _Panel1.SuspendLayout();
        _Panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)_cboCatalogVendor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_UltraTabControl1).BeginInit();
        _UltraTabControl1.SuspendLayout();
        SuspendLayout();
        // 
        // _UltraTabPageControl1
        // 
        _UltraTabPageControl1.Controls.Add(this._Panel3);
        _UltraTabPageControl1.Location = new System.Drawing.Point(1, 1);
        _UltraTabPageControl1.Name = "_UltraTabPageControl1";
        _UltraTabPageControl1.Size = new System.Drawing.Size(667, 237);
        // 
        // _Panel3
        // 
        _Panel3.Controls.Add(this._pnlResults);
        _Panel3.Controls.Add(this._UltraSplitter2);
        _Panel3.Controls.Add(this._Panel4);
        _Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
        _Panel3.Location = new System.Drawing.Point(0, 0);
        _Panel3.Name = "_Panel3";
        _Panel3.Size = new System.Drawing.Size(667, 237);
        _Panel3.TabIndex = 1;
        // 
        // _pnlResults
        // 
        _pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
        _pnlResults.Location = new System.Drawing.Point(320, 0);
        _pnlResults.Name = "_pnlResults";
        _pnlResults.Size = new System.Drawing.Size(347, 237);
        _pnlResults.TabIndex = 2;
        // 
        // _UltraSplitter2
        // 
        _UltraSplitter2.Location = new System.Drawing.Point(314, 0);
        _UltraSplitter2.Name = "_UltraSplitter2";
        _UltraSplitter2.RestoreExtent = 0;
        _UltraSplitter2.Size = new System.Drawing.Size(6, 237);
        _UltraSplitter2.TabIndex = 1;
        // 
        // _Panel4
        // 
        _Panel4.Controls.Add(this._cboWebCategory);
        _Panel4.Controls.Add(this._lblPartContains);
        _Panel4.Controls.Add(this._lblVendor);
        _Panel4.Controls.Add(this._lblWebCategory);
        _Panel4.Controls.Add(this._btnSearch);
        _Panel4.Controls.Add(this._txtPartNum);
        _Panel4.Controls.Add(this._cboVendor);
        _Panel4.Controls.Add(this._cboPartCategory);
        _Panel4.Controls.Add(this._txtDescription);
        _Panel4.Controls.Add(this._txtMfgPart);
        _Panel4.Controls.Add(this._lblProductType);
        _Panel4.Controls.Add(this._lblPartsCategory);
        _Panel4.Controls.Add(this._lblMFGPartContains);
        _Panel4.Controls.Add(this._lblDescriptionContains);
        _Panel4.Controls.Add(this._cboProdType);
        _Panel4.Dock = System.Windows.Forms.DockStyle.Left;
        _Panel4.Location = new System.Drawing.Point(0, 0);
        _Panel4.Name = "_Panel4";
        _Panel4.Size = new System.Drawing.Size(314, 237);
        _Panel4.TabIndex = 0;
        // 
        // _cboWebCategory
        // 
        appearance1.FontData.Name = "Tahoma";
        appearance1.FontData.SizeInPoints = 7.25f;
        this._cboWebCategory.Appearance = appearance1;
        this._cboWebCategory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this._cboWebCategory.AutoSize = false;
        this._cboWebCategory.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
        appearance2.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        this._cboWebCategory.ButtonAppearance = appearance2;
        this._cboWebCategory.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
        this._cboWebCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
        this._cboWebCategory.Location = new System.Drawing.Point(151, 137);
        this._cboWebCategory.Name = "_cboWebCategory";
        this._cboWebCategory.Size = new System.Drawing.Size(155, 20);
        this._cboWebCategory.TabIndex = 618;
        this._cboWebCategory.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this._cboWebCategory.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
        // 
        // _lblPartContains
        // 
        appearance3.FontData.Name = "taoma";
        appearance3.FontData.SizeInPoints = 7.25f;
        this._lblPartContains.Appearance = appearance3;
        this._lblPartContains.Location = new System.Drawing.Point(9, 8);
        this._lblPartContains.Name = "_lblPartContains";
        this._lblPartContains.Size = new System.Drawing.Size(134, 14);
        this._lblPartContains.TabIndex = 0;
        this._lblPartContains.Text = "Part # Contains";
        // 
        // _lblVendor
        // 
        appearance4.BackColor = System.Drawing.Color.Transparent;
        appearance4.FontData.Name = "taoma";
        appearance4.FontData.SizeInPoints = 7.25f;
        appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacterWithLineLimit;
        this._lblVendor.Appearance = appearance4;
        this._lblVendor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._lblVendor.Location = new System.Drawing.Point(9, 77);
        this._lblVendor.Name = "_lblVendor";
        this._lblVendor.Size = new System.Drawing.Size(134, 12);
        this._lblVendor.TabIndex = 612;
        this._lblVendor.Text = "Vendor";
        this._lblVendor.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        // 
        // _lblWebCategory
        // 
        appearance5.BackColor = System.Drawing.Color.Transparent;
        appearance5.FontData.Name = "taoma";
        appearance5.FontData.SizeInPoints = 7.25f;
        appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacterWithLineLimit;
        this._lblWebCategory.Appearance = appearance5;
        this._lblWebCategory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._lblWebCategory.Location = new System.Drawing.Point(9, 142);
        this._lblWebCategory.Name = "_lblWebCategory";
        this._lblWebCategory.Size = new System.Drawing.Size(136, 12);
        this._lblWebCategory.TabIndex = 619;
        this._lblWebCategory.Text = "Web Category";
        this._lblWebCategory.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        // 
        // _btnSearch
        // 
        this._btnSearch.BackColorInternal = System.Drawing.Color.White;
        this._btnSearch.Font = new System.Drawing.Font("Tahoma", 7.25f);
        this._btnSearch.ForeColor = System.Drawing.Color.FromArgb(61, 105, 146);
        this._btnSearch.Location = new System.Drawing.Point(256, 163);
        this._btnSearch.Name = "_btnSearch";
        this._btnSearch.Size = new System.Drawing.Size(50, 20);
        this._btnSearch.TabIndex = 14;
        this._btnSearch.Text = "Search";
        // 
        // _txtPartNum
        // 
        this._txtPartNum.AutoSize = false;
        this._txtPartNum.Location = new System.Drawing.Point(151, 6);
        this._txtPartNum.Name = "_txtPartNum";
        this._txtPartNum.Size = new System.Drawing.Size(155, 19);
        this._txtPartNum.TabIndex = 7;
        // 
        // _cboVendor
        // 
        appearance6.FontData.Name = "Tahoma";
        appearance6.FontData.SizeInPoints = 7.25f;
        this._cboVendor.Appearance = appearance6;
        this._cboVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this._cboVendor.AutoSize = false;
        this._cboVendor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
        this._cboVendor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
        appearance7.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        this._cboVendor.ButtonAppearance = appearance7;
        this._cboVendor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
        this._cboVendor.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
        this._cboVendor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
        this._cboVendor.Location = new System.Drawing.Point(151, 72);
        this._cboVendor.Name = "_cboVendor";
        this._cboVendor.Size = new System.Drawing.Size(155, 20);
        this._cboVendor.TabIndex = 611;
        this._cboVendor.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this._cboVendor.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
        // 
        // _cboPartCategory
        // 
        appearance8.FontData.Name = "Tahoma";
        appearance8.FontData.SizeInPoints = 7.25f;
        this._cboPartCategory.Appearance = appearance8;
        this._cboPartCategory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this._cboPartCategory.AutoSize = false;
        this._cboPartCategory.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
        appearance9.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        this._cboPartCategory.ButtonAppearance = appearance9;
        this._cboPartCategory.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
        this._cboPartCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
        this._cboPartCategory.Location = new System.Drawing.Point(151, 115);
        this._cboPartCategory.Name = "_cboPartCategory";
        this._cboPartCategory.Size = new System.Drawing.Size(155, 20);
        this._cboPartCategory.TabIndex = 616;
        this._cboPartCategory.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this._cboPartCategory.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
        // 
        // _txtDescription
        // 
        this._txtDescription.AutoSize = false;
        this._txtDescription.Location = new System.Drawing.Point(151, 50);
        this._txtDescription.Name = "_txtDescription";
        this._txtDescription.Size = new System.Drawing.Size(155, 19);
        this._txtDescription.TabIndex = 15;
        // 
        // _txtMfgPart
        // 
        this._txtMfgPart.AutoSize = false;
        this._txtMfgPart.Location = new System.Drawing.Point(151, 28);
        this._txtMfgPart.Name = "_txtMfgPart";
        this._txtMfgPart.Size = new System.Drawing.Size(155, 19);
        this._txtMfgPart.TabIndex = 8;
        // 
        // _lblProductType
        // 
        appearance10.BackColor = System.Drawing.Color.Transparent;
        appearance10.FontData.Name = "taoma";
        appearance10.FontData.SizeInPoints = 7.25f;
        appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacterWithLineLimit;
        this._lblProductType.Appearance = appearance10;
        this._lblProductType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._lblProductType.Location = new System.Drawing.Point(9, 99);
        this._lblProductType.Name = "_lblProductType";
        this._lblProductType.Size = new System.Drawing.Size(134, 12);
        this._lblProductType.TabIndex = 614;
        this._lblProductType.Text = "Product Type";
        this._lblProductType.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        // 
        // _lblPartsCategory
        // 
        appearance11.BackColor = System.Drawing.Color.Transparent;
        appearance11.FontData.Name = "taoma";
        appearance11.FontData.SizeInPoints = 7.25f;
        appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacterWithLineLimit;
        this._lblPartsCategory.Appearance = appearance11;
        this._lblPartsCategory.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._lblPartsCategory.Location = new System.Drawing.Point(9, 120);
        this._lblPartsCategory.Name = "_lblPartsCategory";
        this._lblPartsCategory.Size = new System.Drawing.Size(134, 12);
        this._lblPartsCategory.TabIndex = 617;
        this._lblPartsCategory.Text = "Part Category";
        this._lblPartsCategory.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        // 
        // _lblMFGPartContains
        // 
        appearance12.FontData.Name = "taoma";
        appearance12.FontData.SizeInPoints = 7.25f;
        this._lblMFGPartContains.Appearance = appearance12;
        this._lblMFGPartContains.Location = new System.Drawing.Point(9, 30);
        this._lblMFGPartContains.Name = "_lblMFGPartContains";
        this._lblMFGPartContains.Size = new System.Drawing.Size(138, 14);
        this._lblMFGPartContains.TabIndex = 1;
        this._lblMFGPartContains.Text = "Mfg Part # Contains";
        // 
        // _lblDescriptionContains
        // 
        appearance13.FontData.Name = "taoma";
        appearance13.FontData.SizeInPoints = 7.25f;
        this._lblDescriptionContains.Appearance = appearance13;
        this._lblDescriptionContains.Location = new System.Drawing.Point(9, 53);
        this._lblDescriptionContains.Name = "_lblDescriptionContains";
        this._lblDescriptionContains.Size = new System.Drawing.Size(138, 14);
        this._lblDescriptionContains.TabIndex = 2;
        this._lblDescriptionContains.Text = "Description Contains";
        // 
        // _cboProdType
        // 
        appearance14.FontData.Name = "Tahoma";
        appearance14.FontData.SizeInPoints = 7.25f;
        this._cboProdType.Appearance = appearance14;
        this._cboProdType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this._cboProdType.AutoSize = false;
        this._cboProdType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
        appearance15.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        this._cboProdType.ButtonAppearance = appearance15;
        this._cboProdType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
        this._cboProdType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
        this._cboProdType.Location = new System.Drawing.Point(151, 94);
        this._cboProdType.Name = "_cboProdType";
        this._cboProdType.Size = new System.Drawing.Size(155, 20);
        this._cboProdType.TabIndex = 613;
        this._cboProdType.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this._cboProdType.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
        // 
        // _UltraTabPageControl2
        // 
        _UltraTabPageControl2.Controls.Add(this._pnlNewPart);
        _UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
        _UltraTabPageControl2.Name = "_UltraTabPageControl2";
        _UltraTabPageControl2.Size = new System.Drawing.Size(667, 237);
        // 
        // _pnlNewPart
        // 
        _pnlNewPart.Controls.Add(this._UltraLabel1);
        _pnlNewPart.Controls.Add(this._txtPartNumber);
        _pnlNewPart.Controls.Add(this._txtMfgPartNum);
        _pnlNewPart.Controls.Add(this._TextBoxEx1);
        _pnlNewPart.Controls.Add(this._txtPartDescription);
        _pnlNewPart.Controls.Add(this._cboUOM);
        _pnlNewPart.Controls.Add(this._txtCost);
        _pnlNewPart.Controls.Add(this._txtList);
        _pnlNewPart.Controls.Add(this._txtGSA);
        _pnlNewPart.Controls.Add(this._txtCustomerPrice);
        _pnlNewPart.Controls.Add(this._nupMFGDisc);
        _pnlNewPart.Controls.Add(this._nupWeight);
        _pnlNewPart.Controls.Add(this._nupWebDisc);
        _pnlNewPart.Controls.Add(this._nupProfitPerc);
        _pnlNewPart.Controls.Add(this._cboPartVendor);
        _pnlNewPart.Controls.Add(this._chkStarters);
        _pnlNewPart.Controls.Add(this._chkAdders);
        _pnlNewPart.Controls.Add(this._chkWebSale);
        _pnlNewPart.Controls.Add(this._CheckBoxEx1);
        _pnlNewPart.Controls.Add(this._cboProductType);
        _pnlNewPart.Controls.Add(this._cboPartWebCategory);
        _pnlNewPart.Controls.Add(this._cboPartPartsCategory);
        _pnlNewPart.Controls.Add(this._chkDiscontinued);
        _pnlNewPart.Controls.Add(this._btnNewPart);
        _pnlNewPart.Controls.Add(this._btnSavePart);
        _pnlNewPart.Controls.Add(this._Label82);
        _pnlNewPart.Controls.Add(this._Label81);
        _pnlNewPart.Controls.Add(this._Label77);
        _pnlNewPart.Controls.Add(this._Label74);
        _pnlNewPart.Controls.Add(this._Label75);
        _pnlNewPart.Controls.Add(this._Label68);
        _pnlNewPart.Controls.Add(this._Label67);
        _pnlNewPart.Controls.Add(this._Label76);
        _pnlNewPart.Controls.Add(this._Label78);
        _pnlNewPart.Controls.Add(this._Label79);
        _pnlNewPart.Controls.Add(this._Label69);
        _pnlNewPart.Controls.Add(this._UltraLabel5);
        _pnlNewPart.Controls.Add(this._UltraLabel6);
        _pnlNewPart.Controls.Add(this._UltraLabel7);
        _pnlNewPart.Controls.Add(this._UltraLabel8);
        _pnlNewPart.Controls.Add(this._Label2);
        _pnlNewPart.Dock = System.Windows.Forms.DockStyle.Fill;
        _pnlNewPart.Location = new System.Drawing.Point(0, 0);
        _pnlNewPart.Name = "_pnlNewPart";
        _pnlNewPart.Size = new System.Drawing.Size(667, 237);
        _pnlNewPart.TabIndex = 0;
        // 
        // _UltraLabel1
        // 
        appearance16.BackColor = System.Drawing.Color.Transparent;
        appearance16.FontData.Name = "Tahoma";
        appearance16.FontData.SizeInPoints = 7.25f;
        appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacterWithLineLimit;
        this._UltraLabel1.Appearance = appearance16;
        this._UltraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._UltraLabel1.Location = new System.Drawing.Point(357, 143);
        this._UltraLabel1.Name = "_UltraLabel1";
        this._UltraLabel1.Size = new System.Drawing.Size(106, 12);
        this._UltraLabel1.TabIndex = 630;
        this._UltraLabel1.Text = "Web Category *";
        this._UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        // 
        // _txtPartNumber
        // 
        this._txtPartNumber.AutoSize = false;
        this._txtPartNumber.Location = new System.Drawing.Point(93, 6);
        this._txtPartNumber.MaxLength = 128;
        this._txtPartNumber.Name = "_txtPartNumber";
        this._txtPartNumber.Size = new System.Drawing.Size(254, 19);
        this._txtPartNumber.TabIndex = 0;
        // 
        // _txtMfgPartNum
        // 
        this._txtMfgPartNum.AutoSize = false;
        this._txtMfgPartNum.Location = new System.Drawing.Point(93, 27);
        this._txtMfgPartNum.MaxLength = 128;
        this._txtMfgPartNum.Name = "_txtMfgPartNum";
        this._txtMfgPartNum.Size = new System.Drawing.Size(254, 19);
        this._txtMfgPartNum.TabIndex = 1;
        // 
        // _TextBoxEx1
        // 
        this._TextBoxEx1.AutoSize = false;
        this._TextBoxEx1.Location = new System.Drawing.Point(466, 6);
        this._TextBoxEx1.MaxLength = 128;
        this._TextBoxEx1.Name = "_TextBoxEx1";
        this._TextBoxEx1.Size = new System.Drawing.Size(199, 19);
        this._TextBoxEx1.TabIndex = 2;
        // 
        // _txtPartDescription
        // 
        this._txtPartDescription.AutoSize = false;
        this._txtPartDescription.Location = new System.Drawing.Point(466, 27);
        this._txtPartDescription.MaxLength = 500;
        this._txtPartDescription.Multiline = true;
        this._txtPartDescription.Name = "_txtPartDescription";
        this._txtPartDescription.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
        this._txtPartDescription.Size = new System.Drawing.Size(199, 44);
        this._txtPartDescription.TabIndex = 3;
        // 
        // _cboUOM
        // 
        appearance17.FontData.Name = "Tahoma";
        appearance17.FontData.SizeInPoints = 7.25f;
        this._cboUOM.Appearance = appearance17;
        this._cboUOM.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this._cboUOM.AutoSize = false;
        this._cboUOM.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
        appearance18.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        this._cboUOM.ButtonAppearance = appearance18;
        this._cboUOM.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
        this._cboUOM.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
        this._cboUOM.Location = new System.Drawing.Point(93, 48);
        this._cboUOM.Name = "_cboUOM";
        this._cboUOM.Size = new System.Drawing.Size(254, 20);
        this._cboUOM.TabIndex = 628;
        this._cboUOM.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this._cboUOM.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
        // 
        // _txtCost
        // 
        this._txtCost.AutoSize = false;
        this._txtCost.Location = new System.Drawing.Point(94, 90);
        this._txtCost.Name = "_txtCost";
        this._txtCost.Size = new System.Drawing.Size(85, 19);
        this._txtCost.TabIndex = 6;
        // 
        // _txtList
        // 
        this._txtList.AutoSize = false;
        this._txtList.Location = new System.Drawing.Point(94, 131);
        this._txtList.Name = "_txtList";
        this._txtList.Size = new System.Drawing.Size(85, 19);
        this._txtList.TabIndex = 8;
        // 
        // _txtGSA
        // 
        this._txtGSA.AutoSize = false;
        this._txtGSA.Location = new System.Drawing.Point(264, 70);
        this._txtGSA.Name = "_txtGSA";
        this._txtGSA.Size = new System.Drawing.Size(83, 19);
        this._txtGSA.TabIndex = 9;
        // 
        // _txtCustomerPrice
        // 
        this._txtCustomerPrice.AutoSize = false;
        this._txtCustomerPrice.Location = new System.Drawing.Point(264, 111);
        this._txtCustomerPrice.Name = "_txtCustomerPrice";
        this._txtCustomerPrice.Size = new System.Drawing.Size(83, 19);
        this._txtCustomerPrice.TabIndex = 11;
        // 
        // _nupMFGDisc
        // 
        this._nupMFGDisc.AutoSize = false;
        this._nupMFGDisc.Location = new System.Drawing.Point(94, 111);
        this._nupMFGDisc.Name = "_nupMFGDisc";
        this._nupMFGDisc.Size = new System.Drawing.Size(85, 19);
        this._nupMFGDisc.TabIndex = 7;
        // 
        // _nupWeight
        // 
        this._nupWeight.AutoSize = false;
        this._nupWeight.Location = new System.Drawing.Point(94, 70);
        this._nupWeight.Name = "_nupWeight";
        this._nupWeight.Size = new System.Drawing.Size(85, 19);
        this._nupWeight.TabIndex = 5;
        // 
        // _nupWebDisc
        // 
        this._nupWebDisc.AutoSize = false;
        this._nupWebDisc.Location = new System.Drawing.Point(264, 132);
        this._nupWebDisc.Name = "_nupWebDisc";
        this._nupWebDisc.Size = new System.Drawing.Size(83, 19);
        this._nupWebDisc.TabIndex = 12;
        // 
        // _nupProfitPerc
        // 
        this._nupProfitPerc.AutoSize = false;
        this._nupProfitPerc.Location = new System.Drawing.Point(264, 91);
        this._nupProfitPerc.Name = "_nupProfitPerc";
        this._nupProfitPerc.Size = new System.Drawing.Size(83, 19);
        this._nupProfitPerc.TabIndex = 10;
        // 
        // _cboPartVendor
        // 
        appearance19.FontData.Name = "Tahoma";
        appearance19.FontData.SizeInPoints = 7.25f;
        this._cboPartVendor.Appearance = appearance19;
        this._cboPartVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this._cboPartVendor.AutoSize = false;
        this._cboPartVendor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
        appearance20.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        this._cboPartVendor.ButtonAppearance = appearance20;
        this._cboPartVendor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
        this._cboPartVendor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
        this._cboPartVendor.Location = new System.Drawing.Point(466, 73);
        this._cboPartVendor.Name = "_cboPartVendor";
        this._cboPartVendor.Size = new System.Drawing.Size(199, 20);
        this._cboPartVendor.TabIndex = 620;
        this._cboPartVendor.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this._cboPartVendor.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
        // 
        // _chkStarters
        // 
        this._chkStarters.Location = new System.Drawing.Point(77, 167);
        this._chkStarters.Name = "_chkStarters";
        this._chkStarters.Size = new System.Drawing.Size(60, 16);
        this._chkStarters.TabIndex = 17;
        this._chkStarters.Text = "Starters";
        // 
        // _chkAdders
        // 
        this._chkAdders.Location = new System.Drawing.Point(77, 184);
        this._chkAdders.Name = "_chkAdders";
        this._chkAdders.Size = new System.Drawing.Size(52, 15);
        this._chkAdders.TabIndex = 18;
        this._chkAdders.Text = "Adders";
        // 
        // _chkWebSale
        // 
        this._chkWebSale.BackColor = System.Drawing.Color.Transparent;
        this._chkWebSale.BackColorInternal = System.Drawing.Color.Transparent;
        this._chkWebSale.Location = new System.Drawing.Point(145, 167);
        this._chkWebSale.Name = "_chkWebSale";
        this._chkWebSale.Size = new System.Drawing.Size(92, 16);
        this._chkWebSale.TabIndex = 19;
        this._chkWebSale.Text = "Sell On the Web";
        // 
        // _CheckBoxEx1
        // 
        this._CheckBoxEx1.Location = new System.Drawing.Point(244, 167);
        this._CheckBoxEx1.Name = "_CheckBoxEx1";
        this._CheckBoxEx1.Size = new System.Drawing.Size(92, 16);
        this._CheckBoxEx1.TabIndex = 99;
        this._CheckBoxEx1.Text = "Use Actual Cost";
        // 
        // _cboProductType
        // 
        appearance21.FontData.Name = "Tahoma";
        appearance21.FontData.SizeInPoints = 7.25f;
        this._cboProductType.Appearance = appearance21;
        this._cboProductType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this._cboProductType.AutoSize = false;
        this._cboProductType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
        appearance22.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        this._cboProductType.ButtonAppearance = appearance22;
        this._cboProductType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
        this._cboProductType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
        this._cboProductType.Location = new System.Drawing.Point(466, 95);
        this._cboProductType.Name = "_cboProductType";
        this._cboProductType.Size = new System.Drawing.Size(199, 20);
        this._cboProductType.TabIndex = 622;
        this._cboProductType.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this._cboProductType.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
        // 
        // _cboPartWebCategory
        // 
        appearance23.FontData.Name = "Tahoma";
        appearance23.FontData.SizeInPoints = 7.25f;
        this._cboPartWebCategory.Appearance = appearance23;
        this._cboPartWebCategory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this._cboPartWebCategory.AutoSize = false;
        this._cboPartWebCategory.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
        appearance24.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        this._cboPartWebCategory.ButtonAppearance = appearance24;
        this._cboPartWebCategory.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
        this._cboPartWebCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
        this._cboPartWebCategory.Location = new System.Drawing.Point(466, 138);
        this._cboPartWebCategory.Name = "_cboPartWebCategory";
        this._cboPartWebCategory.Size = new System.Drawing.Size(199, 20);
        this._cboPartWebCategory.TabIndex = 626;
        this._cboPartWebCategory.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this._cboPartWebCategory.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
        // 
        // _cboPartPartsCategory
        // 
        appearance25.FontData.Name = "Tahoma";
        appearance25.FontData.SizeInPoints = 7.25f;
        this._cboPartPartsCategory.Appearance = appearance25;
        this._cboPartPartsCategory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this._cboPartPartsCategory.AutoSize = false;
        this._cboPartPartsCategory.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
        appearance26.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        this._cboPartPartsCategory.ButtonAppearance = appearance26;
        this._cboPartPartsCategory.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
        this._cboPartPartsCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
        this._cboPartPartsCategory.Location = new System.Drawing.Point(466, 116);
        this._cboPartPartsCategory.Name = "_cboPartPartsCategory";
        this._cboPartPartsCategory.Size = new System.Drawing.Size(199, 20);
        this._cboPartPartsCategory.TabIndex = 624;
        this._cboPartPartsCategory.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this._cboPartPartsCategory.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
        // 
        // _chkDiscontinued
        // 
        this._chkDiscontinued.Location = new System.Drawing.Point(145, 184);
        this._chkDiscontinued.Name = "_chkDiscontinued";
        this._chkDiscontinued.Size = new System.Drawing.Size(88, 16);
        this._chkDiscontinued.TabIndex = 20;
        this._chkDiscontinued.Text = "Discontinued";
        // 
        // _btnNewPart
        // 
        this._btnNewPart.Location = new System.Drawing.Point(582, 163);
        this._btnNewPart.Name = "_btnNewPart";
        this._btnNewPart.Size = new System.Drawing.Size(40, 20);
        this._btnNewPart.TabIndex = 23;
        this._btnNewPart.Text = "New";
        // 
        // _btnSavePart
        // 
        this._btnSavePart.Location = new System.Drawing.Point(623, 163);
        this._btnSavePart.Name = "_btnSavePart";
        this._btnSavePart.Size = new System.Drawing.Size(42, 20);
        this._btnSavePart.TabIndex = 22;
        this._btnSavePart.Text = "Save";
        // 
        // _Label82
        // 
        appearance27.FontData.Name = "Tahoma";
        appearance27.FontData.SizeInPoints = 7.25f;
        this._Label82.Appearance = appearance27;
        this._Label82.Location = new System.Drawing.Point(183, 137);
        this._Label82.Name = "_Label82";
        this._Label82.Size = new System.Drawing.Size(75, 13);
        this._Label82.TabIndex = 34;
        this._Label82.Text = "Web Disc %";
        // 
        // _Label81
        // 
        appearance28.FontData.Name = "Tahoma";
        appearance28.FontData.SizeInPoints = 7.25f;
        this._Label81.Appearance = appearance28;
        this._Label81.Location = new System.Drawing.Point(183, 115);
        this._Label81.Name = "_Label81";
        this._Label81.Size = new System.Drawing.Size(75, 13);
        this._Label81.TabIndex = 32;
        this._Label81.Text = "Cust Price";
        // 
        // _Label77
        // 
        appearance29.FontData.Name = "Tahoma";
        appearance29.FontData.SizeInPoints = 7.25f;
        this._Label77.Appearance = appearance29;
        this._Label77.Location = new System.Drawing.Point(4, 112);
        this._Label77.Name = "_Label77";
        this._Label77.Size = new System.Drawing.Size(83, 13);
        this._Label77.TabIndex = 20;
        this._Label77.Text = "Mfg Disc.";
        // 
        // _Label74
        // 
        appearance30.FontData.Name = "Tahoma";
        appearance30.FontData.SizeInPoints = 7.25f;
        this._Label74.Appearance = appearance30;
        this._Label74.Location = new System.Drawing.Point(4, 74);
        this._Label74.Name = "_Label74";
        this._Label74.Size = new System.Drawing.Size(83, 13);
        this._Label74.TabIndex = 15;
        this._Label74.Text = "Weight";
        // 
        // _Label75
        // 
        appearance31.FontData.Name = "Tahoma";
        appearance31.FontData.SizeInPoints = 7.25f;
        this._Label75.Appearance = appearance31;
        this._Label75.Location = new System.Drawing.Point(4, 133);
        this._Label75.Name = "_Label75";
        this._Label75.Size = new System.Drawing.Size(83, 13);
        this._Label75.TabIndex = 17;
        this._Label75.Text = "List";
        // 
        // _Label68
        // 
        appearance32.FontData.Name = "Tahoma";
        appearance32.FontData.SizeInPoints = 7.25f;
        this._Label68.Appearance = appearance32;
        this._Label68.Location = new System.Drawing.Point(4, 28);
        this._Label68.Name = "_Label68";
        this._Label68.Size = new System.Drawing.Size(81, 13);
        this._Label68.TabIndex = 3;
        this._Label68.Text = "Mfg Part #";
        // 
        // _Label67
        // 
        appearance33.FontData.Name = "Tahoma";
        appearance33.FontData.SizeInPoints = 7.25f;
        this._Label67.Appearance = appearance33;
        this._Label67.Location = new System.Drawing.Point(4, 8);
        this._Label67.Name = "_Label67";
        this._Label67.Size = new System.Drawing.Size(83, 15);
        this._Label67.TabIndex = 1;
        this._Label67.Text = "Internal Part #";
        // 
        // _Label76
        // 
        appearance34.FontData.Name = "Tahoma";
        appearance34.FontData.SizeInPoints = 7.25f;
        this._Label76.Appearance = appearance34;
        this._Label76.Location = new System.Drawing.Point(4, 92);
        this._Label76.Name = "_Label76";
        this._Label76.Size = new System.Drawing.Size(83, 13);
        this._Label76.TabIndex = 21;
        this._Label76.Text = "Cost";
        // 
        // _Label78
        // 
        appearance35.FontData.Name = "Tahoma";
        appearance35.FontData.SizeInPoints = 7.25f;
        this._Label78.Appearance = appearance35;
        this._Label78.Location = new System.Drawing.Point(184, 74);
        this._Label78.Name = "_Label78";
        this._Label78.Size = new System.Drawing.Size(72, 13);
        this._Label78.TabIndex = 23;
        this._Label78.Text = "GSA";
        // 
        // _Label79
        // 
        appearance36.FontData.Name = "Tahoma";
        appearance36.FontData.SizeInPoints = 7.25f;
        this._Label79.Appearance = appearance36;
        this._Label79.Location = new System.Drawing.Point(183, 95);
        this._Label79.Name = "_Label79";
        this._Label79.Size = new System.Drawing.Size(67, 13);
        this._Label79.TabIndex = 25;
        this._Label79.Text = "Profit %";
        // 
        // _Label69
        // 
        appearance37.FontData.Name = "Tahoma";
        appearance37.FontData.SizeInPoints = 7.25f;
        this._Label69.Appearance = appearance37;
        this._Label69.Location = new System.Drawing.Point(355, 27);
        this._Label69.Name = "_Label69";
        this._Label69.Size = new System.Drawing.Size(103, 16);
        this._Label69.TabIndex = 5;
        this._Label69.Text = "Description";
        // 
        // _UltraLabel5
        // 
        appearance38.BackColor = System.Drawing.Color.Transparent;
        appearance38.FontData.Name = "Tahoma";
        appearance38.FontData.SizeInPoints = 7.25f;
        appearance38.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacterWithLineLimit;
        this._UltraLabel5.Appearance = appearance38;
        this._UltraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._UltraLabel5.Location = new System.Drawing.Point(357, 121);
        this._UltraLabel5.Name = "_UltraLabel5";
        this._UltraLabel5.Size = new System.Drawing.Size(104, 12);
        this._UltraLabel5.TabIndex = 625;
        this._UltraLabel5.Text = "Part Category *";
        this._UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        // 
        // _UltraLabel6
        // 
        appearance39.BackColor = System.Drawing.Color.Transparent;
        appearance39.FontData.Name = "Tahoma";
        appearance39.FontData.SizeInPoints = 7.25f;
        appearance39.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacterWithLineLimit;
        this._UltraLabel6.Appearance = appearance39;
        this._UltraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._UltraLabel6.Location = new System.Drawing.Point(357, 100);
        this._UltraLabel6.Name = "_UltraLabel6";
        this._UltraLabel6.Size = new System.Drawing.Size(103, 12);
        this._UltraLabel6.TabIndex = 623;
        this._UltraLabel6.Text = "Product Type *";
        this._UltraLabel6.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        // 
        // _UltraLabel7
        // 
        appearance40.BackColor = System.Drawing.Color.Transparent;
        appearance40.FontData.Name = "Tahoma";
        appearance40.FontData.SizeInPoints = 7.25f;
        appearance40.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacterWithLineLimit;
        this._UltraLabel7.Appearance = appearance40;
        this._UltraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._UltraLabel7.Location = new System.Drawing.Point(357, 78);
        this._UltraLabel7.Name = "_UltraLabel7";
        this._UltraLabel7.Size = new System.Drawing.Size(78, 12);
        this._UltraLabel7.TabIndex = 621;
        this._UltraLabel7.Text = "Vendor *";
        this._UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        // 
        // _UltraLabel8
        // 
        appearance41.BackColor = System.Drawing.Color.Transparent;
        appearance41.FontData.Name = "Tahoma";
        appearance41.FontData.SizeInPoints = 7.25f;
        appearance41.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacterWithLineLimit;
        this._UltraLabel8.Appearance = appearance41;
        this._UltraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._UltraLabel8.Location = new System.Drawing.Point(4, 53);
        this._UltraLabel8.Name = "_UltraLabel8";
        this._UltraLabel8.Size = new System.Drawing.Size(46, 12);
        this._UltraLabel8.TabIndex = 629;
        this._UltraLabel8.Text = "UOM *";
        this._UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        // 
        // _Label2
        // 
        appearance42.FontData.Name = "Tahoma";
        appearance42.FontData.SizeInPoints = 7.25f;
        this._Label2.Appearance = appearance42;
        this._Label2.Location = new System.Drawing.Point(355, 7);
        this._Label2.Name = "_Label2";
        this._Label2.Size = new System.Drawing.Size(105, 18);
        this._Label2.TabIndex = 98;
        this._Label2.Text = "Web Part #";
        // 
        // _CheckBox1
        // 
        this._CheckBox1.Location = new System.Drawing.Point(8, 232);
        this._CheckBox1.Name = "_CheckBox1";
        this._CheckBox1.Size = new System.Drawing.Size(150, 16);
        this._CheckBox1.TabIndex = 23;
        this._CheckBox1.Text = "Contains Customer Parts";
        // 
        // _tvwCatalog
        // 
        _tvwCatalog.AllowDrop = true;
        _tvwCatalog.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        _tvwCatalog.BorderStyle = System.Windows.Forms.BorderStyle.None;
        _tvwCatalog.FullRowSelect = true;
        _tvwCatalog.HideSelection = false;
        _tvwCatalog.LabelEdit = true;
        _tvwCatalog.Location = new System.Drawing.Point(5, 5);
        _tvwCatalog.Name = "_tvwCatalog";
        _tvwCatalog.Size = new System.Drawing.Size(239, 223);
        _tvwCatalog.TabIndex = 14;
        // 
        // _btnCatalogNTL
        // 
        appearance43.FontData.Name = "Tahoma";
        appearance43.FontData.SizeInPoints = 7.75f;
        this._btnCatalogNTL.Appearance = appearance43;
        this._btnCatalogNTL.Location = new System.Drawing.Point(3, 252);
        this._btnCatalogNTL.Name = "_btnCatalogNTL";
        this._btnCatalogNTL.Size = new System.Drawing.Size(62, 21);
        this._btnCatalogNTL.TabIndex = 2;
        this._btnCatalogNTL.Text = "Top Level";
        // 
        // _btnCatalogNSL
        // 
        appearance44.FontData.Name = "Tahoma";
        appearance44.FontData.SizeInPoints = 7.75f;
        this._btnCatalogNSL.Appearance = appearance44;
        this._btnCatalogNSL.Enabled = false;
        this._btnCatalogNSL.Location = new System.Drawing.Point(66, 252);
        this._btnCatalogNSL.Name = "_btnCatalogNSL";
        this._btnCatalogNSL.Size = new System.Drawing.Size(92, 21);
        this._btnCatalogNSL.TabIndex = 3;
        this._btnCatalogNSL.Text = "Secondary Level";
        // 
        // _btnCatalogRemove
        // 
        appearance45.FontData.Name = "Tahoma";
        appearance45.FontData.SizeInPoints = 7.75f;
        this._btnCatalogRemove.Appearance = appearance45;
        this._btnCatalogRemove.Enabled = false;
        this._btnCatalogRemove.Location = new System.Drawing.Point(160, 252);
        this._btnCatalogRemove.Name = "_btnCatalogRemove";
        this._btnCatalogRemove.Size = new System.Drawing.Size(53, 21);
        this._btnCatalogRemove.TabIndex = 4;
        this._btnCatalogRemove.Text = "Remove";
        // 
        // _PanelEx1
        // 
        _PanelEx1.Controls.Add(this._pnlSorting);
        _PanelEx1.Controls.Add(this._CheckBox1);
        _PanelEx1.Controls.Add(this._btnCatalogNSL);
        _PanelEx1.Controls.Add(this._btnCatalogRemove);
        _PanelEx1.Controls.Add(this._btnCatalogNTL);
        _PanelEx1.Controls.Add(this._tvwCatalog);
        _PanelEx1.Dock = System.Windows.Forms.DockStyle.Left;
        _PanelEx1.Location = new System.Drawing.Point(0, 0);
        _PanelEx1.Name = "_PanelEx1";
        _PanelEx1.Size = new System.Drawing.Size(249, 415);
        _PanelEx1.TabIndex = 206;
        // 
        // _pnlSorting
        // 
        _pnlSorting.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        _pnlSorting.Location = new System.Drawing.Point(4, 276);
        _pnlSorting.Name = "_pnlSorting";
        _pnlSorting.Size = new System.Drawing.Size(241, 135);
        _pnlSorting.TabIndex = 26;
        // 
        // _PanelEx2
        // 
        _PanelEx2.Controls.Add(this._ExpandableSplitter2);
        _PanelEx2.Controls.Add(this._lvwPartResults);
        _PanelEx2.Controls.Add(this._PanelEx3);
        _PanelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
        _PanelEx2.Location = new System.Drawing.Point(1, 1);
        _PanelEx2.Name = "_PanelEx2";
        _PanelEx2.Size = new System.Drawing.Size(545, 210);
        _PanelEx2.TabIndex = 207;
        // 
        // _ExpandableSplitter2
        // 
        _ExpandableSplitter2.BackColor = System.Drawing.SystemColors.ControlLight;
        _ExpandableSplitter2.Location = new System.Drawing.Point(237, 0);
        _ExpandableSplitter2.Name = "_ExpandableSplitter2";
        _ExpandableSplitter2.RestoreExtent = 0;
        _ExpandableSplitter2.Size = new System.Drawing.Size(2, 210);
        _ExpandableSplitter2.TabIndex = 207;
        // 
        // _PanelEx3
        // 
        _PanelEx3.Dock = System.Windows.Forms.DockStyle.Left;
        _PanelEx3.Location = new System.Drawing.Point(0, 0);
        _PanelEx3.Name = "_PanelEx3";
        _PanelEx3.Size = new System.Drawing.Size(237, 210);
        _PanelEx3.TabIndex = 206;
        // 
        // _UltraLabel4
        // 
        appearance46.BackColor = System.Drawing.Color.Transparent;
        appearance46.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacterWithLineLimit;
        this._UltraLabel4.Appearance = appearance46;
        this._UltraLabel4.AutoSize = true;
        this._UltraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this._UltraLabel4.Location = new System.Drawing.Point(270, 143);
        this._UltraLabel4.Name = "_UltraLabel4";
        this._UltraLabel4.Size = new System.Drawing.Size(61, 12);
        this._UltraLabel4.TabIndex = 627;
        this._UltraLabel4.Text = "Web Category";
        this._UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        // 
        // _Panel1
        // 
        this._Panel1.Controls.Add(this._Splitter1);
        this._Panel1.Controls.Add(this._Panel2);
        this._Panel1.Controls.Add(this._UltraTabControl1);
        this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this._Panel1.Location = new System.Drawing.Point(255, 0);
        this._Panel1.Name = "_Panel1";
        this._Panel1.Size = new System.Drawing.Size(671, 415);
        this._Panel1.TabIndex = 211;
        // 
        // _Splitter1
        // 
        this._Splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
        this._Splitter1.Location = new System.Drawing.Point(0, 149);
        this._Splitter1.Name = "_Splitter1";
        this._Splitter1.Size = new System.Drawing.Size(671, 3);
        this._Splitter1.TabIndex = 1;
        this._Splitter1.TabStop = false;
        // 
        // _Panel2
        // 
        this._Panel2.Controls.Add(this._cboCatalogVendor);
        this._Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
        this._Panel2.Location = new System.Drawing.Point(0, 0);
        this._Panel2.Name = "_Panel2";
        this._Panel2.Size = new System.Drawing.Size(671, 152);
        this._Panel2.TabIndex = 0;
        // 
        // _cboCatalogVendor
        // 
        appearance47.FontData.Name = "Tahoma";
        appearance47.FontData.SizeInPoints = 7.25f;
        this._cboCatalogVendor.Appearance = appearance47;
        this._cboCatalogVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this._cboCatalogVendor.AutoSize = false;
        this._cboCatalogVendor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
        this._cboCatalogVendor.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
        appearance48.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        this._cboCatalogVendor.ButtonAppearance = appearance48;
        this._cboCatalogVendor.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
        this._cboCatalogVendor.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
        this._cboCatalogVendor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
        this._cboCatalogVendor.Location = new System.Drawing.Point(258, -400);
        this._cboCatalogVendor.Name = "_cboCatalogVendor";
        this._cboCatalogVendor.Size = new System.Drawing.Size(155, 20);
        this._cboCatalogVendor.TabIndex = 612;
        this._cboCatalogVendor.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        this._cboCatalogVendor.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
        // 
        // _UltraTabControl1
        // 
        _UltraTabControl1.Controls.Add(this._UltraTabSharedControlsPage1);
        _UltraTabControl1.Controls.Add(_UltraTabPageControl1);
        _UltraTabControl1.Controls.Add(_UltraTabPageControl2);
        _UltraTabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
        _UltraTabControl1.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        _UltraTabControl1.Location = new System.Drawing.Point(0, 152);
        _UltraTabControl1.Name = "_UltraTabControl1";
        _UltraTabControl1.SharedControlsPage = _UltraTabSharedControlsPage1;
        _UltraTabControl1.Size = new System.Drawing.Size(671, 263);
        _UltraTabControl1.TabIndex = 2;
        _UltraTabControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
        ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        ultraTab1.Key = "Search";
        ultraTab1.TabPage = _UltraTabPageControl1;
        ultraTab1.Text = "Search";
        ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
        ultraTab2.Key = "New / Edit Part";
        ultraTab2.TabPage = _UltraTabPageControl2;
        ultraTab2.Text = "New / Edit Part";
        _UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
        _UltraTabControl1.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
        // 
        // _UltraTabSharedControlsPage1
        // 
        _UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
        _UltraTabSharedControlsPage1.Name = "_UltraTabSharedControlsPage1";
        _UltraTabSharedControlsPage1.Size = new System.Drawing.Size(667, 237);
        // 
        // _UltraSplitter1
        // 
        _UltraSplitter1.Location = new System.Drawing.Point(249, 0);
        _UltraSplitter1.Name = "_UltraSplitter1";
        _UltraSplitter1.RestoreExtent = 0;
        _UltraSplitter1.Size = new System.Drawing.Size(6, 415);
        _UltraSplitter1.TabIndex = 212;
        // 
        // _ColumnHeader6
        // 
        _ColumnHeader6.Text = "Kit Qty";
        _ColumnHeader6.Width = 0;
        // 
        // _WebPartNumber
        // 
        _WebPartNumber.Text = "Web Part #";
        _WebPartNumber.Width = 110;
        // 
        // _ColumnHeader7
        // 
        _ColumnHeader7.Text = "Internal Part #";
        _ColumnHeader7.Width = 140;
        // 
        // _ColumnHeader8
        // 
        _ColumnHeader8.Text = "Mfg Part #";
        _ColumnHeader8.Width = 115;
        // 
        // _ColumnHeader9
        // 
        _ColumnHeader9.Text = "Description";
        _ColumnHeader9.Width = 155;
        // 
        // _ColumnHeader10
        // 
        _ColumnHeader10.Text = "Unit";
        _ColumnHeader10.Width = 65;
        // 
        // _ColumnHeader11
        // 
        _ColumnHeader11.Text = "Cost";
        _ColumnHeader11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        _ColumnHeader11.Width = 70;
        // 
        // _ColumnHeader12
        // 
        _ColumnHeader12.Text = "List";
        _ColumnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        _ColumnHeader12.Width = 70;
        // 
        // _ColumnHeader13
        // 
        _ColumnHeader13.Text = "Vendor";
        _ColumnHeader13.Width = 125;
        // 
        // _ColumnHeader14
        // 
        _ColumnHeader14.Text = "Product Type";
        _ColumnHeader14.Width = 125;
        // 
        // _ColumnHeader15
        // 
        _ColumnHeader15.Text = "RecordID";
        _ColumnHeader15.Width = 0;
        // 
        // _lvwPartResults
        // 
        _lvwPartResults.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        _lvwPartResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
        _lvwPartResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            _ColumnHeader6,
            _WebPartNumber,
            _ColumnHeader7,
            _ColumnHeader8,
            _ColumnHeader9,
            _ColumnHeader10,
            _ColumnHeader11,
            _ColumnHeader12,
            _ColumnHeader13,
            _ColumnHeader14,
            _ColumnHeader15,
            _WebCategory});
        _lvwPartResults.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        _lvwPartResults.FullRowSelect = true;
        _lvwPartResults.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        _lvwPartResults.LabelEdit = true;
        _lvwPartResults.Location = new System.Drawing.Point(240, 3);
        _lvwPartResults.Name = "_lvwPartResults";
        _lvwPartResults.Size = new System.Drawing.Size(301, 208);
        _lvwPartResults.TabIndex = 88;
        _lvwPartResults.UseCompatibleStateImageBehavior = false;
        _lvwPartResults.View = System.Windows.Forms.View.Details;
        // 
        // _WebCategory
        // 
        _WebCategory.Text = "Web Category";
        // 
        // WebCatalogDefinition
        // 
        AccessibleDescription = "Web Catalog Configuration";
        Controls.Add(this._Panel1);
        Controls.Add(_UltraSplitter1);
        Controls.Add(_PanelEx1);
        Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        Name = "WebCatalogDefinition";
        Size = new System.Drawing.Size(926, 415);
        _UltraTabPageControl1.ResumeLayout(false);
        _Panel3.ResumeLayout(false);
        _Panel4.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)_cboWebCategory).EndInit();
        ((System.ComponentModel.ISupportInitialize)_txtPartNum).EndInit();
        ((System.ComponentModel.ISupportInitialize)_cboVendor).EndInit();
        ((System.ComponentModel.ISupportInitialize)_cboPartCategory).EndInit();
        ((System.ComponentModel.ISupportInitialize)_txtDescription).EndInit();
        ((System.ComponentModel.ISupportInitialize)_txtMfgPart).EndInit();
        ((System.ComponentModel.ISupportInitialize)_cboProdType).EndInit();
        _UltraTabPageControl2.ResumeLayout(false);
        _pnlNewPart.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)_txtPartNumber).EndInit();
        ((System.ComponentModel.ISupportInitialize)_txtMfgPartNum).EndInit();
        ((System.ComponentModel.ISupportInitialize)_TextBoxEx1).EndInit();
        ((System.ComponentModel.ISupportInitialize)_txtPartDescription).EndInit();
        ((System.ComponentModel.ISupportInitialize)_cboUOM).EndInit();
        ((System.ComponentModel.ISupportInitialize)_txtCost).EndInit();
        ((System.ComponentModel.ISupportInitialize)_txtList).EndInit();
        ((System.ComponentModel.ISupportInitialize)_txtGSA).EndInit();
        ((System.ComponentModel.ISupportInitialize)_txtCustomerPrice).EndInit();
        ((System.ComponentModel.ISupportInitialize)_nupMFGDisc).EndInit();
        ((System.ComponentModel.ISupportInitialize)_nupWeight).EndInit();
        ((System.ComponentModel.ISupportInitialize)_nupWebDisc).EndInit();
        ((System.ComponentModel.ISupportInitialize)_nupProfitPerc).EndInit();
        ((System.ComponentModel.ISupportInitialize)_cboPartVendor).EndInit();
        ((System.ComponentModel.ISupportInitialize)_chkStarters).EndInit();
        ((System.ComponentModel.ISupportInitialize)_chkAdders).EndInit();
        ((System.ComponentModel.ISupportInitialize)_chkWebSale).EndInit();
        ((System.ComponentModel.ISupportInitialize)_CheckBoxEx1).EndInit();
        ((System.ComponentModel.ISupportInitialize)_cboProductType).EndInit();
        ((System.ComponentModel.ISupportInitialize)_cboPartWebCategory).EndInit();
        ((System.ComponentModel.ISupportInitialize)_cboPartPartsCategory).EndInit();
        ((System.ComponentModel.ISupportInitialize)_chkDiscontinued).EndInit();
        ((System.ComponentModel.ISupportInitialize)_CheckBox1).EndInit();
        _PanelEx1.ResumeLayout(false);
        _PanelEx2.ResumeLayout(false);
        _Panel1.ResumeLayout(false);
        _Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)_cboCatalogVendor).EndInit();
        ((System.ComponentModel.ISupportInitialize)_UltraTabControl1).EndInit();
        _UltraTabControl1.ResumeLayout(false);
        ResumeLayout(false);
    }
}
