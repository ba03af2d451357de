/*
 * Builds the grid control's toolbars, menus, grid settings and event wiring.
 */
namespace mirevik {
    public partial class GridTemplate : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Each BeginInit and SuspendLayout here pairs with an EndInit or ResumeLayout at the end.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Filters");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Summaries");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Grouping");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ExpandAllRows");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ColumnFreezing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RowFreezing");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnEditable");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefreshGrid");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("grdRefreshWLayout");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.OptionSet RowSizing = new Infragistics.Win.UltraWinToolbars.OptionSet("RowSizing");
            Infragistics.Win.UltraWinToolbars.OptionSet MergeLikeCells = new Infragistics.Win.UltraWinToolbars.OptionSet("MergeLikeCells");
            Infragistics.Win.UltraWinToolbars.OptionSet ColLabelSizing = new Infragistics.Win.UltraWinToolbars.OptionSet("ColLabelSizing");
            Infragistics.Win.UltraWinToolbars.OptionSet LabelPosition = new Infragistics.Win.UltraWinToolbars.OptionSet("LabelPosition");
            Infragistics.Win.UltraWinToolbars.OptionSet CellSizing = new Infragistics.Win.UltraWinToolbars.OptionSet("Cell Sizing");
            Infragistics.Win.UltraWinToolbars.OptionSet CellSpan = new Infragistics.Win.UltraWinToolbars.OptionSet("CellSpan");
            Infragistics.Win.UltraWinToolbars.OptionSet RowLayoutType = new Infragistics.Win.UltraWinToolbars.OptionSet("RowLayoutType");
            Infragistics.Win.UltraWinToolbars.OptionSet LabelSpan = new Infragistics.Win.UltraWinToolbars.OptionSet("LabelSpan");
            Infragistics.Win.UltraWinToolbars.OptionSet ColMoving = new Infragistics.Win.UltraWinToolbars.OptionSet("ColMoving");
            Infragistics.Win.UltraWinToolbars.OptionSet RLHeaderStyle = new Infragistics.Win.UltraWinToolbars.OptionSet("RLHeaderStyle");
            Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Grid Options");
            Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("New Grid Options");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Layouts");
            Infragistics.Win.UltraWinToolbars.LabelTool LabelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("sp");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("btnFindInGrid");
            Infragistics.Win.UltraWinToolbars.LabelTool LabelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("sp");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grid Functions");
            Infragistics.Win.UltraWinToolbars.MaskedEditTool MaskedEditTool1 = new Infragistics.Win.UltraWinToolbars.MaskedEditTool("Adv");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool7 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Grouping");
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool8 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Filters");
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool9 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RowFreezing");
            Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool10 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ColumnFreezing");
            Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Formula");
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool11 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("FixedRowSeparator");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool12 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Summaries");
            Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool13 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CopyMode");
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopySelection");
            Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool ControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Layouts");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("btnFindInGrid");
            Infragistics.Win.Appearance Appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.MaskedEditTool MaskedEditTool2 = new Infragistics.Win.UltraWinToolbars.MaskedEditTool("Adv");
            Infragistics.Win.Appearance Appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PE");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool14 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CopyMode");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopySelection");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CandR");
            Infragistics.Win.UltraWinToolbars.LabelTool LabelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("sp");
            Infragistics.Win.UltraWinToolbars.LabelTool LabelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("Copy of sp");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool15 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Managed");
            Infragistics.Win.Appearance Appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool16 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OnHold");
            Infragistics.Win.Appearance Appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool17 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Projects");
            Infragistics.Win.Appearance Appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool3 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("ViewQuery");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("ScrollTipColumn");
            Infragistics.Win.ValueList ValueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool4 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("HeaderText");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboPreviewColumn");
            Infragistics.Win.ValueList ValueList2 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.TextBoxTool TextBoxTool1 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("ColumnCaption");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool3 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("GroupByType");
            Infragistics.Win.ValueList ValueList3 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool18 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("chkPreviewRow");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NoPreview");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("colScrollTips");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HideColumn");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddSort");
            Infragistics.Win.Appearance Appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupMenuTool1");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuDataFormat");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuDataFormat");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("formatNumeric");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("formatDateTime");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TextFormat");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuAlign");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuDisplayStyle");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("formatNumeric");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtCurrency");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Currency3");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtPercentage");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtStandardNumber");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("fmtDecimal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("formatDateTime");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtShortDate");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtLongDate");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtDT");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtTimeOnly");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtCurrency");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtPercentage");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtStandardNumber");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtShortDate");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtLongDate");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtDT");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtTimeOnly");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("fmtDecimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtTwoDecimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtThreeDecimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtFourDecimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtTwoDecimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtThreeDecimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("fmtFourDecimal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuAlign");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignLeft");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignCenter");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignRight");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignTop");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignMiddle");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignBottom");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignToTopOfCell");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignLeft");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignRight");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignTop");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignMiddle");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignBottom");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuDisplayStyle");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStyleCheckbox");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStyleInteger");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStyleImage");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllowMultiLine");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStyleCheckbox");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStyleImage");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnModifyFormula");
            Infragistics.Win.Appearance Appearance268 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefreshGrid");
            Infragistics.Win.Appearance Appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PEC");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintGrid");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool19 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CopyMode");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopySelection");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grid Functions");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool5 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSetExportRights");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool6 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("ViewQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefreshGrid");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("grdRefreshWLayout");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool20 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("stReloadGridLayout");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PEC");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool20 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grid Level Options");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool21 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Load / Save Grid or Toolbar Layouts");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool21 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Managed");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool22 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OnHold");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool23 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Projects");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool22 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RowLayoutSettings");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool23 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RowFunctions");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool24 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Columns");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool24 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("tbarShowAlways");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool25 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grid Column Options");
            Infragistics.Win.UltraWinToolbars.TextBoxTool TextBoxTool2 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("ColumnCaption");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("colScrollTips");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool25 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("chkPreviewRow");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnModifyFormula");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool26 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuDataFormat");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NoPreview");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool26 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ColumnFreezing");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool4 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("GroupByType");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Force Allow Row Summaries");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DisableSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool70 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FixRight");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FixLeft");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool72 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRemoveSort");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool73 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAddToSort");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HideColumn");
            Infragistics.Win.UltraWinToolbars.TextBoxTool TextBoxTool3 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("lblDatabaseField");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool27 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupMenuTool2");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool75 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Force Allow Row Summaries");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool76 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HideAll");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool27 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CardView");
            Infragistics.Win.Appearance Appearance218 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool77 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DisableSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool78 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FixRight");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool79 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TextFormat");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool28 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SelectionModes");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool80 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectSingleCells");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool81 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectEntireRow");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool29 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Columns");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool7 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("HeaderText");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool30 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("sTipColumn");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool31 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PreviewColumn");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool32 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SummaryValues");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool28 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Grouping");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool82 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFieldChooser");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool83 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HideAll");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool29 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ColumnSwapping");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool30 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ColumnFreezing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool31 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Filters");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool32 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("btnMultiColumnSorting");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool84 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Formula");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool33 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Rows");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool34 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SummaryValues");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool33 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Summaries");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool85 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleSummaryPerColumn");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool86 = new Infragistics.Win.UltraWinToolbars.ButtonTool("summariesDataType");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool87 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SummaryCaption");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool88 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GrandSummary");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool34 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("SummaryCells");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool35 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("SummaryCellsBelowDesription");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool36 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("TextSummary");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool37 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("SummaryBottom");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool38 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("SummaryTop");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool39 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("SummaryGroups");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool35 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("sTipColumn");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool5 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("ScrollTipColumn");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool36 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PreviewColumn");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool6 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboPreviewColumn");
            Infragistics.Win.UltraWinToolbars.TextBoxTool TextBoxTool4 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtPreviewMax");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool89 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NoPreview");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool90 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GrandSummary");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool37 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SelectSizingColumns");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool91 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SizeAllRowsAtOnce");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool92 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SizeRowsIndividually");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool93 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoveColumnFromSort");
            Infragistics.Win.Appearance Appearance522 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool94 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StartNewSort");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool95 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FixLeft");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool40 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ColumnSwapping");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool96 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RowMultiDrag");
            Infragistics.Win.UltraWinToolbars.TextBoxTool TextBoxTool5 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("lblDatabaseField");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool97 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SummaryCaption");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool98 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllowMultiLine");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool38 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("mnuDataType");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool99 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDataTypeDecimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool100 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDataTypeDecimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool101 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignCenter");
            Infragistics.Win.UltraWinToolbars.TextBoxTool TextBoxTool6 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtPreviewMax");
            Infragistics.Win.UltraWinToolbars.TextBoxTool TextBoxTool7 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtRowMax");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool39 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RowFunctions");
            Infragistics.Win.UltraWinToolbars.TextBoxTool TextBoxTool8 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtRowMax");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool102 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SizeAllRowsAtOnce");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool103 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SizeRowsBasedOnContent");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool104 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SizeRowsIndividually");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool105 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRowAutoSize");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool41 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ExpandAllRows");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool106 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectSingleCells");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool107 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectEntireRow");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool108 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RowMultiDrag");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool109 = new Infragistics.Win.UltraWinToolbars.ButtonTool("spRowSep");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool42 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RowFreezing");
            Infragistics.Win.UltraWinToolbars.TextBoxTool TextBoxTool9 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtBandSpacing");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool40 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FontMenu");
            Infragistics.Win.UltraWinToolbars.FontListTool FontListTool1 = new Infragistics.Win.UltraWinToolbars.FontListTool("cboFont");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool7 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboSize");
            Infragistics.Win.UltraWinToolbars.FontListTool FontListTool2 = new Infragistics.Win.UltraWinToolbars.FontListTool("cboFont");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool ComboBoxTool8 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboSize");
            Infragistics.Win.ValueList ValueList4 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool110 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SizeRowsBasedOnContent");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool111 = new Infragistics.Win.UltraWinToolbars.ButtonTool("spRowSep");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool112 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFieldChooser");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool113 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRowAutoSize");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool114 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRemoveSort");
            Infragistics.Win.Appearance Appearance156 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool115 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAddToSort");
            Infragistics.Win.Appearance Appearance157 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool43 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("btnMultiColumnSorting");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool44 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("tbarShowAlways");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool116 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSaveLayoutToFile");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool117 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnLoadLayoutFile");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool118 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectAll");
            Infragistics.Win.Appearance Appearance262 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool119 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnEditable");
            Infragistics.Win.Appearance Appearance194 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool PopupControlContainerTool8 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSetExportRights");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool120 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Currency3");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool121 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnStyleInteger");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool41 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MergeCells");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool45 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("NeverMergeCells", "MergeLikeCells");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool46 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("AlwaysMergeCells", "MergeLikeCells");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool47 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Only When Sorted", "MergeLikeCells");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool48 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("NeverMergeCells", "MergeLikeCells");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool49 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("AlwaysMergeCells", "MergeLikeCells");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool50 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Only When Sorted", "MergeLikeCells");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool122 = new Infragistics.Win.UltraWinToolbars.ButtonTool("summariesDataType");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool123 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SingleSummaryPerColumn");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool51 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("SummaryBottom");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool52 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("SummaryTop");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool53 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("SummaryGroups");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool54 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("SummaryCells");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool55 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("SummaryCellsBelowDesription");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool56 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("TextSummary");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool57 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ShowHideGridCaption");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool124 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AdvancedProperties");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool125 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CollapseAllRows");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool126 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveGridToolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool127 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearGridToolbar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool42 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Load / Save Grid or Toolbar Layouts");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool128 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSaveLayoutToFile");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool129 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnLoadLayoutFile");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool130 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ClearGridToolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool131 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveGridToolbar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool43 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Grid Level Options");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool44 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MergeCells");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool45 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FontMenu");
            Infragistics.Win.UltraWinToolbars.TextBoxTool TextBoxTool10 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtBandSpacing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool58 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CardView");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool59 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ShowHideGridCaption");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool132 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SelectAll");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool133 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnEditable");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool134 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AdvancedProperties");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool60 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ExpandAllRows");
            Infragistics.Win.Appearance Appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool46 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RowLayoutSettings");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool47 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RowLayoutStyle");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool48 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ColumnHeaderStyle");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool49 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ColumnLabelPosition");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool50 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Column Moving");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool51 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RowLayoutCellSizing");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool52 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CellSpanSizing");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool53 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RLLS");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool54 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("LabelSpanSizing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool61 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RowLayoutToggle", "RowLayoutType");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool55 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ColumnLabelPosition");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool62 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLTop", "LabelPosition");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool63 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLBottom", "LabelPosition");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool64 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLLeft", "LabelPosition");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool65 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLRight", "LabelPosition");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool66 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLTop", "LabelPosition");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool67 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLBottom", "LabelPosition");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool68 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLLeft", "LabelPosition");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool69 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLRight", "LabelPosition");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool56 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RowLayoutCellSizing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool70 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLLSAll", "Cell Sizing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool71 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLLSHorizontal", "Cell Sizing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool72 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLLSVertical", "Cell Sizing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool73 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLLSNone", "Cell Sizing");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool57 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RLLS");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool74 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLBLSizingBoth", "ColLabelSizing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool75 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLBLSizingHorz", "ColLabelSizing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool76 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLBLSizingVert", "ColLabelSizing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool77 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLBLSizingNone", "ColLabelSizing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool78 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLLSAll", "Cell Sizing");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool58 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RowLayoutStyle");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool79 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RowLayoutToggle", "RowLayoutType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool80 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLGroupLayout", "RowLayoutType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool81 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RowLayoutOff", "RowLayoutType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool82 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLGroupLayout", "RowLayoutType");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool83 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RowLayoutOff", "RowLayoutType");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool59 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("LabelSpanSizing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool84 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLBLSpanAll", "LabelSpan");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool85 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLBLSpanX", "LabelSpan");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool86 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLBLSpanY", "LabelSpan");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool87 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLBLSpanNone", "LabelSpan");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool60 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CellSpanSizing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool88 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLLSpanBoth", "CellSpan");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool89 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLLSpanX", "CellSpan");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool90 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLLSpanY", "CellSpan");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool91 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLLSpanNone", "CellSpan");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool92 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLLSHorizontal", "Cell Sizing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool93 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLLSVertical", "Cell Sizing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool94 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLLSNone", "Cell Sizing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool95 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLLSpanBoth", "CellSpan");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool96 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLLSpanX", "CellSpan");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool97 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLLSpanY", "CellSpan");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool98 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLLSpanNone", "CellSpan");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool135 = new Infragistics.Win.UltraWinToolbars.ButtonTool("grdRefreshWLayout");
            Infragistics.Win.Appearance Appearance305 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool99 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLBLSizingBoth", "ColLabelSizing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool100 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLBLSizingHorz", "ColLabelSizing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool101 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLBLSizingVert", "ColLabelSizing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool102 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLBLSizingNone", "ColLabelSizing");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool103 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLBLSpanAll", "LabelSpan");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool104 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLBLSpanX", "LabelSpan");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool105 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLBLSpanY", "LabelSpan");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool106 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLBLSpanNone", "LabelSpan");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool61 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Column Moving");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool107 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLColBotrh", "ColMoving");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool108 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLColXOrigin", "ColMoving");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool109 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLColYOrigin", "ColMoving");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool110 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLColNone", "ColMoving");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool111 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLColBotrh", "ColMoving");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool112 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLColXOrigin", "ColMoving");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool113 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLColYOrigin", "ColMoving");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool114 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLColNone", "ColMoving");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool PopupMenuTool62 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ColumnHeaderStyle");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool115 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLStyleKeepWithData", "RLHeaderStyle");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool116 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLStyleSeparateFromData", "RLHeaderStyle");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool117 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLStyleSeparateFromData", "RLHeaderStyle");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool118 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("RLStyleKeepWithData", "RLHeaderStyle");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool119 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("stReloadGridLayout");
            Infragistics.Win.Appearance Appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool136 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAlignToTopOfCell");

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridTemplate));
            Infragistics.Win.Appearance Appearance164 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance165 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance166 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance167 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance265 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.StateEditorButton EditorButton1 = new Infragistics.Win.UltraWinEditors.StateEditorButton("Default");
            Infragistics.Win.Appearance Appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.StateEditorButton EditorButton2 = new Infragistics.Win.UltraWinEditors.StateEditorButton("Public");
            Infragistics.Win.Appearance Appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Delete");
            Infragistics.Win.Appearance Appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("btnDeleteMPlace");
            Infragistics.Win.Appearance Appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton("MarketDefault");
            Infragistics.Win.Appearance Appearance135 = new Infragistics.Win.Appearance("CompanyDefault");
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton6 = new Infragistics.Win.UltraWinEditors.EditorButton("MyCompDefault");
            Infragistics.Win.Appearance Appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton7 = new Infragistics.Win.UltraWinEditors.EditorButton("Save");
            Infragistics.Win.Appearance Appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton8 = new Infragistics.Win.UltraWinEditors.EditorButton("Load");
            Infragistics.Win.Appearance Appearance153 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance266 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance258 = new Infragistics.Win.Appearance();
            UltraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(components);
            UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _GridTemplate_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _GridTemplate_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _GridTemplate_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _GridTemplate_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            _UltraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(components);
            UltraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            UltraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(components);
            UltraGridFilterUIProvider1 = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(components);
            _UltraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(components);
            qryText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txtCaptionText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            cboCaptionList = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            cboLayouts = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            Panel3 = new System.Windows.Forms.Panel();
            UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            UltraButton5 = new Infragistics.Win.Misc.UltraButton();
            Panel1 = new System.Windows.Forms.Panel();
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton3 = new Infragistics.Win.Misc.UltraButton();
            txtCriteria = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            AccordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            AccordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            pnlQueryText = new System.Windows.Forms.Panel();
            pnlColumnCaption = new System.Windows.Forms.Panel();
            UltraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(components);
            hoverTimer = new System.Windows.Forms.Timer(components);
            SplitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGrid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraCalcManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.qryText).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCaptionText).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboCaptionList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboLayouts).BeginInit();
            Panel3.SuspendLayout();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.txtCriteria).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AccordionControl1).BeginInit();
            pnlQueryText.SuspendLayout();
            pnlColumnCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1.Panel1).BeginInit();
            SplitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1.Panel2).BeginInit();
            SplitContainerControl1.Panel2.SuspendLayout();
            SplitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraToolbarsManager1
            // 
            this.UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.AutoGenerateKeyTips = false;
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.IsGlassSupported = false;
            this.UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Fade;
            this.UltraToolbarsManager1.MenuSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
            StateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            StateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            StateButtonTool3.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            StateButtonTool5.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            StateButtonTool6.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            this.UltraToolbarsManager1.MiniToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { StateButtonTool1, StateButtonTool2, StateButtonTool3, StateButtonTool4, StateButtonTool5, StateButtonTool6, ButtonTool1, ButtonTool2, ButtonTool3, ButtonTool4, ButtonTool5, ButtonTool6 });
            Appearance1.AlphaLevel = ((short)(255));
            this.UltraToolbarsManager1.MiniToolbar.Settings.Appearance = Appearance1;
            this.UltraToolbarsManager1.MiniToolbar.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.MiniToolbar.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
            this.UltraToolbarsManager1.MiniToolbar.Settings.ToolSpacing = 1;
            this.UltraToolbarsManager1.Office2007UICompatibility = false;
            RowSizing.AllowAllUp = false;
            MergeLikeCells.AllowAllUp = false;
            this.UltraToolbarsManager1.OptionSets.Add(RowSizing);
            this.UltraToolbarsManager1.OptionSets.Add(MergeLikeCells);
            this.UltraToolbarsManager1.OptionSets.Add(ColLabelSizing);
            this.UltraToolbarsManager1.OptionSets.Add(LabelPosition);
            this.UltraToolbarsManager1.OptionSets.Add(CellSizing);
            this.UltraToolbarsManager1.OptionSets.Add(CellSpan);
            this.UltraToolbarsManager1.OptionSets.Add(RowLayoutType);
            this.UltraToolbarsManager1.OptionSets.Add(LabelSpan);
            this.UltraToolbarsManager1.OptionSets.Add(ColMoving);
            this.UltraToolbarsManager1.OptionSets.Add(RLHeaderStyle);
            this.UltraToolbarsManager1.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.AllContextMenus;
            this.UltraToolbarsManager1.SaveSettingsFormat = Infragistics.Win.SaveSettingsFormat.Xml;
            this.UltraToolbarsManager1.ShowFontNamesInFont = false;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 0;
            this.UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.WindowsXPExplorerBar;
            // 
            // UltraToolbar1
            // 
            UltraToolbar1.DockedColumn = 0;
            UltraToolbar1.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            UltraToolbar1.DockedRow = 0;
            UltraToolbar1.FloatingLocation = new System.Drawing.Point(1061, 717);
            UltraToolbar1.FloatingSize = new System.Drawing.Size(145, 96);
            UltraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.None;
            UltraToolbar1.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.False;
            UltraToolbar1.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.DefaultForToolType;
            UltraToolbar1.Settings.ToolSpacing = 4;
            UltraToolbar1.ShowInToolbarList = false;
            UltraToolbar1.Text = "Grid Options";
            UltraToolbar1.Visible = false;
            // 
            // UltraToolbar2
            // 
            UltraToolbar2.DockedColumn = 0;
            UltraToolbar2.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            UltraToolbar2.DockedRow = 1;
            UltraToolbar2.FloatingSize = new System.Drawing.Size(440, 70);
            ControlContainerTool1.CanSetWidth = true;
            ControlContainerTool1.ControlName = "cboLayouts";
            ControlContainerTool1.InstanceProps.Width = 500;
            LabelTool2.InstanceProps.Width = 13;
            MaskedEditTool1.InstanceProps.Width = 127;
            UltraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ControlContainerTool1, LabelTool1, PopupControlContainerTool1, LabelTool2, PopupMenuTool1, MaskedEditTool1 });
            UltraToolbar2.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.None;
            UltraToolbar2.Settings.PaddingBottom = 1;
            UltraToolbar2.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            UltraToolbar2.Settings.ToolSpacing = 6;
            UltraToolbar2.Text = "New Grid Options";
            UltraToolbar2.Visible = false;
            this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { UltraToolbar1, UltraToolbar2 });
            this.UltraToolbarsManager1.ToolbarSettings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.WindowsXPExplorerBarContainer;
            this.UltraToolbarsManager1.ToolbarSettings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            this.UltraToolbarsManager1.ToolbarSettings.ToolSpacing = 2;
            // 
            // ButtonTool7
            // 
            Appearance4.FontData.SizeInPoints = 7.25f;
            Appearance4.Image = global::mirevik.My.Resources.Resources.ExcelExport2;
            ButtonTool7.SharedPropsInternal.AppearancesSmall.Appearance = Appearance4;
            ButtonTool7.SharedPropsInternal.Caption = "Export To Excel";
            ButtonTool7.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            ButtonTool7.SharedPropsInternal.ToolTipText = "Export To Excel";
            // 
            // StateButtonTool7
            // 
            StateButtonTool7.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            Appearance5.Image = global::mirevik.My.Resources.Resources.GridGrouping;
            StateButtonTool7.SharedPropsInternal.AppearancesSmall.Appearance = Appearance5;
            StateButtonTool7.SharedPropsInternal.Caption = "Allow Grouping of Rows By Column";
            StateButtonTool7.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            StateButtonTool7.SharedPropsInternal.ToolTipText = "Grouping On / Off";
            // 
            // StateButtonTool8
            // 
            StateButtonTool8.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            Appearance6.Image = global::mirevik.My.Resources.Resources.funnel_small;
            StateButtonTool8.SharedPropsInternal.AppearancesSmall.Appearance = Appearance6;
            StateButtonTool8.SharedPropsInternal.Caption = "Filtering On / Off";
            StateButtonTool8.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            StateButtonTool8.SharedPropsInternal.ToolTipText = "Filtering On / Off";
            // 
            // StateButtonTool9
            // 
            StateButtonTool9.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            Appearance7.Image = global::mirevik.My.Resources.Resources.table_select_row;
            StateButtonTool9.SharedPropsInternal.AppearancesSmall.Appearance = Appearance7;
            StateButtonTool9.SharedPropsInternal.Caption = "Allow Row Freezing";
            StateButtonTool9.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            StateButtonTool9.SharedPropsInternal.ToolTipText = "Toggle Row Freezing";
            // 
            // StateButtonTool10
            // 
            StateButtonTool10.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            Appearance8.Image = global::mirevik.My.Resources.Resources.table_select_column;
            StateButtonTool10.SharedPropsInternal.AppearancesSmall.Appearance = Appearance8;
            StateButtonTool10.SharedPropsInternal.Caption = "Allow Column Freezing";
            StateButtonTool10.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            StateButtonTool10.SharedPropsInternal.ToolTipText = "Toggle Column Freezing";
            // 
            // ButtonTool8
            // 
            Appearance9.Image = global::mirevik.My.Resources.Resources.prntr;
            ButtonTool8.SharedPropsInternal.AppearancesSmall.Appearance = Appearance9;
            ButtonTool8.SharedPropsInternal.Caption = "Print Preview";
            ButtonTool8.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            ButtonTool8.SharedPropsInternal.ToolTipText = "Print Grid";
            // 
            // ButtonTool9
            // 
            Appearance10.Image = global::mirevik.My.Resources.Resources.function;
            ButtonTool9.SharedPropsInternal.AppearancesSmall.Appearance = Appearance10;
            ButtonTool9.SharedPropsInternal.Caption = "Build a Formula In a New Column";
            ButtonTool9.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            ButtonTool9.SharedPropsInternal.ToolTipText = "New Formula Column";
            // 
            // StateButtonTool11
            // 
            StateButtonTool11.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            StateButtonTool11.SharedPropsInternal.Caption = "Frozen Row Separator";
            StateButtonTool11.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            // 
            // StateButtonTool12
            // 
            StateButtonTool12.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            Appearance11.Image = global::mirevik.My.Resources.Resources.sum;
            StateButtonTool12.SharedPropsInternal.AppearancesSmall.Appearance = Appearance11;
            StateButtonTool12.SharedPropsInternal.Caption = "Summaries On / Off";
            StateButtonTool12.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            StateButtonTool12.SharedPropsInternal.ToolTipText = "Toggle Summaries";
            // 
            // StateButtonTool13
            // 
            Appearance12.Image = global::mirevik.My.Resources.Resources.Copy;
            StateButtonTool13.SharedPropsInternal.AppearancesSmall.Appearance = Appearance12;
            StateButtonTool13.SharedPropsInternal.Caption = "Place Grid In Copy Mode";
            StateButtonTool13.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            // 
            // ButtonTool10
            // 
            Appearance13.Image = global::mirevik.My.Resources.Resources.CopyBw;
            ButtonTool10.SharedPropsInternal.AppearancesSmall.Appearance = Appearance13;
            ButtonTool10.SharedPropsInternal.Caption = "Copy Selection";
            ButtonTool10.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            // 
            // ControlContainerTool2
            // 
            ControlContainerTool2.CanSetWidth = true;
            ControlContainerTool2.ControlName = "cboLayouts";
            ControlContainerTool2.SharedPropsInternal.AllowMultipleInstances = true;
            ControlContainerTool2.SharedPropsInternal.Caption = "Layouts Drop Down";
            ControlContainerTool2.SharedPropsInternal.Width = 500;
            // 
            // PopupControlContainerTool2
            // 
            PopupControlContainerTool2.ControlName = "Panel1";
            PopupControlContainerTool2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            Appearance23.Image = global::mirevik.My.Resources.Resources.SearchImage;
            PopupControlContainerTool2.SharedPropsInternal.AppearancesSmall.Appearance = Appearance23;
            PopupControlContainerTool2.SharedPropsInternal.Caption = "Find";
            PopupControlContainerTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            // 
            // MaskedEditTool2
            // 
            MaskedEditTool2.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            MaskedEditTool2.MaskInput = "nnnn";
            MaskedEditTool2.SharedPropsInternal.AllowMultipleInstances = false;
            Appearance28.FontData.SizeInPoints = 7.25f;
            Appearance28.TextHAlignAsString = "Right";
            MaskedEditTool2.SharedPropsInternal.AppearancesSmall.Appearance = Appearance28;
            MaskedEditTool2.SharedPropsInternal.Caption = "Days In Adv";
            MaskedEditTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            MaskedEditTool2.SharedPropsInternal.ShowInCustomizer = false;
            MaskedEditTool2.SharedPropsInternal.Visible = false;
            MaskedEditTool2.SpinButtonDisplayStyle = Infragistics.Win.SpinButtonDisplayStyle.OnRight;
            // 
            // PopupMenuTool2
            // 
            PopupMenuTool2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            PopupMenuTool2.Settings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            PopupMenuTool2.SharedPropsInternal.Caption = "Print / Export";
            PopupMenuTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            StateButtonTool14.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ButtonTool11, ButtonTool12, StateButtonTool14, ButtonTool13 });
            // 
            // PopupMenuTool3
            // 
            PopupMenuTool3.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            PopupMenuTool3.SharedPropsInternal.Caption = "Formatting";
            PopupMenuTool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            // 
            // LabelTool3
            // 
            LabelTool3.SharedPropsInternal.Caption = " ";
            LabelTool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            LabelTool3.SharedPropsInternal.Spring = true;
            // 
            // LabelTool4
            // 
            LabelTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            LabelTool4.SharedPropsInternal.Spring = true;
            // 
            // StateButtonTool15
            // 
            StateButtonTool15.Checked = true;
            StateButtonTool15.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            Appearance33.FontData.SizeInPoints = 7.25f;
            StateButtonTool15.SharedPropsInternal.AppearancesSmall.Appearance = Appearance33;
            StateButtonTool15.SharedPropsInternal.Caption = "Managed";
            StateButtonTool15.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            StateButtonTool15.SharedPropsInternal.Visible = false;
            StateButtonTool15.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
            // 
            // StateButtonTool16
            // 
            StateButtonTool16.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            Appearance34.FontData.SizeInPoints = 7.25f;
            StateButtonTool16.SharedPropsInternal.AppearancesSmall.Appearance = Appearance34;
            StateButtonTool16.SharedPropsInternal.Caption = "On Hold";
            StateButtonTool16.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            StateButtonTool16.SharedPropsInternal.Visible = false;
            StateButtonTool16.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
            // 
            // StateButtonTool17
            // 
            StateButtonTool17.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            StateButtonTool17.SharedPropsInternal.AllowMultipleInstances = false;
            Appearance35.FontData.SizeInPoints = 7.25f;
            StateButtonTool17.SharedPropsInternal.AppearancesSmall.Appearance = Appearance35;
            StateButtonTool17.SharedPropsInternal.Caption = "Projects";
            StateButtonTool17.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            StateButtonTool17.SharedPropsInternal.Visible = false;
            StateButtonTool17.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
            // 
            // PopupControlContainerTool3
            // 
            PopupControlContainerTool3.ControlName = "pnlQueryText";
            PopupControlContainerTool3.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            PopupControlContainerTool3.SharedPropsInternal.AllowMultipleInstances = false;
            PopupControlContainerTool3.SharedPropsInternal.Caption = "View Results as SQL";
            PopupControlContainerTool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            // 
            // ComboBoxTool1
            // 
            ComboBoxTool1.SharedPropsInternal.AllowMultipleInstances = false;
            ComboBoxTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            ComboBoxTool1.ValueList = ValueList1;
            // 
            // PopupControlContainerTool4
            // 
            PopupControlContainerTool4.ControlName = "pnlColumnCaption";
            PopupControlContainerTool4.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            PopupControlContainerTool4.SharedPropsInternal.Caption = "Modify Column Header Captions";
            // 
            // ComboBoxTool2
            // 
            ComboBoxTool2.AutoComplete = true;
            ComboBoxTool2.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            ComboBoxTool2.SharedPropsInternal.AllowMultipleInstances = false;
            ComboBoxTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            ComboBoxTool2.ValueList = ValueList2;
            // 
            // TextBoxTool1
            // 
            TextBoxTool1.SharedPropsInternal.Caption = "Current Caption";
            TextBoxTool1.SharedPropsInternal.MinWidth = 48;
            TextBoxTool1.SharedPropsInternal.Width = 40;
            // 
            // ComboBoxTool3
            // 
            ComboBoxTool3.SharedPropsInternal.Caption = "Group By Type";
            ComboBoxTool3.SharedPropsInternal.MinWidth = 42;
            ComboBoxTool3.SharedPropsInternal.Width = 42;
            ComboBoxTool3.ValueList = ValueList3;
            // 
            // StateButtonTool18
            // 
            StateButtonTool18.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            StateButtonTool18.SharedPropsInternal.Caption = "Is Preview Row Column";
            // 
            // ButtonTool14
            // 
            ButtonTool14.SharedPropsInternal.Caption = "Disable Preview Column";
            ButtonTool14.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            // 
            // ButtonTool15
            // 
            ButtonTool15.SharedPropsInternal.Caption = "Use For Scroll Tips";
            // 
            // ButtonTool16
            // 
            ButtonTool16.SharedPropsInternal.Caption = "Hide Column";
            // 
            // ButtonTool17
            // 
            Appearance48.Image = global::mirevik.My.Resources.Resources.sort__plus;
            ButtonTool17.SharedPropsInternal.AppearancesSmall.Appearance = Appearance48;
            ButtonTool17.SharedPropsInternal.Caption = "Add Column To Sort";
            // 
            // PopupMenuTool4
            // 
            PopupMenuTool4.SharedPropsInternal.Caption = "PopupMenuTool1";
            PopupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { PopupMenuTool5 });
            PopupMenuTool6.SharedPropsInternal.Caption = "Data Type / Formatting";
            PopupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { PopupMenuTool7, PopupMenuTool8, ButtonTool18, PopupMenuTool9, PopupMenuTool10 });
            PopupMenuTool11.SharedPropsInternal.Caption = "Numeric";
            PopupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ButtonTool19, ButtonTool20, ButtonTool21, ButtonTool22, PopupMenuTool12 });
            PopupMenuTool13.SharedPropsInternal.Caption = "Date / Time";
            PopupMenuTool13.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ButtonTool23, ButtonTool24, ButtonTool25, ButtonTool26 });
            ButtonTool27.SharedPropsInternal.Caption = "Currency";
            ButtonTool27.SharedPropsInternal.CustomizerCaption = "C";
            ButtonTool28.SharedPropsInternal.Caption = "Percentage";
            ButtonTool28.SharedPropsInternal.CustomizerCaption = "#0.##%";
            ButtonTool28.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            ButtonTool29.SharedPropsInternal.Caption = "Standard Whole Number";
            ButtonTool30.SharedPropsInternal.Caption = "Short Date (i.e. 1/1/09)";
            ButtonTool30.SharedPropsInternal.CustomizerCaption = "d";
            ButtonTool31.SharedPropsInternal.Caption = "Long Date (i.e. January 1, 2009)";
            ButtonTool31.SharedPropsInternal.CustomizerCaption = "D";
            ButtonTool31.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            ButtonTool32.SharedPropsInternal.Caption = "Date and Time (i.e. 1/1/09 8:00 AM)";
            ButtonTool32.SharedPropsInternal.CustomizerCaption = "g";
            ButtonTool33.SharedPropsInternal.Caption = "Time Only (i.e. 8:00 AM)";
            ButtonTool33.SharedPropsInternal.CustomizerCaption = "T";
            ButtonTool33.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            PopupMenuTool14.SharedPropsInternal.Caption = "Standard Decimal";
            PopupMenuTool14.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ButtonTool34, ButtonTool35, ButtonTool36 });
            ButtonTool37.SharedPropsInternal.Caption = "0.00";
            ButtonTool38.SharedPropsInternal.Caption = "0.000";
            ButtonTool39.SharedPropsInternal.Caption = "0.0000";
            ButtonTool39.SharedPropsInternal.CustomizerCaption = "#.0000";
            ButtonTool39.SharedPropsInternal.Tag = "\"#.0000\"";
            PopupMenuTool15.SharedPropsInternal.Caption = "Column Alignment";
            ButtonTool40.InstanceProps.IsFirstInGroup = true;
            ButtonTool43.InstanceProps.IsFirstInGroup = true;
            ButtonTool46.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool15.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ButtonTool40, ButtonTool41, ButtonTool42, ButtonTool43, ButtonTool44, ButtonTool45, ButtonTool46 });
            ButtonTool47.SharedPropsInternal.Caption = "Align Left";
            ButtonTool48.SharedPropsInternal.Caption = "Align Right";
            ButtonTool49.SharedPropsInternal.Caption = "Align Top";
            ButtonTool50.SharedPropsInternal.Caption = "Align Middle";
            ButtonTool51.SharedPropsInternal.Caption = "Align Bottom";
            PopupMenuTool16.SharedPropsInternal.Caption = "Display Style";
            PopupMenuTool16.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ButtonTool52, ButtonTool53, ButtonTool54, ButtonTool55 });
            ButtonTool56.SharedPropsInternal.Caption = "Checkbox";
            ButtonTool57.SharedPropsInternal.Caption = "Image";
            Appearance268.Image = global::mirevik.My.Resources.Resources.ModFormula;
            ButtonTool58.SharedPropsInternal.AppearancesSmall.Appearance = Appearance268;
            ButtonTool58.SharedPropsInternal.Caption = "Modify Formula";
            Appearance136.Image = global::mirevik.My.Resources.Resources.bluerefresh;
            ButtonTool59.SharedPropsInternal.AppearancesSmall.Appearance = Appearance136;
            ButtonTool59.SharedPropsInternal.Caption = "Refresh Grid (Do Not Reload Grid Layout)";
            ButtonTool59.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            ButtonTool59.SharedPropsInternal.ToolTipText = "Reload Data (Keep Current Layout)";
            PopupMenuTool17.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            PopupMenuTool17.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            PopupMenuTool17.Settings.LabelDisplayStyle = Infragistics.Win.UltraWinToolbars.LabelMenuDisplayStyle.LabelOnly;
            PopupMenuTool17.Settings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Fancy;
            PopupMenuTool17.Settings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            PopupMenuTool17.SharedPropsInternal.AllowMultipleInstances = false;
            PopupMenuTool17.SharedPropsInternal.Caption = "Print, Export, Copy";
            PopupMenuTool17.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ButtonTool60, ButtonTool61, StateButtonTool19, ButtonTool62 });
            PopupMenuTool18.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            PopupMenuTool18.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool18.Settings.LabelDisplayStyle = Infragistics.Win.UltraWinToolbars.LabelMenuDisplayStyle.LabelOnly;
            PopupMenuTool18.Settings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Fancy;
            PopupMenuTool18.SharedPropsInternal.Caption = "Grid Functions";
            PopupMenuTool18.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            PopupControlContainerTool5.InstanceProps.IsFirstInGroup = true;
            PopupControlContainerTool6.InstanceProps.IsFirstInGroup = true;
            ButtonTool63.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool19.InstanceProps.IsFirstInGroup = true;
            StateButtonTool21.Checked = true;
            StateButtonTool21.InstanceProps.IsFirstInGroup = true;
            StateButtonTool21.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            StateButtonTool21.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
            StateButtonTool22.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            StateButtonTool22.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
            StateButtonTool23.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            StateButtonTool23.ToolbarDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonToolbarDisplayStyle.Glyph;
            PopupMenuTool22.InstanceProps.IsFirstInGroup = true;
            StateButtonTool24.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool18.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { PopupControlContainerTool5, PopupControlContainerTool6, ButtonTool63, ButtonTool64, StateButtonTool20, PopupMenuTool19, PopupMenuTool20, PopupMenuTool21, StateButtonTool21, StateButtonTool22, StateButtonTool23, PopupMenuTool22, PopupMenuTool23, PopupMenuTool24, StateButtonTool24 });
            PopupMenuTool25.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            PopupMenuTool25.Settings.LabelDisplayStyle = Infragistics.Win.UltraWinToolbars.LabelMenuDisplayStyle.LabelOnly;
            PopupMenuTool25.Settings.PopupStyle = Infragistics.Win.UltraWinToolbars.PopupStyle.Fancy;
            PopupMenuTool25.SharedPropsInternal.AllowMultipleInstances = false;
            PopupMenuTool25.SharedPropsInternal.Caption = "Grid Column Options";
            TextBoxTool2.InstanceProps.Width = 237;
            StateButtonTool25.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            StateButtonTool26.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            ComboBoxTool4.InstanceProps.Width = 261;
            ButtonTool72.InstanceProps.IsFirstInGroup = true;
            ButtonTool74.InstanceProps.IsFirstInGroup = true;
            TextBoxTool3.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool25.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { TextBoxTool2, ButtonTool65, StateButtonTool25, ButtonTool66, PopupMenuTool26, ButtonTool67, StateButtonTool26, ComboBoxTool4, ButtonTool68, ButtonTool69, ButtonTool70, ButtonTool71, ButtonTool72, ButtonTool73, ButtonTool74, TextBoxTool3 });
            PopupMenuTool27.SharedPropsInternal.Caption = "PopupMenuTool2";
            ButtonTool75.SharedPropsInternal.Caption = "Force Allow Row Summaries";
            ButtonTool76.SharedPropsInternal.Caption = "Hide All Columns and Show the Field Chooser";
            Appearance218.Image = global::mirevik.My.Resources.Resources.DuplicateInstall;
            StateButtonTool27.SharedPropsInternal.AppearancesSmall.Appearance = Appearance218;
            StateButtonTool27.SharedPropsInternal.Caption = "Display as CardView";
            ButtonTool77.SharedPropsInternal.Caption = "Disable Summary on This Column";
            ButtonTool78.SharedPropsInternal.Caption = "Freeze This Column on the Right Side of Grid";
            ButtonTool79.SharedPropsInternal.Caption = "Text Format";
            PopupMenuTool28.SharedPropsInternal.Caption = "Selection Modes";
            ButtonTool80.SharedPropsInternal.Caption = "Select Single Cells (For Editing)";
            ButtonTool81.SharedPropsInternal.Caption = "Select Entire Row";
            PopupMenuTool29.SharedPropsInternal.Caption = "Column Functions";
            PopupMenuTool30.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool31.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool32.InstanceProps.IsFirstInGroup = true;
            StateButtonTool28.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            ButtonTool82.InstanceProps.IsFirstInGroup = true;
            StateButtonTool29.InstanceProps.IsFirstInGroup = true;
            StateButtonTool30.InstanceProps.IsFirstInGroup = true;
            StateButtonTool30.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            StateButtonTool31.InstanceProps.IsFirstInGroup = true;
            StateButtonTool31.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            StateButtonTool32.InstanceProps.IsFirstInGroup = true;
            StateButtonTool32.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            ButtonTool84.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool29.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { PopupControlContainerTool7, PopupMenuTool30, PopupMenuTool31, PopupMenuTool32, StateButtonTool28, ButtonTool82, ButtonTool83, StateButtonTool29, StateButtonTool30, StateButtonTool31, StateButtonTool32, ButtonTool84 });
            PopupMenuTool33.SharedPropsInternal.Caption = "Rows";
            PopupMenuTool34.SharedPropsInternal.Caption = "Summary Values";
            StateButtonTool33.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            ButtonTool87.InstanceProps.IsFirstInGroup = true;
            StateButtonTool37.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool34.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { StateButtonTool33, ButtonTool85, ButtonTool86, ButtonTool87, ButtonTool88, StateButtonTool34, StateButtonTool35, StateButtonTool36, StateButtonTool37, StateButtonTool38, StateButtonTool39 });
            PopupMenuTool35.SharedPropsInternal.Caption = "Set Scroll Tip Column";
            ComboBoxTool5.InstanceProps.Width = 230;
            PopupMenuTool35.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ComboBoxTool5 });
            PopupMenuTool36.SharedPropsInternal.Caption = "Preview Column Settings";
            ComboBoxTool6.InstanceProps.Width = 197;
            TextBoxTool4.InstanceProps.IsFirstInGroup = true;
            TextBoxTool4.InstanceProps.Width = 172;
            ButtonTool89.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool36.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ComboBoxTool6, TextBoxTool4, ButtonTool89 });
            ButtonTool90.SharedPropsInternal.Caption = "Show/Hide Grand Summary Area";
            PopupMenuTool37.SharedPropsInternal.Caption = "Columns";
            ButtonTool91.SharedPropsInternal.Caption = "Size All Rows At Once";
            ButtonTool92.SharedPropsInternal.Caption = "Size Rows Individually";
            Appearance522.Image = global::mirevik.My.Resources.Resources.sort__minus;
            ButtonTool93.SharedPropsInternal.AppearancesSmall.Appearance = Appearance522;
            ButtonTool93.SharedPropsInternal.Caption = "Remove Column From Sort";
            ButtonTool94.SharedPropsInternal.Caption = "Start New Sort";
            ButtonTool95.SharedPropsInternal.Caption = "Freeze This Column On Left Side of Grid";
            StateButtonTool40.SharedPropsInternal.Caption = "Allow Column Swapping";
            ButtonTool96.SharedPropsInternal.Caption = "Select Multiple Rows w/ Drag";
            TextBoxTool5.Locked = true;
            TextBoxTool5.SharedPropsInternal.Caption = "DB Field Name: ";
            TextBoxTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ButtonTool97.SharedPropsInternal.Caption = "Show/Hide Summary Area Caption";
            ButtonTool98.SharedPropsInternal.Caption = "Allow Multi-Line Cells In Column";
            PopupMenuTool38.SharedPropsInternal.Caption = "Change Data Type";
            PopupMenuTool38.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ButtonTool99 });
            ButtonTool100.SharedPropsInternal.Caption = "Decimal";
            ButtonTool101.SharedPropsInternal.Caption = "Align Center";
            TextBoxTool6.SharedPropsInternal.Caption = "Maximum Preview Lines";
            TextBoxTool7.SharedPropsInternal.Caption = "Max Lines";
            TextBoxTool7.Text = "5";
            PopupMenuTool39.SharedPropsInternal.Caption = "Row Functions";
            TextBoxTool8.InstanceProps.IsFirstInGroup = true;
            TextBoxTool8.InstanceProps.Width = 173;
            ButtonTool102.InstanceProps.IsFirstInGroup = true;
            ButtonTool106.InstanceProps.IsFirstInGroup = true;
            ButtonTool109.InstanceProps.IsFirstInGroup = true;
            StateButtonTool42.InstanceProps.IsFirstInGroup = true;
            StateButtonTool42.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            PopupMenuTool39.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { TextBoxTool8, ButtonTool102, ButtonTool103, ButtonTool104, ButtonTool105, StateButtonTool41, ButtonTool106, ButtonTool107, ButtonTool108, ButtonTool109, StateButtonTool42 });
            TextBoxTool9.SharedPropsInternal.Caption = "Inter-Band Spacing";
            PopupMenuTool40.SharedPropsInternal.Caption = "Set Grid Font Style and Size";
            ComboBoxTool7.InstanceProps.Width = 112;
            PopupMenuTool40.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { FontListTool1, ComboBoxTool7 });
            FontListTool2.SharedPropsInternal.Caption = "Font";
            ComboBoxTool8.SharedPropsInternal.Caption = "Size";
            ComboBoxTool8.ValueList = ValueList4;
            ButtonTool110.SharedPropsInternal.Caption = "Size Rows Based On Content";
            ButtonTool111.SharedPropsInternal.Caption = "Show Special Row Separators";
            ButtonTool112.SharedPropsInternal.Caption = "Show the Field Chooser";
            ButtonTool113.SharedPropsInternal.Caption = "Toggle Auto Size";
            Appearance156.Image = global::mirevik.My.Resources.Resources.sort__minus;
            ButtonTool114.SharedPropsInternal.AppearancesSmall.Appearance = Appearance156;
            ButtonTool114.SharedPropsInternal.Caption = "Remove From Sort";
            Appearance157.Image = global::mirevik.My.Resources.Resources.sort__plus;
            ButtonTool115.SharedPropsInternal.AppearancesSmall.Appearance = Appearance157;
            ButtonTool115.SharedPropsInternal.Caption = "Add To Sort";
            StateButtonTool43.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            StateButtonTool43.SharedPropsInternal.Caption = "Multi-Column Sorting";
            StateButtonTool44.SharedPropsInternal.Caption = "Always Show The Grid Toolbar for This Grid";
            ButtonTool116.SharedPropsInternal.Caption = "Save Grid Layout To File";
            ButtonTool117.SharedPropsInternal.Caption = "Load a Grid Layout File";
            Appearance262.Image = global::mirevik.My.Resources.Resources.table_select_all;
            ButtonTool118.SharedPropsInternal.AppearancesSmall.Appearance = Appearance262;
            ButtonTool118.SharedPropsInternal.Caption = "Select All Rows";
            ButtonTool118.SharedPropsInternal.ToolTipText = "Select All Rows";
            Appearance194.Image = global::mirevik.My.Resources.Resources.pencil_small;
            ButtonTool119.SharedPropsInternal.AppearancesSmall.Appearance = Appearance194;
            ButtonTool119.SharedPropsInternal.Caption = "Configure Editable Fields";
            ButtonTool119.SharedPropsInternal.ToolTipText = "Configure Editable Fields";
            PopupControlContainerTool8.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            PopupControlContainerTool8.SharedPropsInternal.Caption = "Set Export Rights";
            ButtonTool120.SharedPropsInternal.Caption = "Currency (3 Decimals)";
            ButtonTool121.SharedPropsInternal.Caption = "Integer";
            PopupMenuTool41.SharedPropsInternal.Caption = "Merge Cells";
            StateButtonTool45.Checked = true;
            PopupMenuTool41.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { StateButtonTool45, StateButtonTool46, StateButtonTool47 });
            StateButtonTool48.Checked = true;
            StateButtonTool48.OptionSetKey = "MergeLikeCells";
            StateButtonTool48.SharedPropsInternal.Caption = "Never";
            StateButtonTool49.OptionSetKey = "MergeLikeCells";
            StateButtonTool49.SharedPropsInternal.Caption = "Aways";
            StateButtonTool50.OptionSetKey = "MergeLikeCells";
            StateButtonTool50.SharedPropsInternal.Caption = "Only When Sorted";
            ButtonTool122.SharedPropsInternal.Caption = "Summaries Based on Data Type";
            ButtonTool123.SharedPropsInternal.Caption = "Single Summary Per Column";
            StateButtonTool51.SharedPropsInternal.Caption = "Show Summary At Bottom of Grid";
            StateButtonTool52.SharedPropsInternal.Caption = "Show Summary At Top of Grid";
            StateButtonTool53.SharedPropsInternal.Caption = "Show Summary In Group By Row Footers";
            StateButtonTool54.SharedPropsInternal.Caption = "Summary Cells In Group By Rows";
            StateButtonTool55.SharedPropsInternal.Caption = "Summary Cells Below Desription";
            StateButtonTool56.SharedPropsInternal.Caption = "Text Summary In Group By Rows";
            StateButtonTool57.SharedPropsInternal.Caption = "Show / Hide Grid Caption";
            ButtonTool124.SharedPropsInternal.Caption = "Advanced Properties Grid";
            ButtonTool125.SharedPropsInternal.Caption = "Collapse All Rows";
            ButtonTool126.SharedPropsInternal.Caption = "Save My Grid Toolbar Layout";
            ButtonTool127.SharedPropsInternal.Caption = "Clear My Grid Toolbar Layout";
            PopupMenuTool42.SharedPropsInternal.Caption = "Load / Save - Grid or Toolbar Layouts";
            ButtonTool130.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool42.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ButtonTool128, ButtonTool129, ButtonTool130, ButtonTool131 });
            PopupMenuTool43.SharedPropsInternal.Caption = "Grid Level Options";
            PopupMenuTool44.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool45.InstanceProps.IsFirstInGroup = true;
            TextBoxTool10.InstanceProps.Width = 153;
            ButtonTool133.InstanceProps.IsFirstInGroup = true;
            ButtonTool134.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool43.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { PopupMenuTool44, PopupMenuTool45, TextBoxTool10, StateButtonTool58, StateButtonTool59, ButtonTool132, ButtonTool133, ButtonTool134 });
            Appearance130.Image = global::mirevik.My.Resources.Resources.ExpandAll;
            StateButtonTool60.SharedPropsInternal.AppearancesSmall.Appearance = Appearance130;
            StateButtonTool60.SharedPropsInternal.Caption = "Expand / Collapse Rows";
            StateButtonTool60.SharedPropsInternal.ToolTipText = "Expand / Collapse Rows";
            PopupMenuTool46.SharedPropsInternal.Caption = "Row Layout Settings";
            PopupMenuTool46.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { PopupMenuTool47, PopupMenuTool48, PopupMenuTool49, PopupMenuTool50, PopupMenuTool51, PopupMenuTool52, PopupMenuTool53, PopupMenuTool54 });
            StateButtonTool61.OptionSetKey = "RowLayoutType";
            StateButtonTool61.SharedPropsInternal.Caption = "Column Layout";
            PopupMenuTool55.SharedPropsInternal.Caption = "Column Label Position";
            PopupMenuTool55.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { StateButtonTool62, StateButtonTool63, StateButtonTool64, StateButtonTool65 });
            StateButtonTool66.OptionSetKey = "LabelPosition";
            StateButtonTool66.SharedPropsInternal.Caption = "Top";
            StateButtonTool67.OptionSetKey = "LabelPosition";
            StateButtonTool67.SharedPropsInternal.Caption = "Bottom";
            StateButtonTool68.OptionSetKey = "LabelPosition";
            StateButtonTool68.SharedPropsInternal.Caption = "Left";
            StateButtonTool69.OptionSetKey = "LabelPosition";
            StateButtonTool69.SharedPropsInternal.Caption = "Right";
            PopupMenuTool56.SharedPropsInternal.Caption = "Cell Sizing";
            PopupMenuTool56.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { StateButtonTool70, StateButtonTool71, StateButtonTool72, StateButtonTool73 });
            PopupMenuTool57.SharedPropsInternal.Caption = "Label Sizing";
            PopupMenuTool57.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { StateButtonTool74, StateButtonTool75, StateButtonTool76, StateButtonTool77 });
            StateButtonTool78.OptionSetKey = "Cell Sizing";
            StateButtonTool78.SharedPropsInternal.Caption = "Both Horizontal and Vertical";
            PopupMenuTool58.SharedPropsInternal.Caption = "Row Layout Style";
            PopupMenuTool58.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { StateButtonTool79, StateButtonTool80, StateButtonTool81 });
            StateButtonTool82.OptionSetKey = "RowLayoutType";
            StateButtonTool82.SharedPropsInternal.Caption = "Group Layout";
            StateButtonTool83.OptionSetKey = "RowLayoutType";
            StateButtonTool83.SharedPropsInternal.Caption = "Turn Row Layout Off";
            PopupMenuTool59.SharedPropsInternal.Caption = "Label Span Sizing";
            PopupMenuTool59.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { StateButtonTool84, StateButtonTool85, StateButtonTool86, StateButtonTool87 });
            PopupMenuTool60.SharedPropsInternal.Caption = "Cell Span Sizing";
            PopupMenuTool60.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { StateButtonTool88, StateButtonTool89, StateButtonTool90, StateButtonTool91 });
            StateButtonTool92.OptionSetKey = "Cell Sizing";
            StateButtonTool92.SharedPropsInternal.Caption = "Horizontal";
            StateButtonTool93.OptionSetKey = "Cell Sizing";
            StateButtonTool93.SharedPropsInternal.Caption = "Vertical";
            StateButtonTool94.OptionSetKey = "Cell Sizing";
            StateButtonTool94.SharedPropsInternal.Caption = "None";
            StateButtonTool95.OptionSetKey = "CellSpan";
            StateButtonTool95.SharedPropsInternal.Caption = "Both X and Y Spans";
            StateButtonTool96.OptionSetKey = "CellSpan";
            StateButtonTool96.SharedPropsInternal.Caption = "X Span";
            StateButtonTool97.OptionSetKey = "CellSpan";
            StateButtonTool97.SharedPropsInternal.Caption = "Y Span";
            StateButtonTool98.OptionSetKey = "CellSpan";
            StateButtonTool98.SharedPropsInternal.Caption = "None";
            Appearance305.Image = global::mirevik.My.Resources.Resources.recent;
            ButtonTool135.SharedPropsInternal.AppearancesSmall.Appearance = Appearance305;
            ButtonTool135.SharedPropsInternal.Caption = "Refresh Grid (Reload Grid Layout)";
            ButtonTool135.SharedPropsInternal.ToolTipText = "Reload Data (Reload Grid Layout)";
            StateButtonTool99.OptionSetKey = "ColLabelSizing";
            StateButtonTool99.SharedPropsInternal.Caption = "Both Horizontal and Vertical";
            StateButtonTool100.OptionSetKey = "ColLabelSizing";
            StateButtonTool100.SharedPropsInternal.Caption = "Horizontal";
            StateButtonTool101.OptionSetKey = "ColLabelSizing";
            StateButtonTool101.SharedPropsInternal.Caption = "Vertical";
            StateButtonTool102.OptionSetKey = "ColLabelSizing";
            StateButtonTool102.SharedPropsInternal.Caption = "None";
            StateButtonTool103.OptionSetKey = "LabelSpan";
            StateButtonTool103.SharedPropsInternal.Caption = "Both X and Y Spans";
            StateButtonTool104.OptionSetKey = "LabelSpan";
            StateButtonTool104.SharedPropsInternal.Caption = "X Span";
            StateButtonTool105.OptionSetKey = "LabelSpan";
            StateButtonTool105.SharedPropsInternal.Caption = "Y Span";
            StateButtonTool106.OptionSetKey = "LabelSpan";
            StateButtonTool106.SharedPropsInternal.Caption = "None";
            PopupMenuTool61.SharedPropsInternal.Caption = "Column Moving";
            PopupMenuTool61.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { StateButtonTool107, StateButtonTool108, StateButtonTool109, StateButtonTool110 });
            StateButtonTool111.OptionSetKey = "ColMoving";
            StateButtonTool111.SharedPropsInternal.Caption = "Both X and Y Origins";
            StateButtonTool112.OptionSetKey = "ColMoving";
            StateButtonTool112.SharedPropsInternal.Caption = "X Origin";
            StateButtonTool113.OptionSetKey = "ColMoving";
            StateButtonTool113.SharedPropsInternal.Caption = "Y Origin";
            StateButtonTool114.OptionSetKey = "ColMoving";
            StateButtonTool114.SharedPropsInternal.Caption = "None";
            PopupMenuTool62.SharedPropsInternal.Caption = "Column Label Style";
            PopupMenuTool62.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { StateButtonTool115, StateButtonTool116 });
            StateButtonTool117.OptionSetKey = "RLHeaderStyle";
            StateButtonTool117.SharedPropsInternal.Caption = "Separate From Data";
            StateButtonTool118.OptionSetKey = "RLHeaderStyle";
            StateButtonTool118.SharedPropsInternal.Caption = "Keep With Data";
            Appearance31.Image = global::mirevik.My.Resources.Resources.BOMImport1;
            StateButtonTool119.SharedPropsInternal.AppearancesSmall.Appearance = Appearance31;
            StateButtonTool119.SharedPropsInternal.Caption = "Reload Grid Layout Next Refresh";
            ButtonTool136.SharedPropsInternal.Caption = "Align All Data To Top of Cell";
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ButtonTool7, StateButtonTool7, StateButtonTool8, StateButtonTool9, StateButtonTool10, ButtonTool8, ButtonTool9, StateButtonTool11, StateButtonTool12, StateButtonTool13, ButtonTool10, ControlContainerTool2, PopupControlContainerTool2, MaskedEditTool2, PopupMenuTool2, PopupMenuTool3, LabelTool3, LabelTool4, StateButtonTool15, StateButtonTool16, StateButtonTool17, PopupControlContainerTool3, ComboBoxTool1, PopupControlContainerTool4, ComboBoxTool2, TextBoxTool1, ComboBoxTool3, StateButtonTool18, ButtonTool14, ButtonTool15, ButtonTool16, ButtonTool17, PopupMenuTool4, PopupMenuTool6, PopupMenuTool11, PopupMenuTool13, ButtonTool27, ButtonTool28, ButtonTool29, ButtonTool30, ButtonTool31, ButtonTool32, ButtonTool33, PopupMenuTool14, ButtonTool37, ButtonTool38, ButtonTool39, PopupMenuTool15, ButtonTool47, ButtonTool48, ButtonTool49, ButtonTool50, ButtonTool51, PopupMenuTool16, ButtonTool56, ButtonTool57, ButtonTool58, ButtonTool59, PopupMenuTool17, PopupMenuTool18, PopupMenuTool25, PopupMenuTool27, ButtonTool75, ButtonTool76, StateButtonTool27, ButtonTool77, ButtonTool78, ButtonTool79, PopupMenuTool28, ButtonTool80, ButtonTool81, PopupMenuTool29, PopupMenuTool33, PopupMenuTool34, PopupMenuTool35, PopupMenuTool36, ButtonTool90, PopupMenuTool37, ButtonTool91, ButtonTool92, ButtonTool93, ButtonTool94, ButtonTool95, StateButtonTool40, ButtonTool96, TextBoxTool5, ButtonTool97, ButtonTool98, PopupMenuTool38, ButtonTool100, ButtonTool101, TextBoxTool6, TextBoxTool7, PopupMenuTool39, TextBoxTool9, PopupMenuTool40, FontListTool2, ComboBoxTool8, ButtonTool110, ButtonTool111, ButtonTool112, ButtonTool113, ButtonTool114, ButtonTool115, StateButtonTool43, StateButtonTool44, ButtonTool116, ButtonTool117, ButtonTool118, ButtonTool119, PopupControlContainerTool8, ButtonTool120, ButtonTool121, PopupMenuTool41, StateButtonTool48, StateButtonTool49, StateButtonTool50, ButtonTool122, ButtonTool123, StateButtonTool51, StateButtonTool52, StateButtonTool53, StateButtonTool54, StateButtonTool55, StateButtonTool56, StateButtonTool57, ButtonTool124, ButtonTool125, ButtonTool126, ButtonTool127, PopupMenuTool42, PopupMenuTool43, StateButtonTool60, PopupMenuTool46, StateButtonTool61, PopupMenuTool55, StateButtonTool66, StateButtonTool67, StateButtonTool68, StateButtonTool69, PopupMenuTool56, PopupMenuTool57, StateButtonTool78, PopupMenuTool58, StateButtonTool82, StateButtonTool83, PopupMenuTool59, PopupMenuTool60, StateButtonTool92, StateButtonTool93, StateButtonTool94, StateButtonTool95, StateButtonTool96, StateButtonTool97, StateButtonTool98, ButtonTool135, StateButtonTool99, StateButtonTool100, StateButtonTool101, StateButtonTool102, StateButtonTool103, StateButtonTool104, StateButtonTool105, StateButtonTool106, PopupMenuTool61, StateButtonTool111, StateButtonTool112, StateButtonTool113, StateButtonTool114, PopupMenuTool62, StateButtonTool117, StateButtonTool118, StateButtonTool119, ButtonTool136 });
            this.UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this.UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
            this.UltraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.UltraToolbarsManager1_BeforeToolDropdown);
            this.UltraToolbarsManager1.AfterToolCloseup += new Infragistics.Win.UltraWinToolbars.ToolDropdownEventHandler(this.UltraToolbarsManager1_AfterToolCloseup);
            // 
            // _GridTemplate_Toolbars_Dock_Area_Top
            // 
            this._GridTemplate_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GridTemplate_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this._GridTemplate_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._GridTemplate_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(70)))), ((int)(((byte)(68)))));
            this._GridTemplate_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._GridTemplate_Toolbars_Dock_Area_Top.Name = "_GridTemplate_Toolbars_Dock_Area_Top";
            this._GridTemplate_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1106, 34);
            this._GridTemplate_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _GridTemplate_Toolbars_Dock_Area_Bottom
            // 
            this._GridTemplate_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GridTemplate_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this._GridTemplate_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._GridTemplate_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(70)))), ((int)(((byte)(68)))));
            this._GridTemplate_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 493);
            this._GridTemplate_Toolbars_Dock_Area_Bottom.Name = "_GridTemplate_Toolbars_Dock_Area_Bottom";
            this._GridTemplate_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1106, 0);
            this._GridTemplate_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _GridTemplate_Toolbars_Dock_Area_Left
            // 
            this._GridTemplate_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GridTemplate_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this._GridTemplate_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._GridTemplate_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(70)))), ((int)(((byte)(68)))));
            this._GridTemplate_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 34);
            this._GridTemplate_Toolbars_Dock_Area_Left.Name = "_GridTemplate_Toolbars_Dock_Area_Left";
            this._GridTemplate_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 459);
            this._GridTemplate_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _GridTemplate_Toolbars_Dock_Area_Right
            // 
            this._GridTemplate_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GridTemplate_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this._GridTemplate_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._GridTemplate_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(70)))), ((int)(((byte)(68)))));
            this._GridTemplate_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1106, 34);
            this._GridTemplate_Toolbars_Dock_Area_Right.Name = "_GridTemplate_Toolbars_Dock_Area_Right";
            this._GridTemplate_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 459);
            this._GridTemplate_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _UltraGridPrintDocument1
            // 
            this._UltraGridPrintDocument1.ColumnClipMode = Infragistics.Win.UltraWinGrid.ColumnClipMode.RepeatClippedColumns;
            this._UltraGridPrintDocument1.Grid = this.UltraGrid1;
            this._UltraGridPrintDocument1.PageBody.BorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsXPExplorerBar;
            this._UltraGridPrintDocument1.RowProperties = Infragistics.Win.UltraWinGrid.RowPropertyCategories.CalculatedBackColor | Infragistics.Win.UltraWinGrid.RowPropertyCategories.CalculatedForeColor | Infragistics.Win.UltraWinGrid.RowPropertyCategories.CalculatedFont | Infragistics.Win.UltraWinGrid.RowPropertyCategories.CalculatedBorderColor | Infragistics.Win.UltraWinGrid.RowPropertyCategories.CalculatedBorderSides | Infragistics.Win.UltraWinGrid.RowPropertyCategories.CalculatedHeight;
            // 
            // UltraGrid1
            // 
            this.UltraGrid1.AllowDrop = true;
            this.UltraGrid1.CalcManager = this.UltraCalcManager1;
            this.UltraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.UltraGrid1.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.Empty;
            this.UltraGrid1.DisplayLayout.DefaultSelectedForeColor = System.Drawing.Color.Empty;
            this.UltraGrid1.DisplayLayout.FilterDropDownButtonImage = (System.Drawing.Image)resources.GetObject("UltraGrid1.DisplayLayout.FilterDropDownButtonImage");
            this.UltraGrid1.DisplayLayout.FilterDropDownButtonImageActive = (System.Drawing.Image)resources.GetObject("UltraGrid1.DisplayLayout.FilterDropDownButtonImageActive");
            Appearance164.BackColor = System.Drawing.SystemColors.ActiveBorder;
            Appearance164.BackColor2 = System.Drawing.SystemColors.ControlDark;
            Appearance164.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            Appearance164.BorderColor = System.Drawing.SystemColors.Window;
            this.UltraGrid1.DisplayLayout.GroupByBox.Appearance = Appearance164;
            Appearance165.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UltraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = Appearance165;
            this.UltraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UltraGrid1.DisplayLayout.GroupByBox.Hidden = true;
            Appearance166.BackColor = System.Drawing.SystemColors.ControlLight;
            Appearance166.BackColor2 = System.Drawing.SystemColors.Control;
            Appearance166.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            Appearance166.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UltraGrid1.DisplayLayout.GroupByBox.PromptAppearance = Appearance166;
            this.UltraGrid1.DisplayLayout.InterBandSpacing = 7;
            this.UltraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.UltraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.UltraGrid1.DisplayLayout.Override.ActiveCellBorderThickness = 0;
            this.UltraGrid1.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.UltraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.UltraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.UltraGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.UltraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.UltraGrid1.DisplayLayout.Override.AutoEditMode = Infragistics.Win.DefaultableBoolean.False;
            this.UltraGrid1.DisplayLayout.Override.CellPadding = 0;
            this.UltraGrid1.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            this.UltraGrid1.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.UltraGrid1.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.UltraGrid1.DisplayLayout.Override.FilterUIProvider = UltraGridFilterUIProvider1;
            this.UltraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
            Appearance167.TextHAlignAsString = "Left";
            this.UltraGrid1.DisplayLayout.Override.HeaderAppearance = Appearance167;
            this.UltraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.UltraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.UltraGrid1.DisplayLayout.Override.MergedCellStyle = Infragistics.Win.UltraWinGrid.MergedCellStyle.OnlyWhenSorted;
            this.UltraGrid1.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.UltraGrid1.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.UltraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.UltraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Free;
            this.UltraGrid1.DisplayLayout.Override.RowSizingArea = Infragistics.Win.UltraWinGrid.RowSizingArea.RowSelectorsOnly;
            this.UltraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.UltraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.UltraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.UltraGrid1.DisplayLayout.Override.ShowCalculatingText = Infragistics.Win.DefaultableBoolean.False;
            this.UltraGrid1.DisplayLayout.Override.SpecialRowSeparator = Infragistics.Win.UltraWinGrid.SpecialRowSeparator.FilterRow | Infragistics.Win.UltraWinGrid.SpecialRowSeparator.SummaryRow;
            this.UltraGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.GroupByRowsFooter | Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.UltraGrid1.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.UltraGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.UltraGrid1.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.UltraGrid1.DisplayLayout.Override.TipStyleHeader = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.UltraGrid1.DisplayLayout.PriorityScrolling = true;
            this.UltraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UltraGrid1.DisplayLayout.UseFixedHeaders = true;
            this.UltraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.UltraGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UltraGrid1.Location = new System.Drawing.Point(0, 0);
            this.UltraGrid1.Name = "UltraGrid1";
            this.UltraGrid1.Size = new System.Drawing.Size(876, 459);
            this.UltraGrid1.TabIndex = 348;
            this.UltraGrid1.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.UltraGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.UltraGrid1.Visible = false;
            this.UltraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UltraGrid1_InitializeLayout);
            this.UltraGrid1.AfterEnterEditMode += new System.EventHandler(this.UltraGrid1_AfterEnterEditMode);
            this.UltraGrid1.AfterExitEditMode += new System.EventHandler(this.UltraGrid1_AfterExitEditMode);
            this.UltraGrid1.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.UltraGrid1_BeforeEnterEditMode);
            this.UltraGrid1.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.UltraGrid1_SelectionDrag);
            this.UltraGrid1.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.UltraGrid1_BeforeRowsDeleted);
            this.UltraGrid1.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.UltraGrid1_Error);
            this.UltraGrid1.SummaryValueChanged += new Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler(this.UltraGrid1_SummaryValueChanged);
            this.UltraGrid1.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.UltraGrid1_DoubleClickRow);
            this.UltraGrid1.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.UltraGrid1_MouseEnterElement);
            this.UltraGrid1.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.UltraGrid1_MouseLeaveElement);
            this.UltraGrid1.TextChanged += new System.EventHandler(this.UltraGrid1_TextChanged);
            this.UltraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraGrid1_KeyDown);
            this.UltraGrid1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UltraGrid1_MouseDown);
            this.UltraGrid1.MouseLeave += new System.EventHandler(this.UltraGrid1_MouseLeave);
            this.UltraGrid1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UltraGrid1_MouseUp);
            this.UltraGrid1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.UltraGrid1_PreviewKeyDown);
            // 
            // UltraCalcManager1
            // 
            this.UltraCalcManager1.ContainingControl = this;
            // 
            // UltraGridFilterUIProvider1
            // 
            this.UltraGridFilterUIProvider1.TreeSettings.DrawsFocusRect = Infragistics.Win.DefaultableBoolean.False;
            this.UltraGridFilterUIProvider1.TreeSettings.HideExpansionIndicators = Infragistics.Win.SupportDialogs.FilterUIProvider.HideExpansionIndicators.Multiselect;
            this.UltraGridFilterUIProvider1.TreeSettings.HideSelection = false;
            this.UltraGridFilterUIProvider1.ViewStyle = Infragistics.Win.SupportDialogs.FilterUIProvider.FilterUIProviderViewStyle.Outlook;
            // 
            // _UltraPrintPreviewDialog1
            // 
            this._UltraPrintPreviewDialog1.Document = this._UltraGridPrintDocument1;
            this._UltraPrintPreviewDialog1.Name = "_UltraPrintPreviewDialog1";
            this._UltraPrintPreviewDialog1.PreviewSettings.BorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsXPExplorerBar;
            this._UltraPrintPreviewDialog1.PreviewSettings.PageNumberDisplayStyle = Infragistics.Win.Printing.PageNumberDisplayStyle.CurrentNumberOfTotal;
            this._UltraPrintPreviewDialog1.PreviewSettings.ScrollMode = Infragistics.Win.UltraWinScrollBar.ScrollMode.Normal;
            this._UltraPrintPreviewDialog1.PreviewSettings.ScrollTipStyle = Infragistics.Win.UltraWinScrollBar.ScrollTipStyle.ShowPageNumbersOnly;
            this._UltraPrintPreviewDialog1.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.Normal;
            this._UltraPrintPreviewDialog1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.WindowsXPExplorerBar;
            this._UltraPrintPreviewDialog1.ThumbnailViewBoxDragMode = Infragistics.Win.Printing.ViewBoxDragMode.DragWithoutClick;
            this._UltraPrintPreviewDialog1.UseAntiAlias = true;
            // 
            // qryText
            // 
            this.qryText.AutoSize = false;
            this.qryText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qryText.Location = new System.Drawing.Point(4, 4);
            this.qryText.Multiline = true;
            this.qryText.Name = "qryText";
            this.qryText.ReadOnly = true;
            this.qryText.Size = new System.Drawing.Size(499, 297);
            this.qryText.TabIndex = 0;
            this.qryText.TextChanged += new System.EventHandler(this.qryText_TextChanged);
            // 
            // txtCaptionText
            // 
            this.txtCaptionText.Location = new System.Drawing.Point(21, 57);
            this.txtCaptionText.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtCaptionText.Name = "txtCaptionText";
            this.txtCaptionText.Size = new System.Drawing.Size(263, 29);
            this.txtCaptionText.TabIndex = 3;
            this.txtCaptionText.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.txtCaptionText.TextChanged += new System.EventHandler(this.txtCaptionText_TextChanged);
            // 
            // cboCaptionList
            // 
            this.cboCaptionList.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            Appearance265.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            this.cboCaptionList.ButtonAppearance = Appearance265;
            this.cboCaptionList.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboCaptionList.HideSelection = false;
            this.cboCaptionList.Location = new System.Drawing.Point(21, 18);
            this.cboCaptionList.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.cboCaptionList.Name = "cboCaptionList";
            this.cboCaptionList.NullText = "Choose Column";
            this.cboCaptionList.Size = new System.Drawing.Size(263, 29);
            this.cboCaptionList.TabIndex = 2;
            this.cboCaptionList.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.cboCaptionList.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cboCaptionList.ValueChanged += new System.EventHandler(this.cboCaptionList_ValueChanged);
            // 
            // cboLayouts
            // 
            Appearance117.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.cboLayouts.Appearance = Appearance117;
            this.cboLayouts.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cboLayouts.AutoSize = false;
            Appearance106.TextHAlignAsString = "Center";
            EditorButton1.Appearance = Appearance106;
            EditorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            EditorButton1.Key = "Default";
            EditorButton1.Text = "My Default";
            EditorButton1.Width = 75;
            Appearance107.TextHAlignAsString = "Center";
            EditorButton2.Appearance = Appearance107;
            EditorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            EditorButton2.Key = "Public";
            EditorButton2.Text = "Is Public";
            EditorButton2.Width = 60;
            Appearance118.Image = global::mirevik.My.Resources.Resources.Delete_16x16;
            Appearance118.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            Appearance118.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            Appearance118.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance118.ImageVAlign = Infragistics.Win.VAlign.Middle;
            EditorButton3.Appearance = Appearance118;
            EditorButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            EditorButton3.Key = "Delete";
            EditorButton3.Text = "";
            EditorButton3.Width = 24;
            Appearance126.Image = global::mirevik.My.Resources.Resources.DeleteMPlace;
            Appearance126.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            EditorButton4.Appearance = Appearance126;
            EditorButton4.Key = "btnDeleteMPlace";
            EditorButton4.Visible = false;
            Appearance135.Image = global::mirevik.My.Resources.Resources.mplaceDefault;
            Appearance135.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            Appearance135.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance135.ImageVAlign = Infragistics.Win.VAlign.Middle;
            EditorButton5.Appearance = Appearance135;
            EditorButton5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            EditorButton5.Key = "MarketDefault";
            EditorButton5.Visible = false;
            EditorButton5.Width = 24;
            Appearance137.Image = global::mirevik.My.Resources.Resources.companyLayout;
            Appearance137.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            Appearance137.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance137.ImageVAlign = Infragistics.Win.VAlign.Middle;
            EditorButton6.Appearance = Appearance137;
            EditorButton6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            EditorButton6.Key = "MyCompDefault";
            EditorButton6.Width = 24;
            Appearance145.Image = global::mirevik.My.Resources.Resources.SaveLayoutNewBolder;
            Appearance145.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            Appearance145.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            Appearance145.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance145.ImageVAlign = Infragistics.Win.VAlign.Middle;
            EditorButton7.Appearance = Appearance145;
            EditorButton7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            EditorButton7.Key = "Save";
            EditorButton7.Text = "";
            EditorButton7.Width = 24;
            Appearance153.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            Appearance153.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance153.ImageVAlign = Infragistics.Win.VAlign.Middle;
            EditorButton8.Appearance = Appearance153;
            EditorButton8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            EditorButton8.Key = "Load";
            EditorButton8.Text = "Load";
            EditorButton8.Width = 32;
            this.cboLayouts.ButtonsRight.Add(EditorButton1);
            this.cboLayouts.ButtonsRight.Add(EditorButton2);
            this.cboLayouts.ButtonsRight.Add(EditorButton3);
            this.cboLayouts.ButtonsRight.Add(EditorButton4);
            this.cboLayouts.ButtonsRight.Add(EditorButton5);
            this.cboLayouts.ButtonsRight.Add(EditorButton6);
            this.cboLayouts.ButtonsRight.Add(EditorButton7);
            this.cboLayouts.ButtonsRight.Add(EditorButton8);
            this.cboLayouts.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.SoftEdge;
            this.cboLayouts.HideSelection = false;
            this.cboLayouts.Location = new System.Drawing.Point(514, MinZoomPercent);
            this.cboLayouts.Margin = new System.Windows.Forms.Padding(0);
            this.cboLayouts.MaximumSize = new System.Drawing.Size(500, 22);
            this.cboLayouts.MinimumSize = new System.Drawing.Size(440, 22);
            this.cboLayouts.Name = "cboLayouts";
            this.cboLayouts.NullText = "Save or Load Grid Layouts";
            this.cboLayouts.Size = new System.Drawing.Size(500, 22);
            this.cboLayouts.TabIndex = 360;
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo UltraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Buttons from left to right are - Delete, Save Company Default, Save personal layout, and Load selected layout", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            UltraToolTipInfo1.ToolTipText = "Buttons from left to right are - Delete, Save Company Default, Save personal lay" +
    "out, and Load selected layout";
            this.UltraToolTipManager1.SetUltraToolTip(this.cboLayouts, UltraToolTipInfo1);
            this.cboLayouts.SelectionChanged += new System.EventHandler(this.cboLayouts_SelectionChanged);
            this.cboLayouts.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboLayouts_EditorButtonClick);
            this.cboLayouts.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.cboLayouts_MouseEnterElement);
            this.cboLayouts.TextChanged += new System.EventHandler(this.cboLayouts_TextChanged);
            this.cboLayouts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboLayouts_KeyDown);
            this.cboLayouts.MouseHover += new System.EventHandler(this.cboLayouts_MouseHover);
            // 
            // Panel3
            // 
            Panel3.Controls.Add(UltraButton2);
            Panel3.Controls.Add(UltraButton5);
            Panel3.Controls.Add(Panel1);
            Panel3.Controls.Add(this.UltraGrid1);
            Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel3.Location = new System.Drawing.Point(0, 0);
            Panel3.Name = "Panel3";
            Panel3.Size = new System.Drawing.Size(876, 459);
            Panel3.TabIndex = 361;
            // 
            // UltraButton2
            // 
            UltraButton2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            Appearance266.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            Appearance266.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            Appearance266.ImageBackground = (System.Drawing.Image)global::mirevik.My.Resources.Resources.gridToolbarToggle3;
            Appearance266.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            Appearance266.ImageBackgroundDisabled = (System.Drawing.Image)global::mirevik.My.Resources.Resources.statusgreen;
            Appearance266.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            Appearance266.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance266.ImageVAlign = Infragistics.Win.VAlign.Middle;
            UltraButton2.Appearance = Appearance266;
            UltraButton2.AutoSize = true;
            UltraButton2.ImageSize = new System.Drawing.Size(9, 9);
            UltraButton2.Location = new System.Drawing.Point(844, 430);
            UltraButton2.Margin = new System.Windows.Forms.Padding(0);
            UltraButton2.Name = "UltraButton2";
            UltraButton2.ShapeImage = global::mirevik.My.Resources.Resources.gridToolbarToggle3;
            UltraButton2.ShowFocusRect = false;
            UltraButton2.ShowOutline = false;
            UltraButton2.Size = new System.Drawing.Size(9, 9);
            UltraButton2.TabIndex = 372;
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo UltraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Hide / Unhide the grid functions and layout toolbar", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            UltraToolTipInfo2.ToolTipText = "Hide / Unhide the grid functions and layout toolbar";
            this.UltraToolTipManager1.SetUltraToolTip(UltraButton2, UltraToolTipInfo2);
            UltraButton2.UseAppStyling = false;
            UltraButton2.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            UltraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            UltraButton2.Visible = false;
            UltraButton2.Click += new System.EventHandler(this.UltraButton2_Click);
            // 
            // UltraButton5
            // 
            Appearance258.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            Appearance258.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            Appearance258.ImageBackground = (System.Drawing.Image)global::mirevik.My.Resources.Resources.gridjailbreak;
            Appearance258.ImageBackgroundAlpha = Infragistics.Win.Alpha.Opaque;
            Appearance258.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            Appearance258.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance258.ImageVAlign = Infragistics.Win.VAlign.Middle;
            UltraButton5.Appearance = Appearance258;
            UltraButton5.AutoSize = true;
            UltraButton5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            UltraButton5.ImageTransparentColor = System.Drawing.Color.White;
            UltraButton5.Location = new System.Drawing.Point(-1040, -459);
            UltraButton5.Margin = new System.Windows.Forms.Padding(0);
            UltraButton5.Name = "UltraButton5";
            UltraButton5.ShapeImage = global::mirevik.My.Resources.Resources.gridJailBreakWhite;
            UltraButton5.ShowFocusRect = false;
            UltraButton5.ShowOutline = false;
            UltraButton5.Size = new System.Drawing.Size(16, 16);
            UltraButton5.TabIndex = 371;
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo UltraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Move a copy of this grid to a floating window", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            UltraToolTipInfo3.ToolTipText = "Move a copy of this grid to a floating window";
            this.UltraToolTipManager1.SetUltraToolTip(UltraButton5, UltraToolTipInfo3);
            UltraButton5.UseAppStyling = false;
            UltraButton5.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            UltraButton5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            UltraButton5.Visible = false;
            UltraButton5.Click += new System.EventHandler(this.UltraButton5_Click);
            // 
            // Panel1
            // 
            Panel1.Controls.Add(UltraButton1);
            Panel1.Controls.Add(UltraButton3);
            Panel1.Controls.Add(this.txtCriteria);
            Panel1.Location = new System.Drawing.Point(442, 65);
            Panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(290, 71);
            Panel1.TabIndex = 366;
            // 
            // UltraButton1
            // 
            UltraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            UltraButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraButton1.Location = new System.Drawing.Point(41, 42);
            UltraButton1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.ShowFocusRect = false;
            UltraButton1.Size = new System.Drawing.Size(79, 20);
            UltraButton1.TabIndex = 4;
            UltraButton1.Text = "Find In Grid";
            UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            // 
            // UltraButton3
            // 
            UltraButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            UltraButton3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            UltraButton3.Location = new System.Drawing.Point(123, 42);
            UltraButton3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            UltraButton3.Name = "UltraButton3";
            UltraButton3.ShowFocusRect = false;
            UltraButton3.Size = new System.Drawing.Size(150, 20);
            UltraButton3.TabIndex = 5;
            UltraButton3.Text = "Freeze All Matching Rows";
            UltraButton3.Click += new System.EventHandler(this.UltraButton3_Click);
            // 
            // txtCriteria
            // 
            this.txtCriteria.AutoSize = false;
            this.txtCriteria.Location = new System.Drawing.Point(13, 11);
            this.txtCriteria.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtCriteria.Name = "txtCriteria";
            this.txtCriteria.NullText = "Enter Search Text";
            this.txtCriteria.Size = new System.Drawing.Size(264, 21);
            this.txtCriteria.TabIndex = 0;
            this.txtCriteria.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.txtCriteria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCriteria_KeyDown);
            // 
            // AccordionControl1
            // 
            this.AccordionControl1.AccessibleName = "";
            this.AccordionControl1.AllowItemSelection = true;
            this.AccordionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AccordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] { this.AccordionControlElement1 });
            this.AccordionControl1.Location = new System.Drawing.Point(0, 0);
            this.AccordionControl1.LookAndFeel.SkinName = "Office 2013";
            this.AccordionControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.AccordionControl1.Name = "AccordionControl1";
            this.AccordionControl1.OptionsMinimizing.NormalWidth = 250;
            this.AccordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Auto;
            this.AccordionControl1.ShowFilterControl = DevExpress.XtraBars.Navigation.ShowFilterControl.Never;
            this.AccordionControl1.Size = new System.Drawing.Size(215, 459);
            this.AccordionControl1.TabIndex = 373;
            // 
            // AccordionControlElement1
            // 
            this.AccordionControlElement1.Expanded = true;
            this.AccordionControlElement1.Name = "AccordionControlElement1";
            this.AccordionControlElement1.Text = "Grid Favorites";
            // 
            // pnlQueryText
            // 
            this.pnlQueryText.Controls.Add(this.qryText);
            this.pnlQueryText.Location = new System.Drawing.Point(-1200, 17);
            this.pnlQueryText.Name = "pnlQueryText";
            this.pnlQueryText.Padding = new System.Windows.Forms.Padding(4);
            this.pnlQueryText.Size = new System.Drawing.Size(507, 305);
            this.pnlQueryText.TabIndex = 358;
            // 
            // pnlColumnCaption
            // 
            this.pnlColumnCaption.Controls.Add(this.txtCaptionText);
            this.pnlColumnCaption.Controls.Add(this.cboCaptionList);
            this.pnlColumnCaption.Location = new System.Drawing.Point(249, 15);
            this.pnlColumnCaption.Name = "pnlColumnCaption";
            this.pnlColumnCaption.Size = new System.Drawing.Size(305, 99);
            this.pnlColumnCaption.TabIndex = 359;
            // 
            // UltraToolTipManager1
            // 
            this.UltraToolTipManager1.AutoPopDelay = 5500;
            this.UltraToolTipManager1.ContainingControl = this;
            this.UltraToolTipManager1.DisplayStyle = Infragistics.Win.ToolTipDisplayStyle.Office2007;
            this.UltraToolTipManager1.InitialDelay = 250;
            // 
            // hoverTimer
            // 
            this.hoverTimer.Interval = 2700;
            // 
            // SplitContainerControl1
            // 
            this.SplitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.SplitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainerControl1.Location = new System.Drawing.Point(0, 34);
            this.SplitContainerControl1.Name = "SplitContainerControl1";
            // 
            // SplitContainerControl1.Panel1
            // 
            this.SplitContainerControl1.Panel1.Controls.Add(this.AccordionControl1);
            this.SplitContainerControl1.Panel1.Text = "Panel1";
            // 
            // SplitContainerControl1.Panel2
            // 
            this.SplitContainerControl1.Panel2.Controls.Add(Panel3);
            this.SplitContainerControl1.Panel2.Controls.Add(this.pnlColumnCaption);
            this.SplitContainerControl1.Panel2.Text = "Panel2";
            this.SplitContainerControl1.Size = new System.Drawing.Size(1106, 459);
            this.SplitContainerControl1.SplitterPosition = 215;
            this.SplitContainerControl1.TabIndex = 373;
            // 
            // GridTemplate
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.SplitContainerControl1);
            this.Controls.Add(this.pnlQueryText);
            this.Controls.Add(this.cboLayouts);
            this.Controls.Add(this._GridTemplate_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._GridTemplate_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._GridTemplate_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._GridTemplate_Toolbars_Dock_Area_Top);
            this.Name = "GridTemplate";
            this.Size = new System.Drawing.Size(1106, 493);
            this.Load += new System.EventHandler(this.GridTemplate_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridTemplate_KeyDown);
            ((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraGrid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraCalcManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.qryText).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCaptionText).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboCaptionList).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboLayouts).EndInit();
            Panel3.ResumeLayout(false);
            Panel3.PerformLayout();
            Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.txtCriteria).EndInit();
            ((System.ComponentModel.ISupportInitialize)AccordionControl1).EndInit();
            pnlQueryText.ResumeLayout(false);
            pnlColumnCaption.ResumeLayout(false);
            pnlColumnCaption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1.Panel1).EndInit();
            SplitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1.Panel2).EndInit();
            SplitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1).EndInit();
            SplitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
