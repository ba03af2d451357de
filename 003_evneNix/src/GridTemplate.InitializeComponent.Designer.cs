namespace evneNix {
    public partial class GridTemplate : System.Windows.Forms.UserControl {
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.StateEditorButton editorButtonControlAppearanceProvider1 = new Infragistics.Win.UltraWinEditors.StateEditorButton("Default");
            Infragistics.Win.UltraWinEditors.StateEditorButton editorButtonControlAppearanceProvider2 = new Infragistics.Win.UltraWinEditors.StateEditorButton("Public");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButtonControlAppearanceProvider3 = new Infragistics.Win.UltraWinEditors.EditorButton("Delete");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridTemplate));
            Infragistics.Win.UltraWinEditors.EditorButton editorButtonControlAppearanceProvider4 = new Infragistics.Win.UltraWinEditors.EditorButton("MarketDefault");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButtonControlAppearanceProvider5 = new Infragistics.Win.UltraWinEditors.EditorButton("MyCompDefault");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance("CompanyDefault");
            Infragistics.Win.UltraWinEditors.EditorButton editorButtonControlAppearanceProvider6 = new Infragistics.Win.UltraWinEditors.EditorButton("Save");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButtonControlAppearanceProvider7 = new Infragistics.Win.UltraWinEditors.EditorButton("Load");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.OptionSet optionSet1 = new Infragistics.Win.UltraWinToolbars.OptionSet("RowSizing");
            Infragistics.Win.UltraWinToolbars.UltraToolbar RibbonTemplate = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Grid Options");
            Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("New Grid Options");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool CBLayouts2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Layouts");
            Infragistics.Win.UltraWinToolbars.LabelTool NewGridOptionsToolbars_Fill_0_ = new Infragistics.Win.UltraWinToolbars.LabelTool("sp");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool ButtonTool34 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("btnFindInGrid");
            Infragistics.Win.UltraWinToolbars.LabelTool NewGridOptionsToolbars_Fill_1_ = new Infragistics.Win.UltraWinToolbars.LabelTool("sp");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool TextBoxTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grid Functions");
            Infragistics.Win.UltraWinToolbars.MaskedEditTool TextBoxTool4 = new Infragistics.Win.UltraWinToolbars.MaskedEditTool("Adv");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnExportToExcel = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnGrouping = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Grouping", "");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnFiltering = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Filters", "");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnRowFreeze = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RowFreezing", "");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnColFreeze = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ColumnFreezing", "");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnPreview = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnFormula = new Infragistics.Win.UltraWinToolbars.ButtonTool("Formula");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnFixedRows = new Infragistics.Win.UltraWinToolbars.StateButtonTool("FixedRowSeparator", "");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnSummaries = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Summaries", "");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnCopyMode = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CopyMode", "");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnCopy = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopySelection");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool CBLayouts = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Layouts");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("btnFindInGrid");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.MaskedEditTool txtAdvReminder = new Infragistics.Win.UltraWinToolbars.MaskedEditTool("Adv");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnusExport = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PE");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnExportToExcel2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnPreview2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnCopyMode2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CopyMode", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnCopy2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopySelection");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuCandR = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CandR");
            Infragistics.Win.UltraWinToolbars.LabelTool Separator = new Infragistics.Win.UltraWinToolbars.LabelTool("sp");
            Infragistics.Win.UltraWinToolbars.LabelTool Separator2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Copy of sp");
            Infragistics.Win.UltraWinToolbars.StateButtonTool tbarManaged = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Managed", "");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool tbarOnHold = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OnHold", "");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool tbarProjects = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Projects", "");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool btnViewQuery = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("ViewQuery");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cmbScrollTipColumn = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("ScrollTipColumn");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool btnHeaderText = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("HeaderText");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cboPreviewColumn = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboPreviewColumn");
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.TextBoxTool TextBoxToolCaptionValue = new Infragistics.Win.UltraWinToolbars.TextBoxTool("ColumnCaption");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cmbGroupByType = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("GroupByType");
            Infragistics.Win.ValueList valueList3 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("chkPreviewRow", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool DisablePreviewCol = new Infragistics.Win.UltraWinToolbars.ButtonTool("NoPreview");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnScrollTips = new Infragistics.Win.UltraWinToolbars.ButtonTool("colScrollTips");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnHide = new Infragistics.Win.UltraWinToolbars.ButtonTool("HideColumn");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSort = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSort");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuFormatClick = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupMenuTool1");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool DataTypeToolbar = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuDataFormat");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuFormat = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuDataFormat");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuFormatNumeric = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("formatNumeric");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuFormatDateTime = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("formatDateTime");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTextFormatText = new Infragistics.Win.UltraWinToolbars.ButtonTool("TextFormat");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuAlign = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuAlign");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuStyle = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuDisplayStyle");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popNumeric = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("formatNumeric");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnCurrency = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtCurrency");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnPercentage = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtPercentage");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnWholeNumber = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtStandardNumber");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuDecimal = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("fmtDecimal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popDateTime = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("formatDateTime");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnShortDate = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtShortDate");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnLongDate = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtLongDate");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnDateTime = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtDT");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTimeOnly = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtTimeOnly");
            Infragistics.Win.UltraWinToolbars.ButtonTool CurrCurrency = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtCurrency");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTestPercentage = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtPercentage");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnWholeNumAdv = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtStandardNumber");
            Infragistics.Win.UltraWinToolbars.ButtonTool AdvDate = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtShortDate");
            Infragistics.Win.UltraWinToolbars.ButtonTool AdvTime = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtLongDate");
            Infragistics.Win.UltraWinToolbars.ButtonTool AdvDateTime = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtDT");
            Infragistics.Win.UltraWinToolbars.ButtonTool AdvTimeOnly = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtTimeOnly");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuAdvDecimal = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("fmtDecimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTwoDecimal = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtTwoDecimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnThreeDecimal = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtThreeDecimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnFourDecimal = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtFourDecimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool TwoDecimal = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtTwoDecimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool ThreeDecimal = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtThreeDecimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool FourDecimal = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtFourDecimal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popAlign = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuAlign");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAlignLeft1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignLeft");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAlignCenter = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignCenter");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAlignRight1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignRight");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAlignTop1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignTop");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAlignMiddle1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignMiddle");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAlignBottom1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignBottom");
            Infragistics.Win.UltraWinToolbars.ButtonTool AlignLeft = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignLeft");
            Infragistics.Win.UltraWinToolbars.ButtonTool AlignRight = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignRight");
            Infragistics.Win.UltraWinToolbars.ButtonTool AlignTop = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignTop");
            Infragistics.Win.UltraWinToolbars.ButtonTool AlignMiddle = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignMiddle");
            Infragistics.Win.UltraWinToolbars.ButtonTool AlignBottom = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignBottom");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popDisplayStyle = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuDisplayStyle");
            Infragistics.Win.UltraWinToolbars.ButtonTool StyleCheckbox = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStyleCheckbox");
            Infragistics.Win.UltraWinToolbars.ButtonTool AllowMultiLine = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllowMultiLine");
            Infragistics.Win.UltraWinToolbars.ButtonTool StyleLink = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStyleImageShadow");
            Infragistics.Win.UltraWinToolbars.ButtonTool StyleCheckboxAdv = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStyleCheckbox");
            Infragistics.Win.UltraWinToolbars.ButtonTool StyleLinkAdv = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStyleImageShadow");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnModifyFormula = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnModifyFormula");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnRefreshGrid = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefreshGrid");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuExport2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PEC");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnExportToExcel3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnPreview3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnCopyMode3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CopyMode", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnCopy3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopySelection");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuOptions = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grid Functions");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuColumns = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Columns");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuRows = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RowFunctions");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuFont = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FontMenu");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool btnViewQuery1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("ViewQuery");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuExport1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PEC");
            Infragistics.Win.UltraWinToolbars.TextBoxTool txtBandSpacing = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtBandSpacing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool mnuCardView = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CardView", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnRefreshGrid2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefreshGrid");
            Infragistics.Win.UltraWinToolbars.StateButtonTool tbarManaged2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Managed", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool tbarOnHold2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OnHold", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool tbarProjects2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Projects", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool ShowAlways = new Infragistics.Win.UltraWinToolbars.StateButtonTool("tbarShowAlways", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool BtnSaveLayout = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSaveLayoutToFile");
            Infragistics.Win.UltraWinToolbars.ButtonTool BtnLoadLayout = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnLoadLayoutFile");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuOptions2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grid Column Options");
            Infragistics.Win.UltraWinToolbars.TextBoxTool TextBoxTool14 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("ColumnCaption");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnScrollTips2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("colScrollTips");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("chkPreviewRow", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnModifyFormula2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnModifyFormula");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuFormat2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuDataFormat");
            Infragistics.Win.UltraWinToolbars.ButtonTool DisablePreviewCol2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NoPreview");
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnColFreeze2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ColumnFreezing", "");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool GroupByType = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("GroupByType");
            Infragistics.Win.UltraWinToolbars.ButtonTool Summary1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Force Allow Row Summaries");
            Infragistics.Win.UltraWinToolbars.ButtonTool Summary2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DisableSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool FixRight = new Infragistics.Win.UltraWinToolbars.ButtonTool("FixRight");
            Infragistics.Win.UltraWinToolbars.ButtonTool FixLeft = new Infragistics.Win.UltraWinToolbars.ButtonTool("FixLeft");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSortRemove = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRemoveSort");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnNewSort2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAddToSort");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnHide2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HideColumn");
            Infragistics.Win.UltraWinToolbars.TextBoxTool lblDatabaseField = new Infragistics.Win.UltraWinToolbars.TextBoxTool("lblDatabaseField");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btnColRowOptions = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupMenuTool2");
            Infragistics.Win.UltraWinToolbars.ButtonTool Summary11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Force Allow Row Summaries");
            Infragistics.Win.UltraWinToolbars.ButtonTool HideAll2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HideAll");
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnCardView = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CardView", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool Summary21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DisableSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool FixRight2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FixRight");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTextFormatText1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TextFormat");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popSelections = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SelectionModes");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSelectSingle = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectSingleCells");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSelectRow = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectEntireRow");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuColsTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Columns");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool btnHeaderText2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("HeaderText");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btnSetScrollTips = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("sTipColumn");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool btnPreviewSettings = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PreviewColumn");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool SummaryValues1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SummaryValues");
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnGrouping2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Grouping", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool NewGridOptionsToolbars_Tools_22_ = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFieldChooser");
            Infragistics.Win.UltraWinToolbars.ButtonTool HideAll1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HideAll");
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnColSwap = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ColumnSwapping", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnColFreeze1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ColumnFreezing", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnFiltering1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Filters", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnMultiColSort = new Infragistics.Win.UltraWinToolbars.StateButtonTool("btnMultiColumnSorting", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnFormula1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Formula");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuRows1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Rows");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool SummaryValues = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SummaryValues");
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnSummaries1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Summaries", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnCaption = new Infragistics.Win.UltraWinToolbars.ButtonTool("SummaryCaption");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnGrand = new Infragistics.Win.UltraWinToolbars.ButtonTool("GrandSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnBottom = new Infragistics.Win.UltraWinToolbars.ButtonTool("SummaryBottom");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTop = new Infragistics.Win.UltraWinToolbars.ButtonTool("SummaryTop");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnGroups = new Infragistics.Win.UltraWinToolbars.ButtonTool("SummaryGroups");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuScrollTips = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("sTipColumn");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cmbScrollTipColumn1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("ScrollTipColumn");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuPreviewColumn = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PreviewColumn");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cboPreviewColumn1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboPreviewColumn");
            Infragistics.Win.UltraWinToolbars.TextBoxTool TextBoxTool5 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtPreviewMax");
            Infragistics.Win.UltraWinToolbars.ButtonTool DisablePreviewCol1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NoPreview");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnGrand2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GrandSummary");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool TextBoxTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SelectSizingColumns");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSizeRowsAll = new Infragistics.Win.UltraWinToolbars.ButtonTool("SizeAllRowsAtOnce");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSizeIndividualRows = new Infragistics.Win.UltraWinToolbars.ButtonTool("SizeRowsIndividually");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnRemoveColSort = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveColumnFromSort");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAddToSort = new Infragistics.Win.UltraWinToolbars.ButtonTool("StartNewSort");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnColFreeze3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FixLeft");
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnColSwap1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ColumnSwapping", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnMultiRowDrag = new Infragistics.Win.UltraWinToolbars.ButtonTool("RowMultiDrag");
            Infragistics.Win.UltraWinToolbars.TextBoxTool TextBoxTool11 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("lblDatabaseField");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSummaryCaption = new Infragistics.Win.UltraWinToolbars.ButtonTool("SummaryCaption");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAllowMultiLine = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllowMultiLine");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popDataTypes = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuDataType");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnWholeNumber1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDataTypeDecimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnWholeNumber1Adv = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDataTypeDecimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAlignCenter2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignCenter");
            Infragistics.Win.UltraWinToolbars.TextBoxTool AdvMaxPreview = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtPreviewMax");
            Infragistics.Win.UltraWinToolbars.TextBoxTool AdvMaxRows = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtRowMax");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuAdvContext = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RowFunctions");
            Infragistics.Win.UltraWinToolbars.TextBoxTool TextBoxTool13 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtRowMax");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSizeRowsAll1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SizeAllRowsAtOnce");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSizeRows = new Infragistics.Win.UltraWinToolbars.ButtonTool("SizeRowsBasedOnContent");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSizeIndividualRows1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SizeRowsIndividually");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAutoSizeRows = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRowAutoSize");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSelectSingle1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectSingleCells");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSelectRow1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectEntireRow");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnMultiRowDrag2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RowMultiDrag");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSeparator4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("spRowSep");
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnRowFreeze1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RowFreezing", "");
            Infragistics.Win.UltraWinToolbars.TextBoxTool txtBandSpacing1 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtBandSpacing");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool SetFontMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FontMenu");
            Infragistics.Win.UltraWinToolbars.FontListTool cboFont = new Infragistics.Win.UltraWinToolbars.FontListTool("cboFont");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cboFontSize = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboSize");
            Infragistics.Win.UltraWinToolbars.FontListTool cboFont1 = new Infragistics.Win.UltraWinToolbars.FontListTool("cboFont");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool cboFontSize1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboSize");
            Infragistics.Win.ValueList ValueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSizeRows1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SizeRowsBasedOnContent");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnTop2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SummaryTop");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnBottom2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SummaryBottom");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnGroups2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SummaryGroups");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSeparator5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("spRowSep");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnFieldChooser = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFieldChooser");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnAutoSizeRows1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRowAutoSize");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnSortRemove1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRemoveSort");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnNewSort1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAddToSort");
            Infragistics.Win.UltraWinToolbars.StateButtonTool btnMultiColSort1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("btnMultiColumnSorting", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool ShowAlways1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("tbarShowAlways", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool BtnSaveLayout1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSaveLayoutToFile");
            Infragistics.Win.UltraWinToolbars.ButtonTool BtnLoadLayout1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnLoadLayoutFile");
            this.UltraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.Panel3 = new System.Windows.Forms.Panel();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.UltraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            this.UltraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton3.Click += new System.EventHandler(this.UltraButton3_Click);
            this.UltraComboEditor2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtCriteria = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cboColumn = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UltraGrid1.AfterExitEditMode += new System.EventHandler(this.UltraGrid1_AfterExitEditMode);
            this.UltraGrid1.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.UltraGrid1_BeforeRowsDeleted);
            this.UltraGrid1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UltraGrid1_MouseDown);
            this.UltraGrid1.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.UltraGrid1_MouseEnterElement);
            this.UltraGrid1.MouseLeave += new System.EventHandler(this.UltraGrid1_MouseLeave);
            this.UltraGrid1.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.UltraGrid1_MouseLeaveElement);
            this.UltraGrid1.SummaryValueChanged += new Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler(this.UltraGrid1_SummaryValueChanged);
            this.UltraGrid1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UltraGrid1_MouseUp);
            this.UltraGrid1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.UltraGrid1_PreviewKeyDown);
            this.UltraGrid1.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.UltraGrid1_BeforeEnterEditMode);
            this.UltraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid1_KeyDown);
            this.UltraGrid1.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.UltraGrid1_AfterRowFilterChanged);
            this.UltraGrid1.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.UltraGrid1_Error);
            this.UltraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.UltraGridFilterUIProvider1.AfterMenuPopulate += new Infragistics.Win.SupportDialogs.FilterUIProvider.AfterMenuPopulateEventHandler(this.filterUIProvider_AfterMenuPopulate);
            this.cboLayouts = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboLayouts.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboLayouts_EditorButtonClick);
            this.cboLayouts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboLayouts_KeyDown);
            this.cboLayouts.SelectionChanged += new System.EventHandler(this.cboLayouts_SelectionChanged);
            this.pnlColumnCaption = new System.Windows.Forms.Panel();
            this.txtCaptionText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCaptionText.TextChanged += new System.EventHandler(this.txtCaptionText_TextChanged);
            this.cboCaptionList = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboCaptionList.ValueChanged += new System.EventHandler(this.cboCaptionList_ValueChanged);
            this.pnlQueryText = new System.Windows.Forms.Panel();
            this.qryText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.qryText.TextChanged += new System.EventHandler(this.qryText_TextChanged);
            this.UltraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.UltraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.UltraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this._GridTemplate_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.UltraToolbarsManager1.AfterToolCloseup += new Infragistics.Win.UltraWinToolbars.ToolDropdownEventHandler(this.UltraToolbarsManager1_AfterToolCloseup);
            this.UltraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.UltraToolbarsManager1_BeforeToolDropdown);
            this.UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this.UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
            this._GridTemplate_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GridTemplate_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GridTemplate_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCalcManager1)).BeginInit();
            this.Panel3.SuspendLayout();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraComboEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLayouts)).BeginInit();
            this.pnlColumnCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaptionText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCaptionList)).BeginInit();
            this.pnlQueryText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qryText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // UltraCalcManager1
            // 
            this.UltraCalcManager1.ContainingControl = this;
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.Panel1);
            this.Panel3.Controls.Add(this.UltraGrid1);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel3.Location = new System.Drawing.Point(0, 0);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(1075, 382);
            this.Panel3.TabIndex = 353;
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.Panel1.Controls.Add(this.UltraComboEditor1);
            this.Panel1.Controls.Add(this.UltraButton1);
            this.Panel1.Controls.Add(this.UltraButton3);
            this.Panel1.Controls.Add(this.UltraComboEditor2);
            this.Panel1.Controls.Add(this.txtCriteria);
            this.Panel1.Controls.Add(this.cboColumn);
            this.Panel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Panel1.Location = new System.Drawing.Point(442, 31);
            this.Panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(304, 174);
            this.Panel1.TabIndex = 366;
            // 
            // UltraComboEditor1
            // 
            this.UltraComboEditor1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.UltraComboEditor1.AutoSize = false;
            appearance10.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.UltraComboEditor1.ButtonAppearance = appearance10;
            this.UltraComboEditor1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            valueListItem1.DataValue = "0";
            valueListItem1.DisplayText = "Down";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "Up";
            valueListItem3.DataValue = "2";
            valueListItem3.DisplayText = "All";
            valueListItem4.DataValue = "3";
            valueListItem4.DisplayText = "Selected Rows";
            this.UltraComboEditor1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.UltraComboEditor1.Location = new System.Drawing.Point(16, 102);
            this.UltraComboEditor1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UltraComboEditor1.Name = "UltraComboEditor1";
            this.UltraComboEditor1.NullText = "Search Direction";
            this.UltraComboEditor1.Size = new System.Drawing.Size(274, 22);
            this.UltraComboEditor1.TabIndex = 3;
            this.UltraComboEditor1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.UltraComboEditor1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.UltraComboEditor1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraButton1
            // 
            this.UltraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.UltraButton1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.UltraButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraButton1.Location = new System.Drawing.Point(58, 141);
            this.UltraButton1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.ShowFocusRect = false;
            this.UltraButton1.Size = new System.Drawing.Size(75, 21);
            this.UltraButton1.TabIndex = 4;
            this.UltraButton1.Text = "Find First";
            this.UltraButton1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.UltraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraButton3
            // 
            this.UltraButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.UltraButton3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.UltraButton3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UltraButton3.Location = new System.Drawing.Point(140, 141);
            this.UltraButton3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.UltraButton3.Name = "UltraButton3";
            this.UltraButton3.ShowFocusRect = false;
            this.UltraButton3.Size = new System.Drawing.Size(151, 21);
            this.UltraButton3.TabIndex = 5;
            this.UltraButton3.Text = "Freeze All Matching Rows";
            this.UltraButton3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.UltraButton3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton3.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.UltraButton3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraComboEditor2
            // 
            this.UltraComboEditor2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.UltraComboEditor2.AutoSize = false;
            appearance14.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.UltraComboEditor2.ButtonAppearance = appearance14;
            this.UltraComboEditor2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            valueListItem11.DataValue = "0";
            valueListItem11.DisplayText = "Any Part Of Field";
            valueListItem12.DataValue = "1";
            valueListItem12.DisplayText = "Whole Field";
            valueListItem13.DataValue = "2";
            valueListItem13.DisplayText = "Start of Field";
            this.UltraComboEditor2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem11,
            valueListItem12,
            valueListItem13});
            this.UltraComboEditor2.Location = new System.Drawing.Point(16, 72);
            this.UltraComboEditor2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UltraComboEditor2.Name = "UltraComboEditor2";
            this.UltraComboEditor2.NullText = "Choose a Match Type";
            this.UltraComboEditor2.Size = new System.Drawing.Size(274, 22);
            this.UltraComboEditor2.TabIndex = 2;
            this.UltraComboEditor2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.UltraComboEditor2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.UltraComboEditor2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // txtCriteria
            // 
            this.txtCriteria.AutoSize = false;
            this.txtCriteria.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCriteria.Location = new System.Drawing.Point(16, 13);
            this.txtCriteria.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtCriteria.Name = "txtCriteria";
            this.txtCriteria.NullText = "Enter Search Text";
            this.txtCriteria.ShowOverflowIndicator = true;
            this.txtCriteria.Size = new System.Drawing.Size(274, 22);
            this.txtCriteria.TabIndex = 0;
            this.txtCriteria.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.txtCriteria.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cboColumn
            // 
            this.cboColumn.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboColumn.AutoSize = false;
            appearance15.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.cboColumn.ButtonAppearance = appearance15;
            this.cboColumn.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboColumn.HideSelection = false;
            this.cboColumn.Location = new System.Drawing.Point(16, 42);
            this.cboColumn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cboColumn.Name = "cboColumn";
            this.cboColumn.NullText = "Choose a Column or All Columns";
            this.cboColumn.Size = new System.Drawing.Size(274, 22);
            this.cboColumn.TabIndex = 1;
            this.cboColumn.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.cboColumn.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.cboColumn.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // UltraGrid1
            // 
            this.UltraGrid1.AllowDrop = true;
            this.UltraGrid1.CalcManager = this.UltraCalcManager1;
            this.UltraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.UltraGrid1.DisplayLayout.CellHottrackInvalidationStyle = Infragistics.Win.UltraWinGrid.CellHottrackInvalidationStyle.Never;
            this.UltraGrid1.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.Empty;
            this.UltraGrid1.DisplayLayout.DefaultSelectedForeColor = System.Drawing.Color.Empty;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.UltraGrid1.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UltraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.UltraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UltraGrid1.DisplayLayout.GroupByBox.Hidden = true;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UltraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.UltraGrid1.DisplayLayout.InterBandSpacing = 27;
            this.UltraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.UltraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.UltraGrid1.DisplayLayout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            this.UltraGrid1.DisplayLayout.Override.ActiveCellBorderThickness = 0;
            this.UltraGrid1.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.UltraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.UltraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.UltraGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            this.UltraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.UltraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.UltraGrid1.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.UltraGrid1.DisplayLayout.Override.CellPadding = 0;
            this.UltraGrid1.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            this.UltraGrid1.DisplayLayout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.HeadersOnly;
            this.UltraGrid1.DisplayLayout.Override.FilterUIProvider = this.UltraGridFilterUIProvider1;
            this.UltraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
            this.UltraGrid1.DisplayLayout.Override.GroupBySummaryDisplayStyle = Infragistics.Win.UltraWinGrid.GroupBySummaryDisplayStyle.SummaryCellsAlwaysBelowDescription;
            this.UltraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.UltraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.UltraGrid1.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.UltraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.ListIndex;
            this.UltraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.UltraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.UltraGrid1.DisplayLayout.Override.RowSizingArea = Infragistics.Win.UltraWinGrid.RowSizingArea.RowSelectorsOnly;
            this.UltraGrid1.DisplayLayout.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            this.UltraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.UltraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.UltraGrid1.DisplayLayout.Override.ShowCalculatingText = Infragistics.Win.DefaultableBoolean.False;
            this.UltraGrid1.DisplayLayout.Override.SpecialRowSeparator = ((Infragistics.Win.UltraWinGrid.SpecialRowSeparator)(((Infragistics.Win.UltraWinGrid.SpecialRowSeparator.FilterRow | Infragistics.Win.UltraWinGrid.SpecialRowSeparator.SummaryRow) 
            | Infragistics.Win.UltraWinGrid.SpecialRowSeparator.Headers)));
            this.UltraGrid1.DisplayLayout.Override.SummaryDisplayArea = ((Infragistics.Win.UltraWinGrid.SummaryDisplayAreas)((Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows | Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.HideDataRowFooters)));
            this.UltraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.UltraGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.UltraGrid1.DisplayLayout.Override.TipStyleHeader = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.UltraGrid1.DisplayLayout.UseFixedHeaders = true;
            this.UltraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.UltraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraGrid1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.UltraGrid1.Location = new System.Drawing.Point(0, 0);
            this.UltraGrid1.Name = "UltraGrid1";
            this.UltraGrid1.Size = new System.Drawing.Size(1075, 382);
            this.UltraGrid1.TabIndex = 348;
            this.UltraGrid1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.UltraGrid1.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.UltraGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // UltraGridFilterUIProvider1
            // 
            this.UltraGridFilterUIProvider1.TreeSettings.DrawsFocusRect = Infragistics.Win.DefaultableBoolean.False;
            this.UltraGridFilterUIProvider1.TreeSettings.HideSelection = false;
            this.UltraGridFilterUIProvider1.ViewStyle = Infragistics.Win.SupportDialogs.FilterUIProvider.FilterUIProviderViewStyle.VisualStudio2005;
            // 
            // cboLayouts
            // 
            appearance17.AlphaLevel = ((short)(255));
            appearance17.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.cboLayouts.Appearance = appearance17;
            this.cboLayouts.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboLayouts.AutoSize = false;
            appearance18.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.cboLayouts.ButtonAppearance = appearance18;
            editorButtonControlAppearanceProvider1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            editorButtonControlAppearanceProvider1.Key = "Default";
            editorButtonControlAppearanceProvider1.Text = "Default";
            editorButtonControlAppearanceProvider1.Width = 60;
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance22.TextHAlignAsString = "Center";
            editorButtonControlAppearanceProvider2.Appearance = appearance22;
            editorButtonControlAppearanceProvider2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            editorButtonControlAppearanceProvider2.Key = "Public";
            editorButtonControlAppearanceProvider2.Text = "Public";
            editorButtonControlAppearanceProvider2.Width = 58;
            appearance29.Image = ((object)(resources.GetObject("Appearance10.Image")));
            appearance29.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance29.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance29.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButtonControlAppearanceProvider3.Appearance = appearance29;
            editorButtonControlAppearanceProvider3.Key = "Delete";
            editorButtonControlAppearanceProvider3.Text = "";
            editorButtonControlAppearanceProvider3.Width = 24;
            appearance23.Image = global::evneNix.My.Resources.Resources.Home_and_Garden;
            appearance23.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButtonControlAppearanceProvider4.Appearance = appearance23;
            editorButtonControlAppearanceProvider4.Key = "MarketDefault";
            editorButtonControlAppearanceProvider4.Visible = false;
            editorButtonControlAppearanceProvider4.Width = 24;
            appearance24.Image = global::evneNix.My.Resources.Resources.Manufacturing;
            appearance24.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance24.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance24.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButtonControlAppearanceProvider5.Appearance = appearance24;
            editorButtonControlAppearanceProvider5.Key = "MyCompDefault";
            editorButtonControlAppearanceProvider5.Width = 24;
            appearance25.Image = ((object)(resources.GetObject("Appearance13.Image")));
            appearance25.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance25.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButtonControlAppearanceProvider6.Appearance = appearance25;
            editorButtonControlAppearanceProvider6.Key = "Save";
            editorButtonControlAppearanceProvider6.Text = "";
            editorButtonControlAppearanceProvider6.Width = 24;
            appearance19.Image = global::evneNix.My.Resources.Resources.Folder_1_Open;
            appearance19.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButtonControlAppearanceProvider7.Appearance = appearance19;
            editorButtonControlAppearanceProvider7.Key = "Load";
            editorButtonControlAppearanceProvider7.Text = "";
            editorButtonControlAppearanceProvider7.Width = 24;
            this.cboLayouts.ButtonsRight.Add(editorButtonControlAppearanceProvider1);
            this.cboLayouts.ButtonsRight.Add(editorButtonControlAppearanceProvider2);
            this.cboLayouts.ButtonsRight.Add(editorButtonControlAppearanceProvider3);
            this.cboLayouts.ButtonsRight.Add(editorButtonControlAppearanceProvider4);
            this.cboLayouts.ButtonsRight.Add(editorButtonControlAppearanceProvider5);
            this.cboLayouts.ButtonsRight.Add(editorButtonControlAppearanceProvider6);
            this.cboLayouts.ButtonsRight.Add(editorButtonControlAppearanceProvider7);
            this.cboLayouts.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cboLayouts.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboLayouts.HideSelection = false;
            this.cboLayouts.Location = new System.Drawing.Point(544, 28);
            this.cboLayouts.Margin = new System.Windows.Forms.Padding(0);
            this.cboLayouts.MaximumSize = new System.Drawing.Size(460, 22);
            this.cboLayouts.MinimumSize = new System.Drawing.Size(440, 22);
            this.cboLayouts.Name = "cboLayouts";
            this.cboLayouts.NullText = "Save or Load Grid Layouts";
            this.cboLayouts.ShowOverflowIndicator = true;
            this.cboLayouts.Size = new System.Drawing.Size(448, 22);
            this.cboLayouts.TabIndex = 351;
            this.cboLayouts.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.cboLayouts.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // pnlColumnCaption
            // 
            this.pnlColumnCaption.Controls.Add(this.txtCaptionText);
            this.pnlColumnCaption.Controls.Add(this.cboCaptionList);
            this.pnlColumnCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pnlColumnCaption.Location = new System.Drawing.Point(622, -4);
            this.pnlColumnCaption.Name = "pnlColumnCaption";
            this.pnlColumnCaption.Size = new System.Drawing.Size(305, 99);
            this.pnlColumnCaption.TabIndex = 347;
            // 
            // txtCaptionText
            // 
            this.txtCaptionText.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtCaptionText.Location = new System.Drawing.Point(21, 57);
            this.txtCaptionText.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtCaptionText.Name = "txtCaptionText";
            this.txtCaptionText.ShowOverflowIndicator = true;
            this.txtCaptionText.Size = new System.Drawing.Size(263, 22);
            this.txtCaptionText.TabIndex = 3;
            this.txtCaptionText.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.txtCaptionText.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // cboCaptionList
            // 
            this.cboCaptionList.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            appearance30.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.cboCaptionList.ButtonAppearance = appearance30;
            this.cboCaptionList.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboCaptionList.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboCaptionList.HideSelection = false;
            this.cboCaptionList.Location = new System.Drawing.Point(21, 18);
            this.cboCaptionList.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cboCaptionList.Name = "cboCaptionList";
            this.cboCaptionList.NullText = "Choose Column";
            this.cboCaptionList.Size = new System.Drawing.Size(263, 22);
            this.cboCaptionList.TabIndex = 2;
            this.cboCaptionList.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.cboCaptionList.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.cboCaptionList.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // pnlQueryText
            // 
            this.pnlQueryText.Controls.Add(this.qryText);
            this.pnlQueryText.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pnlQueryText.Location = new System.Drawing.Point(18, 15);
            this.pnlQueryText.Name = "pnlQueryText";
            this.pnlQueryText.Padding = new System.Windows.Forms.Padding(10);
            this.pnlQueryText.Size = new System.Drawing.Size(507, 305);
            this.pnlQueryText.TabIndex = 346;
            // 
            // qryText
            // 
            this.qryText.AutoSize = false;
            this.qryText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qryText.Location = new System.Drawing.Point(10, 10);
            this.qryText.Multiline = true;
            this.qryText.Name = "qryText";
            this.qryText.ReadOnly = true;
            this.qryText.Size = new System.Drawing.Size(487, 285);
            this.qryText.TabIndex = 0;
            // 
            // UltraPrintPreviewDialog1
            // 
            this.UltraPrintPreviewDialog1.Document = this.UltraGridPrintDocument1;
            this.UltraPrintPreviewDialog1.Name = "UltraPrintPreviewDialog1";
            this.UltraPrintPreviewDialog1.PreviewSettings.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.UltraPrintPreviewDialog1.PreviewSettings.PageNumberDisplayStyle = Infragistics.Win.Printing.PageNumberDisplayStyle.Default;
            this.UltraPrintPreviewDialog1.PreviewSettings.ScrollMode = Infragistics.Win.UltraWinScrollBar.ScrollMode.ThumbTracking;
            this.UltraPrintPreviewDialog1.PreviewSettings.ScrollTipStyle = Infragistics.Win.UltraWinScrollBar.ScrollTipStyle.TipOnly;
            this.UltraPrintPreviewDialog1.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.PageWidth;
            this.UltraPrintPreviewDialog1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            this.UltraPrintPreviewDialog1.ThumbnailViewBoxDragMode = Infragistics.Win.Printing.ViewBoxDragMode.ShiftKeyOnly;
            this.UltraPrintPreviewDialog1.UseAntiAlias = true;
            // 
            // UltraGridPrintDocument1
            // 
            this.UltraGridPrintDocument1.Grid = this.UltraGrid1;
            this.UltraGridPrintDocument1.PageBody.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.UltraGridPrintDocument1.RowProperties = ((Infragistics.Win.UltraWinGrid.RowPropertyCategories)(((Infragistics.Win.UltraWinGrid.RowPropertyCategories.RowState | Infragistics.Win.UltraWinGrid.RowPropertyCategories.SizingConstraints) 
            | Infragistics.Win.UltraWinGrid.RowPropertyCategories.EditingConstraints)));
            // 
            // _GridTemplate_Toolbars_Dock_Area_Left
            // 
            this._GridTemplate_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GridTemplate_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._GridTemplate_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._GridTemplate_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GridTemplate_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._GridTemplate_Toolbars_Dock_Area_Left.Name = "_GridTemplate_Toolbars_Dock_Area_Left";
            this._GridTemplate_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 382);
            this._GridTemplate_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // UltraToolbarsManager1
            // 
            this.UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            appearance1.FontData.Name = "Tahoma";
            appearance1.FontData.SizeInPoints = 8F;
            this.UltraToolbarsManager1.Appearance = appearance1;
            this.UltraToolbarsManager1.AutoGenerateKeyTips = false;
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.UltraToolbarsManager1.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.StandardMdiChildForms;
            this.UltraToolbarsManager1.IsGlassSupported = false;
            this.UltraToolbarsManager1.MdiMergeable = false;
            this.UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.UltraToolbarsManager1.MenuSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
            this.UltraToolbarsManager1.Office2007UICompatibility = false;
            optionSet1.AllowAllUp = false;
            this.UltraToolbarsManager1.OptionSets.Add(optionSet1);
            this.UltraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.AllowRenaming;
            this.UltraToolbarsManager1.ShowFontNamesInFont = false;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 0;
            this.UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            this.UltraToolbarsManager1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            RibbonTemplate.DockedColumn = 0;
            RibbonTemplate.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            RibbonTemplate.DockedRow = 0;
            RibbonTemplate.FloatingLocation = new System.Drawing.Point(1061, 717);
            RibbonTemplate.FloatingSize = new System.Drawing.Size(145, 96);
            RibbonTemplate.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Etched;
            RibbonTemplate.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
            RibbonTemplate.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            RibbonTemplate.Settings.ToolSpacing = 4;
            RibbonTemplate.ShowInToolbarList = false;
            RibbonTemplate.Text = "Grid Options";
            RibbonTemplate.Visible = false;
            UltraToolbar1.DockedColumn = 0;
            UltraToolbar1.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            UltraToolbar1.DockedRow = 0;
            UltraToolbar1.FloatingSize = new System.Drawing.Size(440, 70);
            CBLayouts2.CanSetWidth = true;
            CBLayouts2.ControlName = "cboLayouts";
            CBLayouts2.InstanceProps.Width = 448;
            NewGridOptionsToolbars_Fill_1_.InstanceProps.Width = 13;
            TextBoxTool4.InstanceProps.Width = 127;
            UltraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CBLayouts2,
            NewGridOptionsToolbars_Fill_0_,
            ButtonTool34,
            NewGridOptionsToolbars_Fill_1_,
            TextBoxTool1,
            TextBoxTool4});
            UltraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Etched;
            UltraToolbar1.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
            UltraToolbar1.Settings.ToolSpacing = 6;
            UltraToolbar1.Text = "New Grid Options";
            UltraToolbar1.Visible = false;
            this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            RibbonTemplate,
            UltraToolbar1});
            this.UltraToolbarsManager1.ToolbarSettings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Etched;
            this.UltraToolbarsManager1.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.ToolbarSettings.ToolSpacing = 2;
            appearance13.FontData.SizeInPoints = 7.25F;
            appearance13.Image = ((object)(resources.GetObject("Appearance17.Image")));
            btnExportToExcel.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
            btnExportToExcel.SharedPropsInternal.Caption = "Export To Excel";
            btnExportToExcel.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            btnGrouping.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            appearance4.Image = ((object)(resources.GetObject("Appearance18.Image")));
            btnGrouping.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            btnGrouping.SharedPropsInternal.Caption = "Allow Grouping of Rows By Column";
            btnGrouping.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            btnFiltering.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            appearance5.Image = ((object)(resources.GetObject("Appearance19.Image")));
            btnFiltering.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            btnFiltering.SharedPropsInternal.Caption = "Allow filtering";
            btnFiltering.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            btnRowFreeze.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            appearance6.Image = ((object)(resources.GetObject("Appearance20.Image")));
            btnRowFreeze.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            btnRowFreeze.SharedPropsInternal.Caption = "Allow Row Freezing";
            btnRowFreeze.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            btnColFreeze.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            appearance7.Image = ((object)(resources.GetObject("Appearance21.Image")));
            btnColFreeze.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            btnColFreeze.SharedPropsInternal.Caption = "Allow Column Freezing";
            btnColFreeze.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance8.Image = ((object)(resources.GetObject("Appearance22.Image")));
            btnPreview.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            btnPreview.SharedPropsInternal.Caption = "Print Preview";
            btnPreview.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            appearance9.Image = ((object)(resources.GetObject("Appearance23.Image")));
            btnFormula.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
            btnFormula.SharedPropsInternal.Caption = "Build a Formula In a New Column";
            btnFormula.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            btnFixedRows.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            appearance11.Image = ((object)(resources.GetObject("Appearance24.Image")));
            btnFixedRows.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
            btnFixedRows.SharedPropsInternal.Caption = "Frozen Row Separator";
            btnFixedRows.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            btnSummaries.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            appearance12.Image = ((object)(resources.GetObject("Appearance25.Image")));
            btnSummaries.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            btnSummaries.SharedPropsInternal.Caption = "Allow Summaries of Numeric Data";
            btnSummaries.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            appearance20.Image = ((object)(resources.GetObject("Appearance26.Image")));
            btnCopyMode.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            btnCopyMode.SharedPropsInternal.Caption = "Place Grid In Copy Mode";
            btnCopyMode.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            appearance21.Image = ((object)(resources.GetObject("Appearance27.Image")));
            btnCopy.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            btnCopy.SharedPropsInternal.Caption = "Copy Selection";
            btnCopy.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            CBLayouts.CanSetWidth = true;
            CBLayouts.ControlName = "cboLayouts";
            CBLayouts.SharedPropsInternal.AllowMultipleInstances = true;
            CBLayouts.SharedPropsInternal.Caption = "Layouts Drop Down";
            CBLayouts.SharedPropsInternal.Width = 448;
            ButtonTool2.ControlName = "Panel1";
            ButtonTool2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            appearance26.Image = ((object)(resources.GetObject("Appearance28.Image")));
            ButtonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
            ButtonTool2.SharedPropsInternal.Caption = "Find";
            ButtonTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
            txtAdvReminder.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            txtAdvReminder.MaskInput = "nnnn";
            txtAdvReminder.SharedPropsInternal.AllowMultipleInstances = false;
            appearance31.FontData.SizeInPoints = 7.25F;
            appearance31.TextHAlignAsString = "Right";
            txtAdvReminder.SharedPropsInternal.AppearancesSmall.Appearance = appearance31;
            txtAdvReminder.SharedPropsInternal.Caption = "Days In Adv";
            txtAdvReminder.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            txtAdvReminder.SharedPropsInternal.ShowInCustomizer = false;
            txtAdvReminder.SharedPropsInternal.Visible = false;
            txtAdvReminder.SpinButtonDisplayStyle = Infragistics.Win.SpinButtonDisplayStyle.OnRight;
            mnusExport.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            mnusExport.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            mnusExport.SharedPropsInternal.Caption = "Print / Export";
            mnusExport.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnCopyMode2.InstanceProps.IsFirstInGroup = true;
            mnusExport.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnExportToExcel2,
            btnPreview2,
            btnCopyMode2,
            btnCopy2});
            mnuCandR.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            mnuCandR.SharedPropsInternal.Caption = "Formatting";
            mnuCandR.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Separator.SharedPropsInternal.Caption = " ";
            Separator.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Separator.SharedPropsInternal.Spring = true;
            Separator2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Separator2.SharedPropsInternal.Spring = true;
            tbarManaged.Checked = true;
            tbarManaged.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            appearance32.FontData.SizeInPoints = 7.25F;
            tbarManaged.SharedPropsInternal.AppearancesSmall.Appearance = appearance32;
            tbarManaged.SharedPropsInternal.Caption = "Managed";
            tbarManaged.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            tbarManaged.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
            tbarOnHold.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            appearance33.FontData.SizeInPoints = 7.25F;
            tbarOnHold.SharedPropsInternal.AppearancesSmall.Appearance = appearance33;
            tbarOnHold.SharedPropsInternal.Caption = "On Hold";
            tbarOnHold.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            tbarOnHold.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
            tbarProjects.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            tbarProjects.SharedPropsInternal.AllowMultipleInstances = false;
            appearance34.FontData.SizeInPoints = 7.25F;
            tbarProjects.SharedPropsInternal.AppearancesSmall.Appearance = appearance34;
            tbarProjects.SharedPropsInternal.Caption = "Projects";
            tbarProjects.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            tbarProjects.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
            btnViewQuery.ControlName = "pnlQueryText";
            btnViewQuery.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            btnViewQuery.SharedPropsInternal.AllowMultipleInstances = false;
            btnViewQuery.SharedPropsInternal.Caption = "View Results as SQL";
            btnViewQuery.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            cmbScrollTipColumn.SharedPropsInternal.AllowMultipleInstances = false;
            cmbScrollTipColumn.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
            cmbScrollTipColumn.ValueList = valueList1;
            btnHeaderText.ControlName = "pnlColumnCaption";
            btnHeaderText.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            btnHeaderText.SharedPropsInternal.Caption = "Modify Column Header Captions";
            cboPreviewColumn.AutoComplete = true;
            cboPreviewColumn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cboPreviewColumn.SharedPropsInternal.AllowMultipleInstances = false;
            cboPreviewColumn.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
            cboPreviewColumn.ValueList = valueList2;
            TextBoxToolCaptionValue.SharedPropsInternal.Caption = "Current Caption";
            TextBoxToolCaptionValue.SharedPropsInternal.MinWidth = 48;
            TextBoxToolCaptionValue.SharedPropsInternal.Width = 40;
            cmbGroupByType.SharedPropsInternal.Caption = "Group By Type";
            cmbGroupByType.SharedPropsInternal.MinWidth = 42;
            cmbGroupByType.SharedPropsInternal.Width = 42;
            cmbGroupByType.ValueList = valueList3;
            StateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            StateButtonTool1.SharedPropsInternal.Caption = "Is Preview Row Column";
            DisablePreviewCol.SharedPropsInternal.Caption = "Disable Preview Column";
            DisablePreviewCol.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnScrollTips.SharedPropsInternal.Caption = "Use For Scroll Tips";
            btnHide.SharedPropsInternal.Caption = "Hide Column";
            btnSort.SharedPropsInternal.Caption = "Add Column To Sort";
            mnuFormatClick.SharedPropsInternal.Caption = "PopupMenuTool1";
            mnuFormatClick.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            DataTypeToolbar});
            mnuFormat.SharedPropsInternal.Caption = "Data Type / Formatting";
            mnuFormat.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            mnuFormatNumeric,
            mnuFormatDateTime,
            btnTextFormatText,
            mnuAlign,
            mnuStyle});
            popNumeric.SharedPropsInternal.Caption = "Numeric";
            popNumeric.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnCurrency,
            btnPercentage,
            btnWholeNumber,
            mnuDecimal});
            popDateTime.SharedPropsInternal.Caption = "Date / Time";
            popDateTime.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnShortDate,
            btnLongDate,
            btnDateTime,
            btnTimeOnly});
            CurrCurrency.SharedPropsInternal.Caption = "Currency";
            CurrCurrency.SharedPropsInternal.CustomizerCaption = "C";
            btnTestPercentage.SharedPropsInternal.Caption = "Percentage";
            btnTestPercentage.SharedPropsInternal.CustomizerCaption = "#0.##%";
            btnTestPercentage.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
            btnWholeNumAdv.SharedPropsInternal.Caption = "Standard Whole Number";
            AdvDate.SharedPropsInternal.Caption = "Short Date (i.e. 1/1/09)";
            AdvDate.SharedPropsInternal.CustomizerCaption = "d";
            AdvTime.SharedPropsInternal.Caption = "Long Date (i.e. January 1, 2009)";
            AdvTime.SharedPropsInternal.CustomizerCaption = "D";
            AdvTime.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
            AdvDateTime.SharedPropsInternal.Caption = "Date and Time (i.e. 1/1/09 8:00 AM)";
            AdvDateTime.SharedPropsInternal.CustomizerCaption = "g";
            AdvTimeOnly.SharedPropsInternal.Caption = "Time Only (i.e. 8:00 AM)";
            AdvTimeOnly.SharedPropsInternal.CustomizerCaption = "T";
            AdvTimeOnly.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
            mnuAdvDecimal.SharedPropsInternal.Caption = "Standard Decimal";
            mnuAdvDecimal.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnTwoDecimal,
            btnThreeDecimal,
            btnFourDecimal});
            TwoDecimal.SharedPropsInternal.Caption = "0.00";
            ThreeDecimal.SharedPropsInternal.Caption = "0.000";
            FourDecimal.SharedPropsInternal.Caption = "0.0000";
            FourDecimal.SharedPropsInternal.CustomizerCaption = "#.0000";
            FourDecimal.SharedPropsInternal.Tag = "\"#.0000\"";
            popAlign.SharedPropsInternal.Caption = "Column Alignment";
            btnAlignLeft1.InstanceProps.IsFirstInGroup = true;
            btnAlignTop1.InstanceProps.IsFirstInGroup = true;
            popAlign.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnAlignLeft1,
            btnAlignCenter,
            btnAlignRight1,
            btnAlignTop1,
            btnAlignMiddle1,
            btnAlignBottom1});
            AlignLeft.SharedPropsInternal.Caption = "Align Left";
            AlignRight.SharedPropsInternal.Caption = "Align Right";
            AlignTop.SharedPropsInternal.Caption = "Align Top";
            AlignMiddle.SharedPropsInternal.Caption = "Align Middle";
            AlignBottom.SharedPropsInternal.Caption = "Align Bottom";
            popDisplayStyle.SharedPropsInternal.Caption = "Display Style";
            popDisplayStyle.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            StyleCheckbox,
            AllowMultiLine,
            StyleLink});
            StyleCheckboxAdv.SharedPropsInternal.Caption = "Checkbox";
            StyleLinkAdv.SharedPropsInternal.Caption = "Image w/ Shadow";
            btnModifyFormula.SharedPropsInternal.Caption = "Modify Formula";
            btnRefreshGrid.SharedPropsInternal.Caption = "Refresh Grid";
            btnRefreshGrid.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            mnuExport2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            mnuExport2.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            mnuExport2.Settings.LabelDisplayStyle = Infragistics.Win.UltraWinToolbars.LabelMenuDisplayStyle.Normal;
            mnuExport2.Settings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Menu;
            mnuExport2.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            mnuExport2.SharedPropsInternal.AllowMultipleInstances = false;
            mnuExport2.SharedPropsInternal.Caption = "Print, Export, Copy";
            mnuExport2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnExportToExcel3,
            btnPreview3,
            btnCopyMode3,
            btnCopy3});
            mnuOptions.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            mnuOptions.InstanceProps.IsFirstInGroup = true;
            mnuOptions.Settings.LabelDisplayStyle = Infragistics.Win.UltraWinToolbars.LabelMenuDisplayStyle.Normal;
            mnuOptions.Settings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Menu;
            mnuOptions.SharedPropsInternal.Caption = "Grid Functions";
            mnuOptions.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
            txtBandSpacing.InstanceProps.IsFirstInGroup = true;
            txtBandSpacing.InstanceProps.Width = 153;
            mnuCardView.InstanceProps.IsFirstInGroup = true;
            btnRefreshGrid2.InstanceProps.IsFirstInGroup = true;
            tbarManaged2.Checked = true;
            tbarManaged2.InstanceProps.IsFirstInGroup = true;
            tbarManaged2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            tbarManaged2.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
            tbarOnHold2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            tbarOnHold2.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
            tbarProjects2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            tbarProjects2.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
            ShowAlways.InstanceProps.IsFirstInGroup = true;
            BtnSaveLayout.InstanceProps.IsFirstInGroup = true;
            mnuOptions.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            mnuColumns,
            mnuRows,
            mnuFont,
            btnViewQuery1,
            mnuExport1,
            txtBandSpacing,
            mnuCardView,
            btnRefreshGrid2,
            tbarManaged2,
            tbarOnHold2,
            tbarProjects2,
            ShowAlways,
            BtnSaveLayout,
            BtnLoadLayout});
            mnuOptions2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            mnuOptions2.Settings.LabelDisplayStyle = Infragistics.Win.UltraWinToolbars.LabelMenuDisplayStyle.Normal;
            mnuOptions2.Settings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Menu;
            mnuOptions2.SharedPropsInternal.AllowMultipleInstances = false;
            mnuOptions2.SharedPropsInternal.Caption = "Grid Column Options";
            TextBoxTool14.InstanceProps.Width = 237;
            StateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            btnColFreeze2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            GroupByType.InstanceProps.Width = 261;
            btnSortRemove.InstanceProps.IsFirstInGroup = true;
            btnHide2.InstanceProps.IsFirstInGroup = true;
            lblDatabaseField.InstanceProps.IsFirstInGroup = true;
            mnuOptions2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            TextBoxTool14,
            btnScrollTips2,
            StateButtonTool2,
            btnModifyFormula2,
            mnuFormat2,
            DisablePreviewCol2,
            btnColFreeze2,
            GroupByType,
            Summary1,
            Summary2,
            FixRight,
            FixLeft,
            btnSortRemove,
            btnNewSort2,
            btnHide2,
            lblDatabaseField});
            btnColRowOptions.SharedPropsInternal.Caption = "PopupMenuTool2";
            Summary11.SharedPropsInternal.Caption = "Force Allow Row Summaries";
            HideAll2.SharedPropsInternal.Caption = "Hide All Columns and Show the Field Chooser";
            btnCardView.SharedPropsInternal.Caption = "Display as CardView";
            Summary21.SharedPropsInternal.Caption = "Disable Summary on This Column";
            FixRight2.SharedPropsInternal.Caption = "Freeze This Column on the Right Side of Grid";
            btnTextFormatText1.SharedPropsInternal.Caption = "Text Format";
            popSelections.SharedPropsInternal.Caption = "Selection Modes";
            btnSelectSingle.SharedPropsInternal.Caption = "Select Single Cells (For Editing)";
            btnSelectRow.SharedPropsInternal.Caption = "Select Entire Row";
            mnuColsTool.SharedPropsInternal.Caption = "Column Functions";
            btnSetScrollTips.InstanceProps.IsFirstInGroup = true;
            btnPreviewSettings.InstanceProps.IsFirstInGroup = true;
            SummaryValues1.InstanceProps.IsFirstInGroup = true;
            btnGrouping2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            NewGridOptionsToolbars_Tools_22_.InstanceProps.IsFirstInGroup = true;
            btnColSwap.InstanceProps.IsFirstInGroup = true;
            btnColFreeze1.InstanceProps.IsFirstInGroup = true;
            btnColFreeze1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            btnFiltering1.InstanceProps.IsFirstInGroup = true;
            btnFiltering1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            btnMultiColSort.InstanceProps.IsFirstInGroup = true;
            btnMultiColSort.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            btnFormula1.InstanceProps.IsFirstInGroup = true;
            mnuColsTool.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnHeaderText2,
            btnSetScrollTips,
            btnPreviewSettings,
            SummaryValues1,
            btnGrouping2,
            NewGridOptionsToolbars_Tools_22_,
            HideAll1,
            btnColSwap,
            btnColFreeze1,
            btnFiltering1,
            btnMultiColSort,
            btnFormula1});
            mnuRows1.SharedPropsInternal.Caption = "Rows";
            SummaryValues.SharedPropsInternal.Caption = "Summary Values";
            btnSummaries1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            btnBottom.InstanceProps.IsFirstInGroup = true;
            SummaryValues.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnSummaries1,
            btnCaption,
            btnGrand,
            btnBottom,
            btnTop,
            btnGroups});
            mnuScrollTips.SharedPropsInternal.Caption = "Set Scroll Tip Column";
            cmbScrollTipColumn1.InstanceProps.Width = 230;
            mnuScrollTips.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            cmbScrollTipColumn1});
            mnuPreviewColumn.SharedPropsInternal.Caption = "Preview Column Settings";
            cboPreviewColumn1.InstanceProps.Width = 197;
            TextBoxTool5.InstanceProps.IsFirstInGroup = true;
            TextBoxTool5.InstanceProps.Width = 172;
            DisablePreviewCol1.InstanceProps.IsFirstInGroup = true;
            mnuPreviewColumn.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            cboPreviewColumn1,
            TextBoxTool5,
            DisablePreviewCol1});
            btnGrand2.SharedPropsInternal.Caption = "Show/Hide Grand Summary Area";
            TextBoxTool2.SharedPropsInternal.Caption = "Columns";
            btnSizeRowsAll.SharedPropsInternal.Caption = "Size All Rows At Once";
            btnSizeIndividualRows.SharedPropsInternal.Caption = "Size Rows Individually";
            btnRemoveColSort.SharedPropsInternal.Caption = "Remove Column From Sort";
            btnAddToSort.SharedPropsInternal.Caption = "Start New Sort";
            btnColFreeze3.SharedPropsInternal.Caption = "Freeze This Column On Left Side of Grid";
            btnColSwap1.SharedPropsInternal.Caption = "Allow Column Swapping";
            btnMultiRowDrag.SharedPropsInternal.Caption = "Select Multiple Rows w/ Drag";
            TextBoxTool11.Locked = true;
            appearance35.Image = global::evneNix.My.Resources.Resources.Database;
            TextBoxTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance35;
            TextBoxTool11.SharedPropsInternal.Caption = "DB Field Name: ";
            TextBoxTool11.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            btnSummaryCaption.SharedPropsInternal.Caption = "Show/Hide Summary Area Caption";
            btnAllowMultiLine.SharedPropsInternal.Caption = "Allow Multi-Line Cells In Column";
            popDataTypes.SharedPropsInternal.Caption = "Change Data Type";
            popDataTypes.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnWholeNumber1});
            btnWholeNumber1Adv.SharedPropsInternal.Caption = "Decimal";
            btnAlignCenter2.SharedPropsInternal.Caption = "Align Center";
            AdvMaxPreview.SharedPropsInternal.Caption = "Maximum Preview Lines";
            AdvMaxRows.SharedPropsInternal.Caption = "Max Lines";
            AdvMaxRows.Text = "5";
            mnuAdvContext.SharedPropsInternal.Caption = "Row Functions";
            TextBoxTool13.InstanceProps.IsFirstInGroup = true;
            TextBoxTool13.InstanceProps.Width = 173;
            btnSizeRowsAll1.InstanceProps.IsFirstInGroup = true;
            btnSelectSingle1.InstanceProps.IsFirstInGroup = true;
            btnSeparator4.InstanceProps.IsFirstInGroup = true;
            btnRowFreeze1.InstanceProps.IsFirstInGroup = true;
            btnRowFreeze1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            mnuAdvContext.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            TextBoxTool13,
            btnSizeRowsAll1,
            btnSizeRows,
            btnSizeIndividualRows1,
            btnAutoSizeRows,
            btnSelectSingle1,
            btnSelectRow1,
            btnMultiRowDrag2,
            btnSeparator4,
            btnRowFreeze1});
            txtBandSpacing1.SharedPropsInternal.Caption = "Inter-Band Spacing";
            SetFontMenu.SharedPropsInternal.Caption = "Set Grid Font Style and Size";
            cboFontSize.InstanceProps.Width = 112;
            SetFontMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            cboFont,
            cboFontSize});
            cboFont1.SharedPropsInternal.Caption = "Font";
            cboFontSize1.SharedPropsInternal.Caption = "Size";
            cboFontSize1.ValueList = ValueList1;
            btnSizeRows1.SharedPropsInternal.Caption = "Size Rows Based On Content";
            btnTop2.SharedPropsInternal.Caption = "Show Summary At Top of Grid";
            btnBottom2.SharedPropsInternal.Caption = "Show Summary At Bottom of Grid";
            btnGroups2.SharedPropsInternal.Caption = "Show Summary In Group By Row Footers";
            btnSeparator5.SharedPropsInternal.Caption = "Show Special Row Separators";
            btnFieldChooser.SharedPropsInternal.Caption = "Show the Field Chooser";
            btnAutoSizeRows1.SharedPropsInternal.Caption = "Toggle Auto Size";
            btnSortRemove1.SharedPropsInternal.Caption = "Remove From Sort";
            btnNewSort1.SharedPropsInternal.Caption = "Add To Sort";
            btnMultiColSort1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            btnMultiColSort1.SharedPropsInternal.Caption = "Multi-Column Sorting";
            ShowAlways1.SharedPropsInternal.Caption = "Always Show The Grid Toolbar for This Grid";
            BtnSaveLayout1.SharedPropsInternal.Caption = "Save Layout To File";
            BtnLoadLayout1.SharedPropsInternal.Caption = "Load a Layout File";
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnExportToExcel,
            btnGrouping,
            btnFiltering,
            btnRowFreeze,
            btnColFreeze,
            btnPreview,
            btnFormula,
            btnFixedRows,
            btnSummaries,
            btnCopyMode,
            btnCopy,
            CBLayouts,
            ButtonTool2,
            txtAdvReminder,
            mnusExport,
            mnuCandR,
            Separator,
            Separator2,
            tbarManaged,
            tbarOnHold,
            tbarProjects,
            btnViewQuery,
            cmbScrollTipColumn,
            btnHeaderText,
            cboPreviewColumn,
            TextBoxToolCaptionValue,
            cmbGroupByType,
            StateButtonTool1,
            DisablePreviewCol,
            btnScrollTips,
            btnHide,
            btnSort,
            mnuFormatClick,
            mnuFormat,
            popNumeric,
            popDateTime,
            CurrCurrency,
            btnTestPercentage,
            btnWholeNumAdv,
            AdvDate,
            AdvTime,
            AdvDateTime,
            AdvTimeOnly,
            mnuAdvDecimal,
            TwoDecimal,
            ThreeDecimal,
            FourDecimal,
            popAlign,
            AlignLeft,
            AlignRight,
            AlignTop,
            AlignMiddle,
            AlignBottom,
            popDisplayStyle,
            StyleCheckboxAdv,
            StyleLinkAdv,
            btnModifyFormula,
            btnRefreshGrid,
            mnuExport2,
            mnuOptions,
            mnuOptions2,
            btnColRowOptions,
            Summary11,
            HideAll2,
            btnCardView,
            Summary21,
            FixRight2,
            btnTextFormatText1,
            popSelections,
            btnSelectSingle,
            btnSelectRow,
            mnuColsTool,
            mnuRows1,
            SummaryValues,
            mnuScrollTips,
            mnuPreviewColumn,
            btnGrand2,
            TextBoxTool2,
            btnSizeRowsAll,
            btnSizeIndividualRows,
            btnRemoveColSort,
            btnAddToSort,
            btnColFreeze3,
            btnColSwap1,
            btnMultiRowDrag,
            TextBoxTool11,
            btnSummaryCaption,
            btnAllowMultiLine,
            popDataTypes,
            btnWholeNumber1Adv,
            btnAlignCenter2,
            AdvMaxPreview,
            AdvMaxRows,
            mnuAdvContext,
            txtBandSpacing1,
            SetFontMenu,
            cboFont1,
            cboFontSize1,
            btnSizeRows1,
            btnTop2,
            btnBottom2,
            btnGroups2,
            btnSeparator5,
            btnFieldChooser,
            btnAutoSizeRows1,
            btnSortRemove1,
            btnNewSort1,
            btnMultiColSort1,
            ShowAlways1,
            BtnSaveLayout1,
            BtnLoadLayout1});
            this.UltraToolbarsManager1.TransitionAreas = ((Infragistics.Win.UltraWinToolbars.ToolbarTransitionAreas)((Infragistics.Win.UltraWinToolbars.ToolbarTransitionAreas.ToolbarReflow | Infragistics.Win.UltraWinToolbars.ToolbarTransitionAreas.FloatedToolbarResize)));
            this.UltraToolbarsManager1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _GridTemplate_Toolbars_Dock_Area_Right
            // 
            this._GridTemplate_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GridTemplate_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._GridTemplate_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._GridTemplate_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GridTemplate_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1075, 0);
            this._GridTemplate_Toolbars_Dock_Area_Right.Name = "_GridTemplate_Toolbars_Dock_Area_Right";
            this._GridTemplate_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 382);
            this._GridTemplate_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _GridTemplate_Toolbars_Dock_Area_Top
            // 
            this._GridTemplate_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GridTemplate_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._GridTemplate_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._GridTemplate_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GridTemplate_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._GridTemplate_Toolbars_Dock_Area_Top.Name = "_GridTemplate_Toolbars_Dock_Area_Top";
            this._GridTemplate_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1075, 0);
            this._GridTemplate_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _GridTemplate_Toolbars_Dock_Area_Bottom
            // 
            this._GridTemplate_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GridTemplate_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._GridTemplate_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._GridTemplate_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GridTemplate_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 382);
            this._GridTemplate_Toolbars_Dock_Area_Bottom.Name = "_GridTemplate_Toolbars_Dock_Area_Bottom";
            this._GridTemplate_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1075, 0);
            this._GridTemplate_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // GridTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.Panel3);
            this.Controls.Add(this.cboLayouts);
            this.Controls.Add(this.pnlColumnCaption);
            this.Controls.Add(this.pnlQueryText);
            this.Controls.Add(this._GridTemplate_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._GridTemplate_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._GridTemplate_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._GridTemplate_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "GridTemplate";
            this.Size = new System.Drawing.Size(1075, 382);
            ((System.ComponentModel.ISupportInitialize)(this.UltraCalcManager1)).EndInit();
            this.Panel3.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraComboEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLayouts)).EndInit();
            this.pnlColumnCaption.ResumeLayout(false);
            this.pnlColumnCaption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaptionText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCaptionList)).EndInit();
            this.pnlQueryText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.qryText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
