using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System.Drawing;
using System.Windows.Forms;


namespace lorleVo
{
    public partial class GridTemplate : UserControl
{

    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.OptionSet optionSet2 = new Infragistics.Win.UltraWinToolbars.OptionSet("RowSizing");
        Infragistics.Win.UltraWinToolbars.UltraToolbar _QT_GridOptions_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Grid Options");
        Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("New Grid Options");
        Infragistics.Win.UltraWinToolbars.ControlContainerTool ControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Layouts");
        Infragistics.Win.UltraWinToolbars.LabelTool LabelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("sp");
        Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool3 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("btnFindInGrid");
        Infragistics.Win.UltraWinToolbars.LabelTool LabelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("sp");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopGridFunctions_NEW = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grid Functions");
        Infragistics.Win.UltraWinToolbars.MaskedEditTool med_InADV_NEW = new Infragistics.Win.UltraWinToolbars.MaskedEditTool("Adv");
        Infragistics.Win.UltraWinToolbars.ButtonTool Export1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
        Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridTemplate));
        Infragistics.Win.UltraWinToolbars.StateButtonTool Groups1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Grouping", "");
        Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.StateButtonTool Filters1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Filters", "");
        Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.StateButtonTool AllowFreezing_GridToolsNew = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RowFreezing", "");
        Infragistics.Win.UltraWinToolbars.StateButtonTool AllowColFreeze_NEW = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ColumnFreezing", "");
        Infragistics.Win.UltraWinToolbars.ButtonTool PrintGrid_NEW = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
        Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.ButtonTool AddColumn_NEW = new Infragistics.Win.UltraWinToolbars.ButtonTool("Formula");
        Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.StateButtonTool FixedRowSeparators = new Infragistics.Win.UltraWinToolbars.StateButtonTool("FixedRowSeparator", "");
        Infragistics.Win.UltraWinToolbars.StateButtonTool AllowSummary = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Summaries", "");
        Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.StateButtonTool CopyMode = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CopyMode", "");
        Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.ButtonTool Copyselection = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopySelection");
        Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.ControlContainerTool ControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Layouts");
        Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("btnFindInGrid");
        Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.MaskedEditTool med_InADV = new Infragistics.Win.UltraWinToolbars.MaskedEditTool("Adv");
        Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PEDF = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PE");
        Infragistics.Win.UltraWinToolbars.ButtonTool Export2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
        Infragistics.Win.UltraWinToolbars.ButtonTool PrintGrid = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
        Infragistics.Win.UltraWinToolbars.StateButtonTool CopyModeE = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CopyMode", "");
        Infragistics.Win.UltraWinToolbars.ButtonTool Copyselection1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopySelection");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PEC = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CandR");
        Infragistics.Win.UltraWinToolbars.LabelTool LabelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("sp");
        Infragistics.Win.UltraWinToolbars.LabelTool UltraToolbarsManager1_LabelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Copy of sp");
        Infragistics.Win.UltraWinToolbars.StateButtonTool JLL = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Managed", "");
        Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.StateButtonTool OnHold = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OnHold", "");
        Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.StateButtonTool AllJobs = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Projects", "");
        Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.PopupControlContainerTool ViewQuery = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("ViewQuery");
        Infragistics.Win.UltraWinToolbars.ComboBoxTool ScrollTipEditor = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("ScrollTipColumn");
        Infragistics.Win.ValueList ScrollTipEditorValueList = new Infragistics.Win.ValueList(0);
        Infragistics.Win.UltraWinToolbars.PopupControlContainerTool mnuModifyColumnCaption = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("HeaderText");
        Infragistics.Win.UltraWinToolbars.ComboBoxTool cboPreviewColumn = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboPreviewColumn");
        Infragistics.Win.ValueList cboPreviewColumnValueList = new Infragistics.Win.ValueList(0);
        Infragistics.Win.UltraWinToolbars.TextBoxTool ColumnCaption = new Infragistics.Win.UltraWinToolbars.TextBoxTool("ColumnCaption");
        Infragistics.Win.UltraWinToolbars.ComboBoxTool GroupByType = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("GroupByType");
        Infragistics.Win.ValueList GroupByTypeValueList = new Infragistics.Win.ValueList(0);
        Infragistics.Win.UltraWinToolbars.StateButtonTool chkPreviewRow = new Infragistics.Win.UltraWinToolbars.StateButtonTool("chkPreviewRow", "");
        Infragistics.Win.UltraWinToolbars.ButtonTool NoPreview = new Infragistics.Win.UltraWinToolbars.ButtonTool("NoPreview");
        Infragistics.Win.UltraWinToolbars.ButtonTool colScrollTips = new Infragistics.Win.UltraWinToolbars.ButtonTool("colScrollTips");
        Infragistics.Win.UltraWinToolbars.ButtonTool HideColumn = new Infragistics.Win.UltraWinToolbars.ButtonTool("HideColumn");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnAddToSort = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSort");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupMenuTool1");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuFormatting = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuDataFormat");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuDataFormat");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("formatNumeric");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("formatDateTime");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnTextFormat = new Infragistics.Win.UltraWinToolbars.ButtonTool("TextFormat");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuAlign");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuDisplayStyle");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("formatNumeric");
        Infragistics.Win.UltraWinToolbars.ButtonTool PopupMenuTool1_Button1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtCurrency");
        Infragistics.Win.UltraWinToolbars.ButtonTool PopupMenuTool1_Button2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtPercentage");
        Infragistics.Win.UltraWinToolbars.ButtonTool PopupMenuTool1_Button3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtStandardNumber");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1_decDataPlace = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("fmtDecimal");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("formatDateTime");
        Infragistics.Win.UltraWinToolbars.ButtonTool PopupMenuTool3_Button1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtShortDate");
        Infragistics.Win.UltraWinToolbars.ButtonTool PopupMenuTool3_Button2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtLongDate");
        Infragistics.Win.UltraWinToolbars.ButtonTool PopupMenuTool3_Button3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtDT");
        Infragistics.Win.UltraWinToolbars.ButtonTool PopupMenuTool3_Button4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtTimeOnly");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnFmtCurrency = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtCurrency");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnFmtPct = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtPercentage");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnFmtNumber = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtStandardNumber");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnFmtDateTime = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtShortDate");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnFmtDateTimeLong = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtLongDate");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnFmtDT = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtDT");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnFmtTimeOnly = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtTimeOnly");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool btnDataFormatDecimal = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("fmtDecimal");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnDecimalTwoItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtTwoDecimal");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnDecimalThreeItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtThreeDecimal");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnDecimalFourItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtFourDecimal");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnDataFormatTwoDec = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtTwoDecimal");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnDataFormatThreeDec = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtThreeDecimal");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnDataFormatFourDec = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtFourDecimal");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuColumnAlign = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuAlign");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnAlignLeft = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignLeft");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnAlignCenter = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignCenter");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnAlignRight = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignRight");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnAlignTop = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignTop");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnAlignMiddle = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignMiddle");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnAlignBottom = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignBottom");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnAlignLeftV = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignLeft");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnAlignRightV = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignRight");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnAlignTopV = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignTop");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnAlignMiddleV = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignMiddle");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnAlignBottomV = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignBottom");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuDisplayStyle = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuDisplayStyle");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnStyleCheckbox = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStyleCheckbox");
        Infragistics.Win.UltraWinToolbars.ButtonTool AllowMultiLine = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllowMultiLine");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnStyleImageShadow = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStyleImageShadow");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnStyleCheckboxC = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStyleCheckbox");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnStyleImageShadowC = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStyleImageShadow");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnEditFormula = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnModifyFormula");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnRefreshGrid = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefreshGrid");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PEC_old = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PEC");
        Infragistics.Win.UltraWinToolbars.ButtonTool Export1_old = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
        Infragistics.Win.UltraWinToolbars.ButtonTool PrintGrid_old = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
        Infragistics.Win.UltraWinToolbars.StateButtonTool CopyMode_old = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CopyMode", "");
        Infragistics.Win.UltraWinToolbars.ButtonTool Copyselection1_old = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopySelection");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopGridFunctions_EC = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grid Functions");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool Column = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Columns");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool RowFunctions = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RowFunctions");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool FontMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FontMenu");
        Infragistics.Win.UltraWinToolbars.PopupControlContainerTool ViewQueryItem = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("ViewQuery");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PECItem = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PEC");
        Infragistics.Win.UltraWinToolbars.ButtonTool SelectAll_new = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectAll");
        Infragistics.Win.UltraWinToolbars.TextBoxTool txtBandSpacing = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtBandSpacing");
        Infragistics.Win.UltraWinToolbars.StateButtonTool CardViewItem = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CardView", "");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnRefreshGridItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefreshGrid");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnEditable = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnEditable");
        Infragistics.Win.UltraWinToolbars.PopupControlContainerTool FieldForUserExportRights = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSetExportRights");
        Infragistics.Win.UltraWinToolbars.StateButtonTool JLLItem = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Managed", "");
        Infragistics.Win.UltraWinToolbars.StateButtonTool OnHoldItem = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OnHold", "");
        Infragistics.Win.UltraWinToolbars.StateButtonTool AllJobsItem = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Projects", "");
        Infragistics.Win.UltraWinToolbars.StateButtonTool tbarShowAlways = new Infragistics.Win.UltraWinToolbars.StateButtonTool("tbarShowAlways", "");
        Infragistics.Win.UltraWinToolbars.ButtonTool SaveLayoutToFile = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSaveLayoutToFile");
        Infragistics.Win.UltraWinToolbars.ButtonTool LoadLayoutFromFile = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnLoadLayoutFile");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool6_old = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grid Column Options");
        Infragistics.Win.UltraWinToolbars.TextBoxTool ColumnCaption_new = new Infragistics.Win.UltraWinToolbars.TextBoxTool("ColumnCaption");
        Infragistics.Win.UltraWinToolbars.ButtonTool colScrollTips_new = new Infragistics.Win.UltraWinToolbars.ButtonTool("colScrollTips");
        Infragistics.Win.UltraWinToolbars.StateButtonTool chkPreviewRow_new = new Infragistics.Win.UltraWinToolbars.StateButtonTool("chkPreviewRow", "");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnEditFormula_new = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnModifyFormula");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuFormatting_new = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuDataFormat");
        Infragistics.Win.UltraWinToolbars.ButtonTool NoPreview_new = new Infragistics.Win.UltraWinToolbars.ButtonTool("NoPreview");
        Infragistics.Win.UltraWinToolbars.StateButtonTool AllowColFreeze = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ColumnFreezing", "");
        Infragistics.Win.UltraWinToolbars.ComboBoxTool GroupByType_new = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("GroupByType");
        Infragistics.Win.UltraWinToolbars.ButtonTool Force_Row_Summaries_new = new Infragistics.Win.UltraWinToolbars.ButtonTool("Force Allow Row Summaries");
        Infragistics.Win.UltraWinToolbars.ButtonTool DisableSummary = new Infragistics.Win.UltraWinToolbars.ButtonTool("DisableSummary");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnFixColumnRight = new Infragistics.Win.UltraWinToolbars.ButtonTool("FixRight");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnFixColumnLeft = new Infragistics.Win.UltraWinToolbars.ButtonTool("FixLeft");
        Infragistics.Win.UltraWinToolbars.ButtonTool RemoveSort = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRemoveSort");
        Infragistics.Win.UltraWinToolbars.ButtonTool AddToSort = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAddToSort");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnHideColumn = new Infragistics.Win.UltraWinToolbars.ButtonTool("HideColumn");
        Infragistics.Win.UltraWinToolbars.TextBoxTool lblDatabaseField = new Infragistics.Win.UltraWinToolbars.TextBoxTool("lblDatabaseField");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1_new = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupMenuTool2");
        Infragistics.Win.UltraWinToolbars.ButtonTool ForceRowSummaries = new Infragistics.Win.UltraWinToolbars.ButtonTool("Force Allow Row Summaries");
        Infragistics.Win.UltraWinToolbars.ButtonTool ColumnChooser = new Infragistics.Win.UltraWinToolbars.ButtonTool("HideAll");
        Infragistics.Win.UltraWinToolbars.StateButtonTool CardView = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CardView", "");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnDisableSummary = new Infragistics.Win.UltraWinToolbars.ButtonTool("DisableSummary");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnFixColumnRight2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FixRight");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnTextFormat2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TextFormat");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool mnuSelectionStyle = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SelectionModes");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnSelectSingleCell = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectSingleCells");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnSelectEntireRow = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectEntireRow");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Columns");
        Infragistics.Win.UltraWinToolbars.PopupControlContainerTool ModifyColumnCaption = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("HeaderText");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("sTipColumn");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PreviewColumn");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SummaryValues");
        Infragistics.Win.UltraWinToolbars.StateButtonTool Groups = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Grouping", "");
        Infragistics.Win.UltraWinToolbars.ButtonTool ShowColumnChooser = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFieldChooser");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnHideAll = new Infragistics.Win.UltraWinToolbars.ButtonTool("HideAll");
        Infragistics.Win.UltraWinToolbars.StateButtonTool AllowColumnSwapping = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ColumnSwapping", "");
        Infragistics.Win.UltraWinToolbars.StateButtonTool AllowColFreezeItem = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ColumnFreezing", "");
        Infragistics.Win.UltraWinToolbars.StateButtonTool FiltersItem = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Filters", "");
        Infragistics.Win.UltraWinToolbars.StateButtonTool AllowMultiColSortButton = new Infragistics.Win.UltraWinToolbars.StateButtonTool("btnMultiColumnSorting", "");
        Infragistics.Win.UltraWinToolbars.ButtonTool AddColumn = new Infragistics.Win.UltraWinToolbars.ButtonTool("Formula");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Rows");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SummaryValues");
        Infragistics.Win.UltraWinToolbars.StateButtonTool AllowSummary_new = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Summaries", "");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnShowCaptionArea = new Infragistics.Win.UltraWinToolbars.ButtonTool("SummaryCaption");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnShowGrandSummaryArea = new Infragistics.Win.UltraWinToolbars.ButtonTool("GrandSummary");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnShowSummaryAreaBottom = new Infragistics.Win.UltraWinToolbars.ButtonTool("SummaryBottom");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnShowSummaryAreaTop = new Infragistics.Win.UltraWinToolbars.ButtonTool("SummaryTop");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnShowSummaryAreaInRows = new Infragistics.Win.UltraWinToolbars.ButtonTool("SummaryGroups");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("sTipColumn");
        Infragistics.Win.UltraWinToolbars.ComboBoxTool ScrollTipEditor_new = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("ScrollTipColumn");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PreviewColumn");
        Infragistics.Win.UltraWinToolbars.ComboBoxTool cboPreviewColumn_new = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboPreviewColumn");
        Infragistics.Win.UltraWinToolbars.TextBoxTool txtPreviewMax = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtPreviewMax");
        Infragistics.Win.UltraWinToolbars.ButtonTool NoPreview_old = new Infragistics.Win.UltraWinToolbars.ButtonTool("NoPreview");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnShowGrandSummaryArea_new = new Infragistics.Win.UltraWinToolbars.ButtonTool("GrandSummary");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool2_new = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SelectSizingColumns");
        Infragistics.Win.UltraWinToolbars.ButtonTool SizeAllRows_new = new Infragistics.Win.UltraWinToolbars.ButtonTool("SizeAllRowsAtOnce");
        Infragistics.Win.UltraWinToolbars.ButtonTool RowSizing_new = new Infragistics.Win.UltraWinToolbars.ButtonTool("SizeRowsIndividually");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnRemoveColumnFromSort = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveColumnFromSort");
        Infragistics.Win.UltraWinToolbars.ButtonTool StartNewSort = new Infragistics.Win.UltraWinToolbars.ButtonTool("StartNewSort");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnFixColumnLeft2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FixLeft");
        Infragistics.Win.UltraWinToolbars.StateButtonTool AllowColumnSwapping_old = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ColumnSwapping", "");
        Infragistics.Win.UltraWinToolbars.ButtonTool RowMultiDrag = new Infragistics.Win.UltraWinToolbars.ButtonTool("RowMultiDrag");
        Infragistics.Win.UltraWinToolbars.TextBoxTool lblDatabaseField_new = new Infragistics.Win.UltraWinToolbars.TextBoxTool("lblDatabaseField");
        Infragistics.Win.UltraWinToolbars.ButtonTool ShowCaptions = new Infragistics.Win.UltraWinToolbars.ButtonTool("SummaryCaption");
        Infragistics.Win.UltraWinToolbars.ButtonTool AllowMultiLine_new = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllowMultiLine");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool3_old = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuDataType");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnDataTypeDecimal = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDataTypeDecimal");
        Infragistics.Win.UltraWinToolbars.ButtonTool PopupMenuControl_DataPlace = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDataTypeDecimal");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnAlignCenter_new = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignCenter");
        Infragistics.Win.UltraWinToolbars.TextBoxTool txtPreviewMax_new = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtPreviewMax");
        Infragistics.Win.UltraWinToolbars.TextBoxTool txtRowMax = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtRowMax");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool5_new = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RowFunctions");
        Infragistics.Win.UltraWinToolbars.TextBoxTool RowMax_new = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtRowMax");
        Infragistics.Win.UltraWinToolbars.ButtonTool SizeAllRows = new Infragistics.Win.UltraWinToolbars.ButtonTool("SizeAllRowsAtOnce");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnSizeRowsBasedOnContent = new Infragistics.Win.UltraWinToolbars.ButtonTool("SizeRowsBasedOnContent");
        Infragistics.Win.UltraWinToolbars.ButtonTool SizeRows = new Infragistics.Win.UltraWinToolbars.ButtonTool("SizeRowsIndividually");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnSizingRows = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRowAutoSize");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnSingleCell = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectSingleCells");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnRow = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectEntireRow");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnRowMultiDrag = new Infragistics.Win.UltraWinToolbars.ButtonTool("RowMultiDrag");
        Infragistics.Win.UltraWinToolbars.ButtonTool RowMenuSeparator_new = new Infragistics.Win.UltraWinToolbars.ButtonTool("spRowSep");
        Infragistics.Win.UltraWinToolbars.StateButtonTool btnRowFreeze = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RowFreezing", "");
        Infragistics.Win.UltraWinToolbars.TextBoxTool txtBandSpacing_new = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtBandSpacing");
        Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool4_new = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FontMenu");
        Infragistics.Win.UltraWinToolbars.FontListTool cboFont_new = new Infragistics.Win.UltraWinToolbars.FontListTool("cboFont");
        Infragistics.Win.UltraWinToolbars.ComboBoxTool cboSize_new = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboSize");
        Infragistics.Win.UltraWinToolbars.FontListTool FontListTool1 = new Infragistics.Win.UltraWinToolbars.FontListTool("cboFont");
        Infragistics.Win.UltraWinToolbars.ComboBoxTool cboFontSize = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboSize");
        Infragistics.Win.ValueList cboFontSizeValueList = new Infragistics.Win.ValueList(0);
        Infragistics.Win.UltraWinToolbars.ButtonTool btnRowResizeToContent = new Infragistics.Win.UltraWinToolbars.ButtonTool("SizeRowsBasedOnContent");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnShowSummaryAreaTop_new = new Infragistics.Win.UltraWinToolbars.ButtonTool("SummaryTop");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnShowSummaryAreaBottom_new = new Infragistics.Win.UltraWinToolbars.ButtonTool("SummaryBottom");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnShowSummaryAreaInRows_new = new Infragistics.Win.UltraWinToolbars.ButtonTool("SummaryGroups");
        Infragistics.Win.UltraWinToolbars.ButtonTool RowSeparator1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("spRowSep");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnColumnChooser = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFieldChooser");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnRowAutoSize = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRowAutoSize");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnRemoveSort_new = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRemoveSort");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnAddToSort_new = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAddToSort");
        Infragistics.Win.UltraWinToolbars.StateButtonTool btnAllowMultiColumnSorting = new Infragistics.Win.UltraWinToolbars.StateButtonTool("btnMultiColumnSorting", "");
        Infragistics.Win.UltraWinToolbars.StateButtonTool tbarShowAlways_new = new Infragistics.Win.UltraWinToolbars.StateButtonTool("tbarShowAlways", "");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnSaveLayoutToFile = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSaveLayoutToFile");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnLoadLayoutFromFile = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnLoadLayoutFile");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnSelectAllRows = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectAll");
        Infragistics.Win.UltraWinToolbars.ButtonTool btnEditable_new = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnEditable");
        Infragistics.Win.UltraWinToolbars.PopupControlContainerTool btnSetExportRights = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSetExportRights");
        Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinEditors.StateEditorButton btnLayoutDefault = new Infragistics.Win.UltraWinEditors.StateEditorButton("Default");
        Infragistics.Win.UltraWinEditors.StateEditorButton btnLayoutPublic = new Infragistics.Win.UltraWinEditors.StateEditorButton("Public");
        Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinEditors.EditorButton btnLayoutDelete = new Infragistics.Win.UltraWinEditors.EditorButton("Delete");
        Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinEditors.EditorButton btnLayoutMarketDefault = new Infragistics.Win.UltraWinEditors.EditorButton("MarketDefault");
        Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance("CompanyDefault");
        Infragistics.Win.UltraWinEditors.EditorButton btnLayoutMyCompDefault = new Infragistics.Win.UltraWinEditors.EditorButton("MyCompDefault");
        Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinEditors.EditorButton btnLayoutSave = new Infragistics.Win.UltraWinEditors.EditorButton("Save");
        Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinEditors.EditorButton btnLayoutLoad = new Infragistics.Win.UltraWinEditors.EditorButton("Load");
        Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
        this.UltraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
        this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
        this.UltraToolbarsManager1.AfterToolCloseup += new Infragistics.Win.UltraWinToolbars.ToolDropdownEventHandler(this.UltraToolbarsManager1_AfterToolCloseup);
        this.UltraToolbarsManager1.AfterToolDropdown += new Infragistics.Win.UltraWinToolbars.ToolDropdownEventHandler(this.UltraToolbarsManager1_AfterToolDropdown);
        this.UltraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.UltraToolbarsManager1_BeforeToolDropdown);
        this.UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
        this.UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
        this._GridTemplate_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this._GridTemplate_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this._GridTemplate_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this._GridTemplate_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
        this.UltraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
        this.UltraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
        this.UltraGrid1.AfterEnterEditMode += new System.EventHandler(this.UltraGrid1_AfterEnterEditMode);
        this.UltraGrid1.AfterExitEditMode += new System.EventHandler(this.UltraGrid1_AfterExitEditMode);
        this.UltraGrid1.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.UltraGrid1_BeforeRowsDeleted);
        this.UltraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.UltraGrid1_DoubleClickRow);
        this.UltraGrid1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UltraGrid1_MouseDown);
        this.UltraGrid1.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.UltraGrid1_MouseEnterElement);
        this.UltraGrid1.MouseLeave += new System.EventHandler(this.UltraGrid1_MouseLeave);
        this.UltraGrid1.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.UltraGrid1_MouseLeaveElement);
        this.UltraGrid1.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.UltraGrid1_SelectionDrag);
        this.UltraGrid1.SummaryValueChanged += new Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler(this.UltraGrid1_SummaryValueChanged);
        this.UltraGrid1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UltraGrid1_MouseUp);
        this.UltraGrid1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.UltraGrid1_PreviewKeyDown);
        this.UltraGrid1.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.UltraGrid1_BeforeEnterEditMode);
        this.UltraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid1_KeyDown);
        this.UltraGrid1.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.UltraGrid1_Error);
        this.UltraGrid1.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.UltraGrid1_AfterRowFilterChanged);
        this.UltraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
        this.UltraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
        this.UltraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
        this.qryText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        this.qryText.TextChanged += new System.EventHandler(this.qryText_TextChanged);
        this.txtCaptionText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        this.txtCaptionText.TextChanged += new System.EventHandler(this.txtCaptionText_TextChanged);
        this.cboCaptionList = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        this.cboCaptionList.ValueChanged += new System.EventHandler(this.cboCaptionList_ValueChanged);
        this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
        this.cboLayouts = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        this.cboLayouts.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboLayouts_EditorButtonClick);
        this.cboLayouts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboLayouts_KeyDown);
        this.cboLayouts.SelectionChanged += new System.EventHandler(this.cboLayouts_SelectionChanged);
        this.cboLayouts.TextChanged += new System.EventHandler(this.cboLayouts_TextChanged);
        this.Panel3 = new System.Windows.Forms.Panel();
        this.Panel1 = new System.Windows.Forms.Panel();
        this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
        this.UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
        this.UltraButton3 = new Infragistics.Win.Misc.UltraButton();
        this.UltraButton3.Click += new System.EventHandler(this.UltraButton3_Click);
        this.txtCriteria = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        this.txtCriteria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCriteria_KeyDown);
        this.pnlQueryText = new System.Windows.Forms.Panel();
        this.pnlColumnCaption = new System.Windows.Forms.Panel();
        this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
        this.UltraButton2.Click += new System.EventHandler(this.UltraButton2_Click);
        ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.UltraGrid1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.UltraCalcManager1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.qryText)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCaptionText)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCaptionList)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboLayouts)).BeginInit();
        this.Panel3.SuspendLayout();
        this.Panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtCriteria)).BeginInit();
        this.pnlQueryText.SuspendLayout();
        this.pnlColumnCaption.SuspendLayout();
        this.SuspendLayout();
        // 
        // UltraToolbarsManager1
        // 
        this.UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
        appearance66.FontData.Name = "Tahoma";
        appearance66.FontData.SizeInPoints = 8.0F;
        this.UltraToolbarsManager1.Appearance = appearance66;
        this.UltraToolbarsManager1.AutoGenerateKeyTips = false;
        this.UltraToolbarsManager1.DesignerFlags = 1;
        this.UltraToolbarsManager1.DockWithinContainer = this;
        this.UltraToolbarsManager1.FormDisplayStyle = Infragistics.Win.UltraWinToolbars.FormDisplayStyle.Standard;
        this.UltraToolbarsManager1.IsGlassSupported = false;
        this.UltraToolbarsManager1.MdiMergeable = false;
        this.UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
        this.UltraToolbarsManager1.MenuSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
        this.UltraToolbarsManager1.Office2007UICompatibility = false;
        optionSet2.AllowAllUp = false;
        this.UltraToolbarsManager1.OptionSets.Add(optionSet2);
        this.UltraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.HideNewMenu;
        this.UltraToolbarsManager1.ShowFontNamesInFont = false;
        this.UltraToolbarsManager1.ShowFullMenusDelay = 0;
        this.UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
        this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
        this.UltraToolbarsManager1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
        _QT_GridOptions_Toolbar.DockedColumn = 0;
        _QT_GridOptions_Toolbar.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
        _QT_GridOptions_Toolbar.DockedRow = 0;
        _QT_GridOptions_Toolbar.FloatingLocation = new System.Drawing.Point(1061, 717);
        _QT_GridOptions_Toolbar.FloatingSize = new System.Drawing.Size(145, 96);
        _QT_GridOptions_Toolbar.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.WindowsVista;
        _QT_GridOptions_Toolbar.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
        _QT_GridOptions_Toolbar.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
        _QT_GridOptions_Toolbar.Settings.ToolSpacing = 4;
        _QT_GridOptions_Toolbar.ShowInToolbarList = false;
        _QT_GridOptions_Toolbar.Text = "Grid Options";
        _QT_GridOptions_Toolbar.Visible = false;
        UltraToolbar2.DockedColumn = 0;
        UltraToolbar2.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
        UltraToolbar2.DockedRow = 0;
        UltraToolbar2.FloatingSize = new System.Drawing.Size(440, 70);
        ControlContainerTool1.CanSetWidth = true;
        ControlContainerTool1.ControlName = "cboLayouts";
        ControlContainerTool1.InstanceProps.Width = 448;
        LabelTool4.InstanceProps.Width = 13;
        med_InADV_NEW.InstanceProps.Width = 127;
        UltraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ControlContainerTool1,
            LabelTool1,
            PopupControlContainerTool3,
            LabelTool4,
            PopGridFunctions_NEW,
            med_InADV_NEW});
        UltraToolbar2.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.WindowsVista;
        UltraToolbar2.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
        UltraToolbar2.Settings.ToolSpacing = 6;
        UltraToolbar2.Text = "New Grid Options";
        UltraToolbar2.Visible = false;
        this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            _QT_GridOptions_Toolbar,
            UltraToolbar2});
        this.UltraToolbarsManager1.ToolbarSettings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.WindowsVista;
        this.UltraToolbarsManager1.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
        this.UltraToolbarsManager1.ToolbarSettings.ToolSpacing = 2;
        appearance1.FontData.SizeInPoints = 7.25F;
        appearance1.Image = resources.GetObject("Appearance16.Image");
        Export1.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
        Export1.SharedPropsInternal.Caption = "Export To Excel";
        Export1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
        Groups1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        appearance2.Image = resources.GetObject("Appearance17.Image");
        Groups1.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
        Groups1.SharedPropsInternal.Caption = "Allow Grouping of Rows By Column";
        Groups1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
        Filters1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        appearance3.Image = resources.GetObject("Appearance18.Image");
        Filters1.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
        Filters1.SharedPropsInternal.Caption = "Allow filtering";
        Filters1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
        AllowFreezing_GridToolsNew.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        AllowFreezing_GridToolsNew.SharedPropsInternal.Caption = "Allow Row Freezing";
        AllowFreezing_GridToolsNew.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
        AllowColFreeze_NEW.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        AllowColFreeze_NEW.SharedPropsInternal.Caption = "Allow Column Freezing";
        AllowColFreeze_NEW.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
        appearance4.Image = resources.GetObject("Appearance19.Image");
        PrintGrid_NEW.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
        PrintGrid_NEW.SharedPropsInternal.Caption = "Print Preview";
        PrintGrid_NEW.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
        appearance5.Image = resources.GetObject("Appearance20.Image");
        AddColumn_NEW.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
        AddColumn_NEW.SharedPropsInternal.Caption = "Build a Formula In a New Column";
        AddColumn_NEW.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
        FixedRowSeparators.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        FixedRowSeparators.SharedPropsInternal.Caption = "Frozen Row Separator";
        FixedRowSeparators.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
        AllowSummary.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        appearance6.Image = resources.GetObject("Appearance21.Image");
        AllowSummary.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
        AllowSummary.SharedPropsInternal.Caption = "Allow Summaries of Numeric Data";
        AllowSummary.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
        appearance7.Image = resources.GetObject("Appearance22.Image");
        CopyMode.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
        CopyMode.SharedPropsInternal.Caption = "Place Grid In Copy Mode";
        CopyMode.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
        appearance8.Image = resources.GetObject("Appearance23.Image");
        Copyselection.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
        Copyselection.SharedPropsInternal.Caption = "Copy Selection";
        Copyselection.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
        ControlContainerTool2.CanSetWidth = true;
        ControlContainerTool2.ControlName = "cboLayouts";
        ControlContainerTool2.SharedPropsInternal.AllowMultipleInstances = true;
        ControlContainerTool2.SharedPropsInternal.Caption = "Layouts Drop Down";
        ControlContainerTool2.SharedPropsInternal.Width = 448;
        PopupControlContainerTool1.ControlName = "Panel1";
        PopupControlContainerTool1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
        appearance34.Image = resources.GetObject("Appearance24.Image");
        PopupControlContainerTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance34;
        PopupControlContainerTool1.SharedPropsInternal.Caption = "Find";
        PopupControlContainerTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
        med_InADV.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
        med_InADV.MaskInput = "nnnn";
        med_InADV.SharedPropsInternal.AllowMultipleInstances = false;
        appearance9.FontData.SizeInPoints = 7.25F;
        appearance9.TextHAlignAsString = "Right";
        med_InADV.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
        med_InADV.SharedPropsInternal.Caption = "Days In Adv";
        med_InADV.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
        med_InADV.SharedPropsInternal.ShowInCustomizer = false;
        med_InADV.SharedPropsInternal.Visible = false;
        med_InADV.SpinButtonDisplayStyle = Infragistics.Win.SpinButtonDisplayStyle.OnRight;
        PEDF.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
        PEDF.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
        PEDF.SharedPropsInternal.Caption = "Print / Export";
        PEDF.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
        CopyModeE.InstanceProps.IsFirstInGroup = true;
        PEDF.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Export2,
            PrintGrid,
            CopyModeE,
            Copyselection1});
        PEC.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
        PEC.SharedPropsInternal.Caption = "Formatting";
        PEC.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
        LabelTool2.SharedPropsInternal.Caption = " ";
        LabelTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
        LabelTool2.SharedPropsInternal.Spring = true;
        UltraToolbarsManager1_LabelTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
        UltraToolbarsManager1_LabelTool1.SharedPropsInternal.Spring = true;
        JLL.Checked = true;
        JLL.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        appearance10.FontData.SizeInPoints = 7.25F;
        JLL.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
        JLL.SharedPropsInternal.Caption = "Managed";
        JLL.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
        JLL.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
        OnHold.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        appearance11.FontData.SizeInPoints = 7.25F;
        OnHold.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
        OnHold.SharedPropsInternal.Caption = "On Hold";
        OnHold.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
        OnHold.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
        AllJobs.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        AllJobs.SharedPropsInternal.AllowMultipleInstances = false;
        appearance12.FontData.SizeInPoints = 7.25F;
        AllJobs.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
        AllJobs.SharedPropsInternal.Caption = "Projects";
        AllJobs.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
        AllJobs.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
        ViewQuery.ControlName = "pnlQueryText";
        ViewQuery.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
        ViewQuery.SharedPropsInternal.AllowMultipleInstances = false;
        ViewQuery.SharedPropsInternal.Caption = "View Results as SQL";
        ViewQuery.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
        ScrollTipEditor.SharedPropsInternal.AllowMultipleInstances = false;
        ScrollTipEditor.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
        ScrollTipEditor.ValueList = ScrollTipEditorValueList;
        mnuModifyColumnCaption.ControlName = "pnlColumnCaption";
        mnuModifyColumnCaption.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
        mnuModifyColumnCaption.SharedPropsInternal.Caption = "Modify Column Header Captions";
        cboPreviewColumn.AutoComplete = true;
        cboPreviewColumn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
        cboPreviewColumn.SharedPropsInternal.AllowMultipleInstances = false;
        cboPreviewColumn.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
        cboPreviewColumn.ValueList = cboPreviewColumnValueList;
        ColumnCaption.SharedPropsInternal.Caption = "Current Caption";
        ColumnCaption.SharedPropsInternal.MinWidth = 48;
        ColumnCaption.SharedPropsInternal.Width = 40;
        GroupByType.SharedPropsInternal.Caption = "Group By Type";
        GroupByType.SharedPropsInternal.MinWidth = 42;
        GroupByType.SharedPropsInternal.Width = 42;
        GroupByType.ValueList = GroupByTypeValueList;
        chkPreviewRow.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        chkPreviewRow.SharedPropsInternal.Caption = "Is Preview Row Column";
        NoPreview.SharedPropsInternal.Caption = "Disable Preview Column";
        NoPreview.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
        colScrollTips.SharedPropsInternal.Caption = "Use For Scroll Tips";
        HideColumn.SharedPropsInternal.Caption = "Hide Column";
        btnAddToSort.SharedPropsInternal.Caption = "Add Column To Sort";
        PopupMenuTool1.SharedPropsInternal.Caption = "PopupMenuTool1";
        PopupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            mnuFormatting});
        PopupMenuTool10.SharedPropsInternal.Caption = "Data Type / Formatting";
        PopupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PopupMenuTool11,
            PopupMenuTool6,
            btnTextFormat,
            PopupMenuTool7,
            PopupMenuTool8});
        PopupMenuTool2.SharedPropsInternal.Caption = "Numeric";
        PopupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PopupMenuTool1_Button1,
            PopupMenuTool1_Button2,
            PopupMenuTool1_Button3,
            PopupMenuTool1_decDataPlace});
        PopupMenuTool3.SharedPropsInternal.Caption = "Date / Time";
        PopupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PopupMenuTool3_Button1,
            PopupMenuTool3_Button2,
            PopupMenuTool3_Button3,
            PopupMenuTool3_Button4});
        btnFmtCurrency.SharedPropsInternal.Caption = "Currency";
        btnFmtCurrency.SharedPropsInternal.CustomizerCaption = "C";
        btnFmtPct.SharedPropsInternal.Caption = "Percentage";
        btnFmtPct.SharedPropsInternal.CustomizerCaption = "#0.##%";
        btnFmtPct.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
        btnFmtNumber.SharedPropsInternal.Caption = "Standard Whole Number";
        btnFmtDateTime.SharedPropsInternal.Caption = "Short Date (i.e. 1/1/09)";
        btnFmtDateTime.SharedPropsInternal.CustomizerCaption = "d";
        btnFmtDateTimeLong.SharedPropsInternal.Caption = "Long Date (i.e. January 1, 2009)";
        btnFmtDateTimeLong.SharedPropsInternal.CustomizerCaption = "D";
        btnFmtDateTimeLong.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
        btnFmtDT.SharedPropsInternal.Caption = "Date and Time (i.e. 1/1/09 8:00 AM)";
        btnFmtDT.SharedPropsInternal.CustomizerCaption = "g";
        btnFmtTimeOnly.SharedPropsInternal.Caption = "Time Only (i.e. 8:00 AM)";
        btnFmtTimeOnly.SharedPropsInternal.CustomizerCaption = "T";
        btnFmtTimeOnly.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
        btnDataFormatDecimal.SharedPropsInternal.Caption = "Standard Decimal";
        btnDataFormatDecimal.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnDecimalTwoItem,
            btnDecimalThreeItem,
            btnDecimalFourItem});
        btnDataFormatTwoDec.SharedPropsInternal.Caption = "0.00";
        btnDataFormatThreeDec.SharedPropsInternal.Caption = "0.000";
        btnDataFormatFourDec.SharedPropsInternal.Caption = "0.0000";
        btnDataFormatFourDec.SharedPropsInternal.CustomizerCaption = "#.0000";
        btnDataFormatFourDec.SharedPropsInternal.Tag = "\"#.0000\"";
        mnuColumnAlign.SharedPropsInternal.Caption = "Column Alignment";
        btnAlignLeft.InstanceProps.IsFirstInGroup = true;
        btnAlignTop.InstanceProps.IsFirstInGroup = true;
        mnuColumnAlign.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnAlignLeft,
            btnAlignCenter,
            btnAlignRight,
            btnAlignTop,
            btnAlignMiddle,
            btnAlignBottom});
        btnAlignLeftV.SharedPropsInternal.Caption = "Align Left";
        btnAlignRightV.SharedPropsInternal.Caption = "Align Right";
        btnAlignTopV.SharedPropsInternal.Caption = "Align Top";
        btnAlignMiddleV.SharedPropsInternal.Caption = "Align Middle";
        btnAlignBottomV.SharedPropsInternal.Caption = "Align Bottom";
        mnuDisplayStyle.SharedPropsInternal.Caption = "Display Style";
        mnuDisplayStyle.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnStyleCheckbox,
            AllowMultiLine,
            btnStyleImageShadow});
        btnStyleCheckboxC.SharedPropsInternal.Caption = "Checkbox";
        btnStyleImageShadowC.SharedPropsInternal.Caption = "Image w/ Shadow";
        btnEditFormula.SharedPropsInternal.Caption = "Modify Formula";
        btnRefreshGrid.SharedPropsInternal.Caption = "Refresh Grid";
        btnRefreshGrid.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
        PEC_old.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
        PEC_old.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
        PEC_old.Settings.LabelDisplayStyle = Infragistics.Win.UltraWinToolbars.LabelMenuDisplayStyle.Header;
        PEC_old.Settings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Toolbar;
        PEC_old.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
        PEC_old.SharedPropsInternal.AllowMultipleInstances = false;
        PEC_old.SharedPropsInternal.Caption = "Print, Export, Copy";
        PEC_old.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Export1_old,
            PrintGrid_old,
            CopyMode_old,
            Copyselection1_old});
        PopGridFunctions_EC.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
        PopGridFunctions_EC.InstanceProps.IsFirstInGroup = true;
        PopGridFunctions_EC.Settings.LabelDisplayStyle = Infragistics.Win.UltraWinToolbars.LabelMenuDisplayStyle.Header;
        PopGridFunctions_EC.Settings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Toolbar;
        PopGridFunctions_EC.SharedPropsInternal.Caption = "Grid Functions";
        PopGridFunctions_EC.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
        RowFunctions.InstanceProps.IsFirstInGroup = true;
        FontMenu.InstanceProps.IsFirstInGroup = true;
        SelectAll_new.InstanceProps.IsFirstInGroup = true;
        txtBandSpacing.InstanceProps.IsFirstInGroup = true;
        txtBandSpacing.InstanceProps.Width = 153;
        CardViewItem.InstanceProps.IsFirstInGroup = true;
        btnRefreshGridItem.InstanceProps.IsFirstInGroup = true;
        btnEditable.InstanceProps.IsFirstInGroup = true;
        JLLItem.Checked = true;
        JLLItem.InstanceProps.IsFirstInGroup = true;
        JLLItem.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        JLLItem.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
        OnHoldItem.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        OnHoldItem.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
        AllJobsItem.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        AllJobsItem.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
        tbarShowAlways.InstanceProps.IsFirstInGroup = true;
        SaveLayoutToFile.InstanceProps.IsFirstInGroup = true;
        PopGridFunctions_EC.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Column,
            RowFunctions,
            FontMenu,
            ViewQueryItem,
            PECItem,
            SelectAll_new,
            txtBandSpacing,
            CardViewItem,
            btnRefreshGridItem,
            btnEditable,
            FieldForUserExportRights,
            JLLItem,
            OnHoldItem,
            AllJobsItem,
            tbarShowAlways,
            SaveLayoutToFile,
            LoadLayoutFromFile});
        PopupMenuTool6_old.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
        PopupMenuTool6_old.Settings.LabelDisplayStyle = Infragistics.Win.UltraWinToolbars.LabelMenuDisplayStyle.Header;
        PopupMenuTool6_old.Settings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Toolbar;
        PopupMenuTool6_old.SharedPropsInternal.AllowMultipleInstances = false;
        PopupMenuTool6_old.SharedPropsInternal.Caption = "Grid Column Options";
        ColumnCaption_new.InstanceProps.Width = 237;
        chkPreviewRow_new.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        AllowColFreeze.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        GroupByType_new.InstanceProps.Width = 261;
        RemoveSort.InstanceProps.IsFirstInGroup = true;
        btnHideColumn.InstanceProps.IsFirstInGroup = true;
        lblDatabaseField.InstanceProps.IsFirstInGroup = true;
        PopupMenuTool6_old.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ColumnCaption_new,
            colScrollTips_new,
            chkPreviewRow_new,
            btnEditFormula_new,
            mnuFormatting_new,
            NoPreview_new,
            AllowColFreeze,
            GroupByType_new,
            Force_Row_Summaries_new,
            DisableSummary,
            btnFixColumnRight,
            btnFixColumnLeft,
            RemoveSort,
            AddToSort,
            btnHideColumn,
            lblDatabaseField});
        PopupMenuTool1_new.SharedPropsInternal.Caption = "PopupMenuTool2";
        ForceRowSummaries.SharedPropsInternal.Caption = "Force Allow Row Summaries";
        ColumnChooser.SharedPropsInternal.Caption = "Hide All Columns and Show the Field Chooser";
        CardView.SharedPropsInternal.Caption = "Display as CardView";
        btnDisableSummary.SharedPropsInternal.Caption = "Disable Summary on This Column";
        btnFixColumnRight2.SharedPropsInternal.Caption = "Freeze This Column on the Right Side of Grid";
        btnTextFormat2.SharedPropsInternal.Caption = "Text Format";
        mnuSelectionStyle.SharedPropsInternal.Caption = "Selection Modes";
        btnSelectSingleCell.SharedPropsInternal.Caption = "Select Single Cells (For Editing)";
        btnSelectEntireRow.SharedPropsInternal.Caption = "Select Entire Row";
        PopupMenuTool9.SharedPropsInternal.Caption = "Column Functions";
        PopupMenuTool13.InstanceProps.IsFirstInGroup = true;
        PopupMenuTool12.InstanceProps.IsFirstInGroup = true;
        PopupMenuTool14.InstanceProps.IsFirstInGroup = true;
        Groups.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        ShowColumnChooser.InstanceProps.IsFirstInGroup = true;
        AllowColumnSwapping.InstanceProps.IsFirstInGroup = true;
        AllowColFreezeItem.InstanceProps.IsFirstInGroup = true;
        AllowColFreezeItem.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        FiltersItem.InstanceProps.IsFirstInGroup = true;
        FiltersItem.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        AllowMultiColSortButton.InstanceProps.IsFirstInGroup = true;
        AllowMultiColSortButton.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        AddColumn.InstanceProps.IsFirstInGroup = true;
        PopupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ModifyColumnCaption,
            PopupMenuTool13,
            PopupMenuTool12,
            PopupMenuTool14,
            Groups,
            ShowColumnChooser,
            btnHideAll,
            AllowColumnSwapping,
            AllowColFreezeItem,
            FiltersItem,
            AllowMultiColSortButton,
            AddColumn});
        PopupMenuTool5.SharedPropsInternal.Caption = "Rows";
        PopupMenuTool4.SharedPropsInternal.Caption = "Summary Values";
        AllowSummary_new.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        btnShowSummaryAreaBottom.InstanceProps.IsFirstInGroup = true;
        PopupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            AllowSummary_new,
            btnShowCaptionArea,
            btnShowGrandSummaryArea,
            btnShowSummaryAreaBottom,
            btnShowSummaryAreaTop,
            btnShowSummaryAreaInRows});
        PopupMenuTool16.SharedPropsInternal.Caption = "Set Scroll Tip Column";
        ScrollTipEditor_new.InstanceProps.Width = 230;
        PopupMenuTool16.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ScrollTipEditor_new});
        PopupMenuTool15.SharedPropsInternal.Caption = "Preview Column Settings";
        cboPreviewColumn_new.InstanceProps.Width = 197;
        txtPreviewMax.InstanceProps.IsFirstInGroup = true;
        txtPreviewMax.InstanceProps.Width = 172;
        NoPreview_old.InstanceProps.IsFirstInGroup = true;
        PopupMenuTool15.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            cboPreviewColumn_new,
            txtPreviewMax,
            NoPreview_old});
        btnShowGrandSummaryArea_new.SharedPropsInternal.Caption = "Show/Hide Grand Summary Area";
        PopupMenuTool2_new.SharedPropsInternal.Caption = "Columns";
        SizeAllRows_new.SharedPropsInternal.Caption = "Size All Rows At Once";
        RowSizing_new.SharedPropsInternal.Caption = "Size Rows Individually";
        btnRemoveColumnFromSort.SharedPropsInternal.Caption = "Remove Column From Sort";
        StartNewSort.SharedPropsInternal.Caption = "Start New Sort";
        btnFixColumnLeft2.SharedPropsInternal.Caption = "Freeze This Column On Left Side of Grid";
        AllowColumnSwapping_old.SharedPropsInternal.Caption = "Allow Column Swapping";
        RowMultiDrag.SharedPropsInternal.Caption = "Select Multiple Rows w/ Drag";
        lblDatabaseField_new.Locked = true;
        lblDatabaseField_new.SharedPropsInternal.Caption = "DB Field Name: ";
        lblDatabaseField_new.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
        ShowCaptions.SharedPropsInternal.Caption = "Show/Hide Summary Area Caption";
        AllowMultiLine_new.SharedPropsInternal.Caption = "Allow Multi-Line Cells In Column";
        PopupMenuTool3_old.SharedPropsInternal.Caption = "Change Data Type";
        PopupMenuTool3_old.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnDataTypeDecimal});
        PopupMenuControl_DataPlace.SharedPropsInternal.Caption = "Decimal";
        btnAlignCenter_new.SharedPropsInternal.Caption = "Align Center";
        txtPreviewMax_new.SharedPropsInternal.Caption = "Maximum Preview Lines";
        txtRowMax.SharedPropsInternal.Caption = "Max Lines";
        txtRowMax.Text = "5";
        PopupMenuTool5_new.SharedPropsInternal.Caption = "Row Functions";
        RowMax_new.InstanceProps.IsFirstInGroup = true;
        RowMax_new.InstanceProps.Width = 173;
        SizeAllRows.InstanceProps.IsFirstInGroup = true;
        btnSingleCell.InstanceProps.IsFirstInGroup = true;
        RowMenuSeparator_new.InstanceProps.IsFirstInGroup = true;
        btnRowFreeze.InstanceProps.IsFirstInGroup = true;
        btnRowFreeze.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        PopupMenuTool5_new.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            RowMax_new,
            SizeAllRows,
            btnSizeRowsBasedOnContent,
            SizeRows,
            btnSizingRows,
            btnSingleCell,
            btnRow,
            btnRowMultiDrag,
            RowMenuSeparator_new,
            btnRowFreeze});
        txtBandSpacing_new.SharedPropsInternal.Caption = "Inter-Band Spacing";
        PopupMenuTool4_new.SharedPropsInternal.Caption = "Set Grid Font Style and Size";
        cboSize_new.InstanceProps.Width = 112;
        PopupMenuTool4_new.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            cboFont_new,
            cboSize_new});
        FontListTool1.SharedPropsInternal.Caption = "Font";
        cboFontSize.SharedPropsInternal.Caption = "Size";
        cboFontSize.ValueList = cboFontSizeValueList;
        btnRowResizeToContent.SharedPropsInternal.Caption = "Size Rows Based On Content";
        btnShowSummaryAreaTop_new.SharedPropsInternal.Caption = "Show Summary At Top of Grid";
        btnShowSummaryAreaBottom_new.SharedPropsInternal.Caption = "Show Summary At Bottom of Grid";
        btnShowSummaryAreaInRows_new.SharedPropsInternal.Caption = "Show Summary In Group By Row Footers";
        RowSeparator1.SharedPropsInternal.Caption = "Show Special Row Separators";
        btnColumnChooser.SharedPropsInternal.Caption = "Show the Field Chooser";
        btnRowAutoSize.SharedPropsInternal.Caption = "Toggle Auto Size";
        btnRemoveSort_new.SharedPropsInternal.Caption = "Remove From Sort";
        btnAddToSort_new.SharedPropsInternal.Caption = "Add To Sort";
        btnAllowMultiColumnSorting.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
        btnAllowMultiColumnSorting.SharedPropsInternal.Caption = "Multi-Column Sorting";
        tbarShowAlways_new.SharedPropsInternal.Caption = "Always Show The Grid Toolbar for This Grid";
        btnSaveLayoutToFile.SharedPropsInternal.Caption = "Save Layout To File";
        btnLoadLayoutFromFile.SharedPropsInternal.Caption = "Load a Layout File";
        btnSelectAllRows.SharedPropsInternal.Caption = "Select All Rows";
        btnEditable_new.SharedPropsInternal.Caption = "Configure Editable Fields";
        btnSetExportRights.SharedPropsInternal.Caption = "Set Export Rights";
        this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            Export1,
            Groups1,
            Filters1,
            AllowFreezing_GridToolsNew,
            AllowColFreeze_NEW,
            PrintGrid_NEW,
            AddColumn_NEW,
            FixedRowSeparators,
            AllowSummary,
            CopyMode,
            Copyselection,
            ControlContainerTool2,
            PopupControlContainerTool1,
            med_InADV,
            PEDF,
            PEC,
            LabelTool2,
            UltraToolbarsManager1_LabelTool1,
            JLL,
            OnHold,
            AllJobs,
            ViewQuery,
            ScrollTipEditor,
            mnuModifyColumnCaption,
            cboPreviewColumn,
            ColumnCaption,
            GroupByType,
            chkPreviewRow,
            NoPreview,
            colScrollTips,
            HideColumn,
            btnAddToSort,
            PopupMenuTool1,
            PopupMenuTool10,
            PopupMenuTool2,
            PopupMenuTool3,
            btnFmtCurrency,
            btnFmtPct,
            btnFmtNumber,
            btnFmtDateTime,
            btnFmtDateTimeLong,
            btnFmtDT,
            btnFmtTimeOnly,
            btnDataFormatDecimal,
            btnDataFormatTwoDec,
            btnDataFormatThreeDec,
            btnDataFormatFourDec,
            mnuColumnAlign,
            btnAlignLeftV,
            btnAlignRightV,
            btnAlignTopV,
            btnAlignMiddleV,
            btnAlignBottomV,
            mnuDisplayStyle,
            btnStyleCheckboxC,
            btnStyleImageShadowC,
            btnEditFormula,
            btnRefreshGrid,
            PEC_old,
            PopGridFunctions_EC,
            PopupMenuTool6_old,
            PopupMenuTool1_new,
            ForceRowSummaries,
            ColumnChooser,
            CardView,
            btnDisableSummary,
            btnFixColumnRight2,
            btnTextFormat2,
            mnuSelectionStyle,
            btnSelectSingleCell,
            btnSelectEntireRow,
            PopupMenuTool9,
            PopupMenuTool5,
            PopupMenuTool4,
            PopupMenuTool16,
            PopupMenuTool15,
            btnShowGrandSummaryArea_new,
            PopupMenuTool2_new,
            SizeAllRows_new,
            RowSizing_new,
            btnRemoveColumnFromSort,
            StartNewSort,
            btnFixColumnLeft2,
            AllowColumnSwapping_old,
            RowMultiDrag,
            lblDatabaseField_new,
            ShowCaptions,
            AllowMultiLine_new,
            PopupMenuTool3_old,
            PopupMenuControl_DataPlace,
            btnAlignCenter_new,
            txtPreviewMax_new,
            txtRowMax,
            PopupMenuTool5_new,
            txtBandSpacing_new,
            PopupMenuTool4_new,
            FontListTool1,
            cboFontSize,
            btnRowResizeToContent,
            btnShowSummaryAreaTop_new,
            btnShowSummaryAreaBottom_new,
            btnShowSummaryAreaInRows_new,
            RowSeparator1,
            btnColumnChooser,
            btnRowAutoSize,
            btnRemoveSort_new,
            btnAddToSort_new,
            btnAllowMultiColumnSorting,
            tbarShowAlways_new,
            btnSaveLayoutToFile,
            btnLoadLayoutFromFile,
            btnSelectAllRows,
            btnEditable_new,
            btnSetExportRights});
        this.UltraToolbarsManager1.TransitionAreas = Infragistics.Win.UltraWinToolbars.ToolbarTransitionAreas.Menus | Infragistics.Win.UltraWinToolbars.ToolbarTransitionAreas.Popups | Infragistics.Win.UltraWinToolbars.ToolbarTransitionAreas.Toolbars;
        this.UltraToolbarsManager1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
        this.UltraToolbarsManager1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
        // 
        // _GridTemplate_Toolbars_Dock_Area_Top
        // 
        this._GridTemplate_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._GridTemplate_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
        this._GridTemplate_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
        this._GridTemplate_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
        this._GridTemplate_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
        this._GridTemplate_Toolbars_Dock_Area_Top.Name = "_GridTemplate_Toolbars_Dock_Area_Top";
        this._GridTemplate_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1106, 0);
        this._GridTemplate_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
        // 
        // _GridTemplate_Toolbars_Dock_Area_Bottom
        // 
        this._GridTemplate_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._GridTemplate_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
        this._GridTemplate_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
        this._GridTemplate_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
        this._GridTemplate_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 493);
        this._GridTemplate_Toolbars_Dock_Area_Bottom.Name = "_GridTemplate_Toolbars_Dock_Area_Bottom";
        this._GridTemplate_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1106, 0);
        this._GridTemplate_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
        // 
        // _GridTemplate_Toolbars_Dock_Area_Left
        // 
        this._GridTemplate_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._GridTemplate_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
        this._GridTemplate_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
        this._GridTemplate_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
        this._GridTemplate_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
        this._GridTemplate_Toolbars_Dock_Area_Left.Name = "_GridTemplate_Toolbars_Dock_Area_Left";
        this._GridTemplate_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 493);
        this._GridTemplate_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
        // 
        // _GridTemplate_Toolbars_Dock_Area_Right
        // 
        this._GridTemplate_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        this._GridTemplate_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
        this._GridTemplate_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
        this._GridTemplate_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
        this._GridTemplate_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1106, 0);
        this._GridTemplate_Toolbars_Dock_Area_Right.Name = "_GridTemplate_Toolbars_Dock_Area_Right";
        this._GridTemplate_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 493);
        this._GridTemplate_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
        // 
        // UltraGridPrintDocument1
        // 
        this.UltraGridPrintDocument1.Grid = this.UltraGrid1;
        this.UltraGridPrintDocument1.PageBody.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
        this.UltraGridPrintDocument1.RowProperties = Infragistics.Win.UltraWinGrid.RowPropertyCategories.Appearances | Infragistics.Win.UltraWinGrid.RowPropertyCategories.Description | Infragistics.Win.UltraWinGrid.RowPropertyCategories.Expanded | Infragistics.Win.UltraWinGrid.RowPropertyCategories.Height | Infragistics.Win.UltraWinGrid.RowPropertyCategories.Hidden | Infragistics.Win.UltraWinGrid.RowPropertyCategories.Selected | Infragistics.Win.UltraWinGrid.RowPropertyCategories.StyleInfo;
        // 
        // UltraGrid1
        // 
        this.UltraGrid1.AllowDrop = true;
        this.UltraGrid1.CalcManager = this.UltraCalcManager1;
        this.UltraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
        this.UltraGrid1.DisplayLayout.CellHottrackInvalidationStyle = Infragistics.Win.UltraWinGrid.CellHottrackInvalidationStyle.Always;
        this.UltraGrid1.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.Empty;
        this.UltraGrid1.DisplayLayout.DefaultSelectedForeColor = System.Drawing.Color.Empty;
        appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
        appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        appearance13.BorderColor = System.Drawing.SystemColors.Window;
        this.UltraGrid1.DisplayLayout.GroupByBox.Appearance = appearance13;
        appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
        this.UltraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
        this.UltraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        this.UltraGrid1.DisplayLayout.GroupByBox.Hidden = true;
        appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
        appearance15.BackColor2 = System.Drawing.SystemColors.Control;
        appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
        this.UltraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
        this.UltraGrid1.DisplayLayout.InterBandSpacing = 27;
        this.UltraGrid1.DisplayLayout.MaxColScrollRegions = 1;
        this.UltraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
        this.UltraGrid1.DisplayLayout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
        this.UltraGrid1.DisplayLayout.Override.ActiveCellBorderThickness = 0;
        this.UltraGrid1.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
        this.UltraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
        this.UltraGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
        this.UltraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
        this.UltraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
        this.UltraGrid1.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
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
        this.UltraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
        this.UltraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
        this.UltraGrid1.DisplayLayout.Override.ShowCalculatingText = Infragistics.Win.DefaultableBoolean.False;
        this.UltraGrid1.DisplayLayout.Override.SpecialRowSeparator = Infragistics.Win.UltraWinGrid.SpecialRowSeparator.FilterRow | Infragistics.Win.UltraWinGrid.SpecialRowSeparator.SummaryRow | Infragistics.Win.UltraWinGrid.SpecialRowSeparator.EmptyRows;
        this.UltraGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed | Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.GroupByRowsFooter;
        this.UltraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
        this.UltraGrid1.DisplayLayout.Override.TipStyleHeader = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
        this.UltraGrid1.DisplayLayout.Override.TipStyleRowConnector = Infragistics.Win.UltraWinGrid.TipStyle.Show;
        this.UltraGrid1.DisplayLayout.UseFixedHeaders = true;
        this.UltraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
        this.UltraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.UltraGrid1.Font = new System.Drawing.Font("Tahoma", 8.0F);
        this.UltraGrid1.Location = new System.Drawing.Point(0, 0);
        this.UltraGrid1.Name = "UltraGrid1";
        this.UltraGrid1.Size = new System.Drawing.Size(1106, 493);
        this.UltraGrid1.TabIndex = 348;
        this.UltraGrid1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
        this.UltraGrid1.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
        this.UltraGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
        // 
        // UltraCalcManager1
        // 
        this.UltraCalcManager1.ContainingControl = this;
        // 
        // UltraGridFilterUIProvider1
        // 
        this.UltraGridFilterUIProvider1.TreeSettings.DrawsFocusRect = Infragistics.Win.DefaultableBoolean.False;
        this.UltraGridFilterUIProvider1.TreeSettings.HideExpansionIndicators = Infragistics.Win.SupportDialogs.FilterUIProvider.HideExpansionIndicators.All;
        this.UltraGridFilterUIProvider1.TreeSettings.HideSelection = false;
        this.UltraGridFilterUIProvider1.ViewStyle = Infragistics.Win.SupportDialogs.FilterUIProvider.FilterUIProviderViewStyle.Office2013;
        // 
        // UltraPrintPreviewDialog1
        // 
        this.UltraPrintPreviewDialog1.Document = this.UltraGridPrintDocument1;
        this.UltraPrintPreviewDialog1.Name = "UltraPrintPreviewDialog1";
        this.UltraPrintPreviewDialog1.PreviewSettings.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
        this.UltraPrintPreviewDialog1.PreviewSettings.PageNumberDisplayStyle = Infragistics.Win.Printing.PageNumberDisplayStyle.PageNofM;
        this.UltraPrintPreviewDialog1.PreviewSettings.ScrollMode = Infragistics.Win.UltraWinScrollBar.ScrollMode.Immediate;
        this.UltraPrintPreviewDialog1.PreviewSettings.ScrollTipStyle = Infragistics.Win.UltraWinScrollBar.ScrollTipStyle.Show;
        this.UltraPrintPreviewDialog1.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.PageWidth;
        this.UltraPrintPreviewDialog1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
        this.UltraPrintPreviewDialog1.ThumbnailViewBoxDragMode = Infragistics.Win.Printing.ViewBoxDragMode.AutoDragScroll;
        this.UltraPrintPreviewDialog1.UseAntiAlias = true;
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
        appearance16.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        this.cboCaptionList.ButtonAppearance = appearance16;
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
        // OpenFileDialog1
        // 
        this.OpenFileDialog1.FileName = "OpenFileDialog1";
        // 
        // cboLayouts
        // 
        appearance17.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        this.cboLayouts.Appearance = appearance17;
        this.cboLayouts.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this.cboLayouts.AutoSize = false;
        appearance18.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        this.cboLayouts.ButtonAppearance = appearance18;
        btnLayoutDefault.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
        btnLayoutDefault.Key = "Default";
        btnLayoutDefault.Text = "Default";
        btnLayoutDefault.Width = 60;
        appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance19.TextHAlignAsString = "Center";
        btnLayoutPublic.Appearance = appearance19;
        btnLayoutPublic.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
        btnLayoutPublic.Key = "Public";
        btnLayoutPublic.Text = "Public";
        btnLayoutPublic.Width = 58;
        appearance20.Image = global::lorleVo.My.Resources.Resources.trash1;
        appearance20.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance20.ImageVAlign = Infragistics.Win.VAlign.Middle;
        btnLayoutDelete.Appearance = appearance20;
        btnLayoutDelete.Key = "Delete";
        btnLayoutDelete.Text = "";
        btnLayoutDelete.Width = 24;
        appearance21.Image = global::lorleVo.My.Resources.Resources.Home_and_Garden;
        appearance21.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance21.ImageVAlign = Infragistics.Win.VAlign.Middle;
        btnLayoutMarketDefault.Appearance = appearance21;
        btnLayoutMarketDefault.Key = "MarketDefault";
        btnLayoutMarketDefault.Visible = false;
        btnLayoutMarketDefault.Width = 24;
        appearance22.Image = global::lorleVo.My.Resources.Resources.Manufacturing;
        appearance22.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance22.ImageVAlign = Infragistics.Win.VAlign.Middle;
        btnLayoutMyCompDefault.Appearance = appearance22;
        btnLayoutMyCompDefault.Key = "MyCompDefault";
        btnLayoutMyCompDefault.Width = 24;
        appearance23.Image = global::lorleVo.My.Resources.Resources.disc;
        appearance23.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
        btnLayoutSave.Appearance = appearance23;
        btnLayoutSave.Key = "Save";
        btnLayoutSave.Text = "";
        btnLayoutSave.Width = 24;
        appearance24.Image = global::lorleVo.My.Resources.Resources.openfile2;
        appearance24.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        appearance24.ImageHAlign = Infragistics.Win.HAlign.Center;
        appearance24.ImageVAlign = Infragistics.Win.VAlign.Middle;
        btnLayoutLoad.Appearance = appearance24;
        btnLayoutLoad.Key = "Load";
        btnLayoutLoad.Text = "";
        btnLayoutLoad.Width = 24;
        this.cboLayouts.ButtonsRight.Add(btnLayoutDefault);
        this.cboLayouts.ButtonsRight.Add(btnLayoutPublic);
        this.cboLayouts.ButtonsRight.Add(btnLayoutDelete);
        this.cboLayouts.ButtonsRight.Add(btnLayoutMarketDefault);
        this.cboLayouts.ButtonsRight.Add(btnLayoutMyCompDefault);
        this.cboLayouts.ButtonsRight.Add(btnLayoutSave);
        this.cboLayouts.ButtonsRight.Add(btnLayoutLoad);
        this.cboLayouts.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
        this.cboLayouts.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
        this.cboLayouts.Font = new System.Drawing.Font("Tahoma", 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboLayouts.HideSelection = false;
        this.cboLayouts.Location = new System.Drawing.Point(544, 30);
        this.cboLayouts.Margin = new System.Windows.Forms.Padding(0);
        this.cboLayouts.MaximumSize = new System.Drawing.Size(460, 22);
        this.cboLayouts.MinimumSize = new System.Drawing.Size(440, 22);
        this.cboLayouts.Name = "cboLayouts";
        this.cboLayouts.NullText = "Save or Load Grid Layouts";
        this.cboLayouts.ShowOverflowIndicator = true;
        this.cboLayouts.Size = new System.Drawing.Size(448, 22);
        this.cboLayouts.TabIndex = 360;
        // 
        // Panel3
        // 
        this.Panel3.Controls.Add(this.UltraButton2);
        this.Panel3.Controls.Add(this.Panel1);
        this.Panel3.Controls.Add(this.UltraGrid1);
        this.Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.Panel3.Location = new System.Drawing.Point(0, 0);
        this.Panel3.Name = "Panel3";
        this.Panel3.Size = new System.Drawing.Size(1106, 493);
        this.Panel3.TabIndex = 361;
        // 
        // Panel1
        // 
        this.Panel1.BackColor = System.Drawing.Color.Transparent;
        this.Panel1.Controls.Add(this.UltraButton1);
        this.Panel1.Controls.Add(this.UltraButton3);
        this.Panel1.Controls.Add(this.txtCriteria);
        this.Panel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.Panel1.Location = new System.Drawing.Point(442, 39);
        this.Panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.Panel1.Name = "Panel1";
        this.Panel1.Size = new System.Drawing.Size(304, 72);
        this.Panel1.TabIndex = 366;
        // 
        // UltraButton1
        // 
        this.UltraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
        this.UltraButton1.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.UltraButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.UltraButton1.Location = new System.Drawing.Point(56, 41);
        this.UltraButton1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        this.UltraButton1.Name = "UltraButton1";
        this.UltraButton1.ShowFocusRect = false;
        this.UltraButton1.Size = new System.Drawing.Size(75, 21);
        this.UltraButton1.TabIndex = 4;
        this.UltraButton1.Text = "Find First";
        this.UltraButton1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
        // 
        // UltraButton3
        // 
        this.UltraButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
        this.UltraButton3.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.UltraButton3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.UltraButton3.Location = new System.Drawing.Point(138, 41);
        this.UltraButton3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        this.UltraButton3.Name = "UltraButton3";
        this.UltraButton3.ShowFocusRect = false;
        this.UltraButton3.Size = new System.Drawing.Size(151, 21);
        this.UltraButton3.TabIndex = 5;
        this.UltraButton3.Text = "Freeze All Matching Rows";
        this.UltraButton3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
        // 
        // txtCriteria
        // 
        this.txtCriteria.AutoSize = false;
        this.txtCriteria.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.txtCriteria.Location = new System.Drawing.Point(16, 12);
        this.txtCriteria.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
        this.txtCriteria.Name = "txtCriteria";
        this.txtCriteria.NullText = "Enter Search Text";
        this.txtCriteria.ShowOverflowIndicator = true;
        this.txtCriteria.Size = new System.Drawing.Size(274, 22);
        this.txtCriteria.TabIndex = 0;
        this.txtCriteria.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
        this.txtCriteria.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
        // 
        // pnlQueryText
        // 
        this.pnlQueryText.Controls.Add(this.qryText);
        this.pnlQueryText.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.pnlQueryText.Location = new System.Drawing.Point(18, 17);
        this.pnlQueryText.Name = "pnlQueryText";
        this.pnlQueryText.Padding = new System.Windows.Forms.Padding(10);
        this.pnlQueryText.Size = new System.Drawing.Size(507, 305);
        this.pnlQueryText.TabIndex = 358;
        // 
        // pnlColumnCaption
        // 
        this.pnlColumnCaption.Controls.Add(this.txtCaptionText);
        this.pnlColumnCaption.Controls.Add(this.cboCaptionList);
        this.pnlColumnCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.pnlColumnCaption.Location = new System.Drawing.Point(622, -2);
        this.pnlColumnCaption.Name = "pnlColumnCaption";
        this.pnlColumnCaption.Size = new System.Drawing.Size(305, 99);
        this.pnlColumnCaption.TabIndex = 359;
        // 
        // UltraButton2
        // 
        this.UltraButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        appearance25.BackColor = System.Drawing.Color.Transparent;
        appearance25.BackColorDisabled = System.Drawing.Color.Transparent;
        appearance25.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
        appearance25.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
        appearance25.ImageBackground = global::lorleVo.My.Resources.Resources._15pxoff;
        appearance25.ImageBackgroundAlpha = Infragistics.Win.Alpha.Transparent;
        this.UltraButton2.Appearance = appearance25;
        appearance26.ImageBackground = global::lorleVo.My.Resources.Resources._15pxOn;
        appearance26.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
        this.UltraButton2.HotTrackAppearance = appearance26;
        this.UltraButton2.ImageSize = new System.Drawing.Size(15, 15);
        this.UltraButton2.Location = new System.Drawing.Point(1069, 455);
        this.UltraButton2.Name = "UltraButton2";
        this.UltraButton2.ShapeImage = global::lorleVo.My.Resources.Resources._1717off;
        this.UltraButton2.ShowFocusRect = false;
        this.UltraButton2.ShowOutline = false;
        this.UltraButton2.Size = new System.Drawing.Size(13, 13);
        this.UltraButton2.TabIndex = 368;
        this.UltraButton2.UseAppStyling = false;
        this.UltraButton2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
        this.UltraButton2.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
        // 
        // GridTemplate
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.cboLayouts);
        this.Controls.Add(this.Panel3);
        this.Controls.Add(this.pnlQueryText);
        this.Controls.Add(this.pnlColumnCaption);
        this.Controls.Add(this._GridTemplate_Toolbars_Dock_Area_Left);
        this.Controls.Add(this._GridTemplate_Toolbars_Dock_Area_Right);
        this.Controls.Add(this._GridTemplate_Toolbars_Dock_Area_Bottom);
        this.Controls.Add(this._GridTemplate_Toolbars_Dock_Area_Top);
        this.Name = "GridTemplate";
        this.Size = new System.Drawing.Size(1106, 493);
        ((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.UltraGrid1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.UltraCalcManager1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.qryText)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCaptionText)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboCaptionList)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboLayouts)).EndInit();
        this.Panel3.ResumeLayout(false);
        this.Panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtCriteria)).EndInit();
        this.pnlQueryText.ResumeLayout(false);
        this.pnlColumnCaption.ResumeLayout(false);
        this.pnlColumnCaption.PerformLayout();
        this.ResumeLayout(false);
    }
}
}
