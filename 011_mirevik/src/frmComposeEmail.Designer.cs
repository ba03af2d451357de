using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.Utils;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Design;
using DevExpress.XtraRichEdit.Forms.Design;
using DevExpress.XtraRichEdit.UI;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Ribbon;

namespace mirevik
{
    [DesignerGenerated()]
    public class frmComposeEmail : XtraForm
    {
        private System.ComponentModel.IContainer components;

        public frmComposeEmail()
        {
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var tableStylesBarGallery1_Group1 = new GalleryItemGroup();
            RichEditControl1 = new RichEditControl();
            RichEditBarController1 = new RichEditBarController();
            BarManager1 = new BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ClipboardBar1 = new ClipboardBar();
            PasteItem1 = new PasteItem();
            CutItem1 = new CutItem();
            CopyItem1 = new CopyItem();
            PasteSpecialItem1 = new PasteSpecialItem();
            FontBar1 = new FontBar();
            ChangeFontNameItem1 = new ChangeFontNameItem();
            ChangeFontSizeItem1 = new ChangeFontSizeItem();
            FontSizeIncreaseItem1 = new FontSizeIncreaseItem();
            FontSizeDecreaseItem1 = new FontSizeDecreaseItem();
            ToggleFontBoldItem1 = new ToggleFontBoldItem();
            ToggleFontItalicItem1 = new ToggleFontItalicItem();
            ToggleFontUnderlineItem1 = new ToggleFontUnderlineItem();
            ToggleFontDoubleUnderlineItem1 = new ToggleFontDoubleUnderlineItem();
            ToggleFontStrikeoutItem1 = new ToggleFontStrikeoutItem();
            ToggleFontDoubleStrikeoutItem1 = new ToggleFontDoubleStrikeoutItem();
            ToggleFontSuperscriptItem1 = new ToggleFontSuperscriptItem();
            ToggleFontSubscriptItem1 = new ToggleFontSubscriptItem();
            ChangeFontColorItem1 = new ChangeFontColorItem();
            ChangeFontHighlightColorItem1 = new ChangeFontHighlightColorItem();
            ChangeTextCaseItem1 = new ChangeTextCaseItem();
            MakeTextUpperCaseItem1 = new MakeTextUpperCaseItem();
            MakeTextLowerCaseItem1 = new MakeTextLowerCaseItem();
            CapitalizeEachWordCaseItem1 = new CapitalizeEachWordCaseItem();
            ToggleTextCaseItem1 = new ToggleTextCaseItem();
            ClearFormattingItem1 = new ClearFormattingItem();
            ShowFontFormItem1 = new ShowFontFormItem();
            RepositoryItemFontEdit1 = new RepositoryItemFontEdit();
            RepositoryItemRichEditFontSizeEdit1 = new RepositoryItemRichEditFontSizeEdit();
            ParagraphBar1 = new ParagraphBar();
            ToggleBulletedListItem1 = new ToggleBulletedListItem();
            ToggleNumberingListItem1 = new ToggleNumberingListItem();
            ToggleMultiLevelListItem1 = new ToggleMultiLevelListItem();
            DecreaseIndentItem1 = new DecreaseIndentItem();
            IncreaseIndentItem1 = new IncreaseIndentItem();
            ToggleParagraphAlignmentLeftItem1 = new ToggleParagraphAlignmentLeftItem();
            ToggleParagraphAlignmentCenterItem1 = new ToggleParagraphAlignmentCenterItem();
            ToggleParagraphAlignmentRightItem1 = new ToggleParagraphAlignmentRightItem();
            ToggleParagraphAlignmentJustifyItem1 = new ToggleParagraphAlignmentJustifyItem();
            ToggleShowWhitespaceItem1 = new ToggleShowWhitespaceItem();
            ChangeParagraphLineSpacingItem1 = new ChangeParagraphLineSpacingItem();
            SetSingleParagraphSpacingItem1 = new SetSingleParagraphSpacingItem();
            SetSesquialteralParagraphSpacingItem1 = new SetSesquialteralParagraphSpacingItem();
            SetDoubleParagraphSpacingItem1 = new SetDoubleParagraphSpacingItem();
            ShowLineSpacingFormItem1 = new ShowLineSpacingFormItem();
            AddSpacingBeforeParagraphItem1 = new AddSpacingBeforeParagraphItem();
            RemoveSpacingBeforeParagraphItem1 = new RemoveSpacingBeforeParagraphItem();
            AddSpacingAfterParagraphItem1 = new AddSpacingAfterParagraphItem();
            RemoveSpacingAfterParagraphItem1 = new RemoveSpacingAfterParagraphItem();
            ChangeParagraphBackColorItem1 = new ChangeParagraphBackColorItem();
            ShowParagraphFormItem1 = new ShowParagraphFormItem();
            StylesBar1 = new StylesBar();
            ChangeStyleItem1 = new ChangeStyleItem();
            ShowEditStyleFormItem1 = new ShowEditStyleFormItem();
            RepositoryItemRichEditStyleEdit1 = new RepositoryItemRichEditStyleEdit();
            EditingBar1 = new EditingBar();
            FindItem1 = new FindItem();
            ReplaceItem1 = new ReplaceItem();
            InsertPageBreakItem21 = new InsertPageBreakItem2();
            IllustrationsBar1 = new IllustrationsBar();
            InsertPictureItem1 = new InsertPictureItem();
            InsertFloatingPictureItem1 = new InsertFloatingPictureItem();
            InsertTextBoxItem1 = new InsertTextBoxItem();
            InsertSymbolItem1 = new InsertSymbolItem();
            DocumentViewsBar1 = new DocumentViewsBar();
            SwitchToSimpleViewItem1 = new SwitchToSimpleViewItem();
            SwitchToDraftViewItem1 = new SwitchToDraftViewItem();
            SwitchToPrintLayoutViewItem1 = new SwitchToPrintLayoutViewItem();
            ZoomBar1 = new ZoomBar();
            ZoomOutItem1 = new ZoomOutItem();
            ZoomInItem1 = new ZoomInItem();
            TableStyleOptionsBar1 = new TableStyleOptionsBar();
            ToggleFirstRowItem1 = new ToggleFirstRowItem();
            ToggleLastRowItem1 = new ToggleLastRowItem();
            ToggleBandedRowsItem1 = new ToggleBandedRowsItem();
            ToggleFirstColumnItem1 = new ToggleFirstColumnItem();
            ToggleLastColumnItem1 = new ToggleLastColumnItem();
            ToggleBandedColumnsItem1 = new ToggleBandedColumnsItem();
            TableStylesBar1 = new TableStylesBar();
            GalleryChangeTableStyleItem1 = new GalleryChangeTableStyleItem();
            TableDrawBordersBar1 = new TableDrawBordersBar();
            ChangeTableBorderLineStyleItem1 = new ChangeTableBorderLineStyleItem();
            RepositoryItemBorderLineStyle1 = new RepositoryItemBorderLineStyle();
            ChangeTableBorderLineWeightItem1 = new ChangeTableBorderLineWeightItem();
            RepositoryItemBorderLineWeight1 = new RepositoryItemBorderLineWeight();
            ChangeTableBorderColorItem1 = new ChangeTableBorderColorItem();
            ChangeTableBordersItem1 = new ChangeTableBordersItem();
            ToggleTableCellsBottomBorderItem1 = new ToggleTableCellsBottomBorderItem();
            ToggleTableCellsTopBorderItem1 = new ToggleTableCellsTopBorderItem();
            ToggleTableCellsLeftBorderItem1 = new ToggleTableCellsLeftBorderItem();
            ToggleTableCellsRightBorderItem1 = new ToggleTableCellsRightBorderItem();
            ResetTableCellsAllBordersItem1 = new ResetTableCellsAllBordersItem();
            ToggleTableCellsAllBordersItem1 = new ToggleTableCellsAllBordersItem();
            ToggleTableCellsOutsideBorderItem1 = new ToggleTableCellsOutsideBorderItem();
            ToggleTableCellsInsideBorderItem1 = new ToggleTableCellsInsideBorderItem();
            ToggleTableCellsInsideHorizontalBorderItem1 = new ToggleTableCellsInsideHorizontalBorderItem();
            ToggleTableCellsInsideVerticalBorderItem1 = new ToggleTableCellsInsideVerticalBorderItem();
            ToggleShowTableGridLinesItem1 = new ToggleShowTableGridLinesItem();
            ChangeTableCellsShadingItem1 = new ChangeTableCellsShadingItem();
            ShowBorderShadingFormItem1 = new ShowBorderShadingFormItem();
            TableTableBar1 = new TableTableBar();
            SelectTableElementsItem1 = new SelectTableElementsItem();
            SelectTableCellItem1 = new SelectTableCellItem();
            SelectTableColumnItem1 = new SelectTableColumnItem();
            SelectTableRowItem1 = new SelectTableRowItem();
            SelectTableItem1 = new SelectTableItem();
            ShowTablePropertiesFormItem1 = new ShowTablePropertiesFormItem();
            TableRowsAndColumnsBar1 = new TableRowsAndColumnsBar();
            DeleteTableElementsItem1 = new DeleteTableElementsItem();
            ShowDeleteTableCellsFormItem1 = new ShowDeleteTableCellsFormItem();
            DeleteTableColumnsItem1 = new DeleteTableColumnsItem();
            DeleteTableRowsItem1 = new DeleteTableRowsItem();
            DeleteTableItem1 = new DeleteTableItem();
            InsertTableRowAboveItem1 = new InsertTableRowAboveItem();
            InsertTableRowBelowItem1 = new InsertTableRowBelowItem();
            InsertTableColumnToLeftItem1 = new InsertTableColumnToLeftItem();
            InsertTableColumnToRightItem1 = new InsertTableColumnToRightItem();
            ShowInsertTableCellsFormItem1 = new ShowInsertTableCellsFormItem();
            TableMergeBar1 = new TableMergeBar();
            MergeTableCellsItem1 = new MergeTableCellsItem();
            ShowSplitTableCellsForm1 = new ShowSplitTableCellsForm();
            SplitTableItem1 = new SplitTableItem();
            TableCellSizeBar1 = new TableCellSizeBar();
            ToggleTableAutoFitItem1 = new ToggleTableAutoFitItem();
            ToggleTableAutoFitContentsItem1 = new ToggleTableAutoFitContentsItem();
            ToggleTableAutoFitWindowItem1 = new ToggleTableAutoFitWindowItem();
            ToggleTableFixedColumnWidthItem1 = new ToggleTableFixedColumnWidthItem();
            TableAlignmentBar1 = new TableAlignmentBar();
            ToggleTableCellsTopLeftAlignmentItem1 = new ToggleTableCellsTopLeftAlignmentItem();
            ToggleTableCellsMiddleLeftAlignmentItem1 = new ToggleTableCellsMiddleLeftAlignmentItem();
            ToggleTableCellsBottomLeftAlignmentItem1 = new ToggleTableCellsBottomLeftAlignmentItem();
            ToggleTableCellsTopCenterAlignmentItem1 = new ToggleTableCellsTopCenterAlignmentItem();
            ToggleTableCellsMiddleCenterAlignmentItem1 = new ToggleTableCellsMiddleCenterAlignmentItem();
            ToggleTableCellsBottomCenterAlignmentItem1 = new ToggleTableCellsBottomCenterAlignmentItem();
            ToggleTableCellsTopRightAlignmentItem1 = new ToggleTableCellsTopRightAlignmentItem();
            ToggleTableCellsMiddleRightAlignmentItem1 = new ToggleTableCellsMiddleRightAlignmentItem();
            ToggleTableCellsBottomRightAlignmentItem1 = new ToggleTableCellsBottomRightAlignmentItem();
            ShowTableOptionsFormItem1 = new ShowTableOptionsFormItem();
            SplitContainerControl1 = new SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)RichEditBarController1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BarManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemFontEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemRichEditFontSizeEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemRichEditStyleEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemBorderLineStyle1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemBorderLineWeight1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1).BeginInit();
            SplitContainerControl1.SuspendLayout();
            SuspendLayout();
            // 
            // RichEditControl1
            // 
            RichEditControl1.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            RichEditControl1.Dock = DockStyle.Fill;
            RichEditControl1.Location = new Point(0, 0);
            RichEditControl1.MenuManager = BarManager1;
            RichEditControl1.Name = "RichEditControl1";
            RichEditControl1.Options.ClipboardFormats.AllowHtml = true;
            RichEditControl1.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            RichEditControl1.Options.DocumentSaveOptions.DefaultFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            RichEditControl1.Options.Printing.PrintPreviewFormKind = DevExpress.XtraRichEdit.PrintPreviewFormKind.Integrated;
            RichEditControl1.Size = new Size(545, 387);
            RichEditControl1.TabIndex = 2;
            RichEditControl1.Text = "RichEditControl1";
            // 
            // RichEditBarController1
            // 
            RichEditBarController1.BarItems.Add(PasteItem1);
            RichEditBarController1.BarItems.Add(CutItem1);
            RichEditBarController1.BarItems.Add(CopyItem1);
            RichEditBarController1.BarItems.Add(PasteSpecialItem1);
            RichEditBarController1.BarItems.Add(ChangeFontNameItem1);
            RichEditBarController1.BarItems.Add(ChangeFontSizeItem1);
            RichEditBarController1.BarItems.Add(FontSizeIncreaseItem1);
            RichEditBarController1.BarItems.Add(FontSizeDecreaseItem1);
            RichEditBarController1.BarItems.Add(ToggleFontBoldItem1);
            RichEditBarController1.BarItems.Add(ToggleFontItalicItem1);
            RichEditBarController1.BarItems.Add(ToggleFontUnderlineItem1);
            RichEditBarController1.BarItems.Add(ToggleFontDoubleUnderlineItem1);
            RichEditBarController1.BarItems.Add(ToggleFontStrikeoutItem1);
            RichEditBarController1.BarItems.Add(ToggleFontDoubleStrikeoutItem1);
            RichEditBarController1.BarItems.Add(ToggleFontSuperscriptItem1);
            RichEditBarController1.BarItems.Add(ToggleFontSubscriptItem1);
            RichEditBarController1.BarItems.Add(ChangeFontColorItem1);
            RichEditBarController1.BarItems.Add(ChangeFontHighlightColorItem1);
            RichEditBarController1.BarItems.Add(ChangeTextCaseItem1);
            RichEditBarController1.BarItems.Add(MakeTextUpperCaseItem1);
            RichEditBarController1.BarItems.Add(MakeTextLowerCaseItem1);
            RichEditBarController1.BarItems.Add(CapitalizeEachWordCaseItem1);
            RichEditBarController1.BarItems.Add(ToggleTextCaseItem1);
            RichEditBarController1.BarItems.Add(ClearFormattingItem1);
            RichEditBarController1.BarItems.Add(ShowFontFormItem1);
            RichEditBarController1.BarItems.Add(ToggleBulletedListItem1);
            RichEditBarController1.BarItems.Add(ToggleNumberingListItem1);
            RichEditBarController1.BarItems.Add(ToggleMultiLevelListItem1);
            RichEditBarController1.BarItems.Add(DecreaseIndentItem1);
            RichEditBarController1.BarItems.Add(IncreaseIndentItem1);
            RichEditBarController1.BarItems.Add(ToggleParagraphAlignmentLeftItem1);
            RichEditBarController1.BarItems.Add(ToggleParagraphAlignmentCenterItem1);
            RichEditBarController1.BarItems.Add(ToggleParagraphAlignmentRightItem1);
            RichEditBarController1.BarItems.Add(ToggleParagraphAlignmentJustifyItem1);
            RichEditBarController1.BarItems.Add(ToggleShowWhitespaceItem1);
            RichEditBarController1.BarItems.Add(ChangeParagraphLineSpacingItem1);
            RichEditBarController1.BarItems.Add(SetSingleParagraphSpacingItem1);
            RichEditBarController1.BarItems.Add(SetSesquialteralParagraphSpacingItem1);
            RichEditBarController1.BarItems.Add(SetDoubleParagraphSpacingItem1);
            RichEditBarController1.BarItems.Add(ShowLineSpacingFormItem1);
            RichEditBarController1.BarItems.Add(AddSpacingBeforeParagraphItem1);
            RichEditBarController1.BarItems.Add(RemoveSpacingBeforeParagraphItem1);
            RichEditBarController1.BarItems.Add(AddSpacingAfterParagraphItem1);
            RichEditBarController1.BarItems.Add(RemoveSpacingAfterParagraphItem1);
            RichEditBarController1.BarItems.Add(ChangeParagraphBackColorItem1);
            RichEditBarController1.BarItems.Add(ShowParagraphFormItem1);
            RichEditBarController1.BarItems.Add(ChangeStyleItem1);
            RichEditBarController1.BarItems.Add(ShowEditStyleFormItem1);
            RichEditBarController1.BarItems.Add(FindItem1);
            RichEditBarController1.BarItems.Add(ReplaceItem1);
            RichEditBarController1.BarItems.Add(InsertPageBreakItem21);
            RichEditBarController1.BarItems.Add(InsertPictureItem1);
            RichEditBarController1.BarItems.Add(InsertFloatingPictureItem1);
            RichEditBarController1.BarItems.Add(InsertTextBoxItem1);
            RichEditBarController1.BarItems.Add(InsertSymbolItem1);
            RichEditBarController1.BarItems.Add(SwitchToSimpleViewItem1);
            RichEditBarController1.BarItems.Add(SwitchToDraftViewItem1);
            RichEditBarController1.BarItems.Add(SwitchToPrintLayoutViewItem1);
            RichEditBarController1.BarItems.Add(ZoomOutItem1);
            RichEditBarController1.BarItems.Add(ZoomInItem1);
            RichEditBarController1.BarItems.Add(ToggleFirstRowItem1);
            RichEditBarController1.BarItems.Add(ToggleLastRowItem1);
            RichEditBarController1.BarItems.Add(ToggleBandedRowsItem1);
            RichEditBarController1.BarItems.Add(ToggleFirstColumnItem1);
            RichEditBarController1.BarItems.Add(ToggleLastColumnItem1);
            RichEditBarController1.BarItems.Add(ToggleBandedColumnsItem1);
            RichEditBarController1.BarItems.Add(GalleryChangeTableStyleItem1);
            RichEditBarController1.BarItems.Add(ChangeTableBorderLineStyleItem1);
            RichEditBarController1.BarItems.Add(ChangeTableBorderLineWeightItem1);
            RichEditBarController1.BarItems.Add(ChangeTableBorderColorItem1);
            RichEditBarController1.BarItems.Add(ChangeTableBordersItem1);
            RichEditBarController1.BarItems.Add(ToggleTableCellsBottomBorderItem1);
            RichEditBarController1.BarItems.Add(ToggleTableCellsTopBorderItem1);
            RichEditBarController1.BarItems.Add(ToggleTableCellsLeftBorderItem1);
            RichEditBarController1.BarItems.Add(ToggleTableCellsRightBorderItem1);
            RichEditBarController1.BarItems.Add(ResetTableCellsAllBordersItem1);
            RichEditBarController1.BarItems.Add(ToggleTableCellsAllBordersItem1);
            RichEditBarController1.BarItems.Add(ToggleTableCellsOutsideBorderItem1);
            RichEditBarController1.BarItems.Add(ToggleTableCellsInsideBorderItem1);
            RichEditBarController1.BarItems.Add(ToggleTableCellsInsideHorizontalBorderItem1);
            RichEditBarController1.BarItems.Add(ToggleTableCellsInsideVerticalBorderItem1);
            RichEditBarController1.BarItems.Add(ToggleShowTableGridLinesItem1);
            RichEditBarController1.BarItems.Add(ChangeTableCellsShadingItem1);
            RichEditBarController1.BarItems.Add(ShowBorderShadingFormItem1);
            RichEditBarController1.BarItems.Add(SelectTableElementsItem1);
            RichEditBarController1.BarItems.Add(SelectTableCellItem1);
            RichEditBarController1.BarItems.Add(SelectTableColumnItem1);
            RichEditBarController1.BarItems.Add(SelectTableRowItem1);
            RichEditBarController1.BarItems.Add(SelectTableItem1);
            RichEditBarController1.BarItems.Add(ShowTablePropertiesFormItem1);
            RichEditBarController1.BarItems.Add(DeleteTableElementsItem1);
            RichEditBarController1.BarItems.Add(ShowDeleteTableCellsFormItem1);
            RichEditBarController1.BarItems.Add(DeleteTableColumnsItem1);
            RichEditBarController1.BarItems.Add(DeleteTableRowsItem1);
            RichEditBarController1.BarItems.Add(DeleteTableItem1);
            RichEditBarController1.BarItems.Add(InsertTableRowAboveItem1);
            RichEditBarController1.BarItems.Add(InsertTableRowBelowItem1);
            RichEditBarController1.BarItems.Add(InsertTableColumnToLeftItem1);
            RichEditBarController1.BarItems.Add(InsertTableColumnToRightItem1);
            RichEditBarController1.BarItems.Add(ShowInsertTableCellsFormItem1);
            RichEditBarController1.BarItems.Add(MergeTableCellsItem1);
            RichEditBarController1.BarItems.Add(ShowSplitTableCellsForm1);
            RichEditBarController1.BarItems.Add(SplitTableItem1);
            RichEditBarController1.BarItems.Add(ToggleTableAutoFitItem1);
            RichEditBarController1.BarItems.Add(ToggleTableAutoFitContentsItem1);
            RichEditBarController1.BarItems.Add(ToggleTableAutoFitWindowItem1);
            RichEditBarController1.BarItems.Add(ToggleTableFixedColumnWidthItem1);
            RichEditBarController1.BarItems.Add(ToggleTableCellsTopLeftAlignmentItem1);
            RichEditBarController1.BarItems.Add(ToggleTableCellsMiddleLeftAlignmentItem1);
            RichEditBarController1.BarItems.Add(ToggleTableCellsBottomLeftAlignmentItem1);
            RichEditBarController1.BarItems.Add(ToggleTableCellsTopCenterAlignmentItem1);
            RichEditBarController1.BarItems.Add(ToggleTableCellsMiddleCenterAlignmentItem1);
            RichEditBarController1.BarItems.Add(ToggleTableCellsBottomCenterAlignmentItem1);
            RichEditBarController1.BarItems.Add(ToggleTableCellsTopRightAlignmentItem1);
            RichEditBarController1.BarItems.Add(ToggleTableCellsMiddleRightAlignmentItem1);
            RichEditBarController1.BarItems.Add(ToggleTableCellsBottomRightAlignmentItem1);
            RichEditBarController1.BarItems.Add(ShowTableOptionsFormItem1);
            RichEditBarController1.Control = RichEditControl1;
            // 
            // BarManager1
            // 
            BarManager1.Bars.AddRange(new Bar[] { ClipboardBar1, FontBar1, ParagraphBar1, StylesBar1, EditingBar1, IllustrationsBar1, DocumentViewsBar1, ZoomBar1, TableStyleOptionsBar1, TableStylesBar1, TableDrawBordersBar1, TableTableBar1, TableRowsAndColumnsBar1, TableMergeBar1, TableCellSizeBar1, TableAlignmentBar1 });
            BarManager1.DockControls.Add(barDockControlTop);
            BarManager1.DockControls.Add(barDockControlBottom);
            BarManager1.DockControls.Add(barDockControlLeft);
            BarManager1.DockControls.Add(barDockControlRight);
            BarManager1.Form = this;
            BarManager1.Items.AddRange(new BarItem[] { PasteItem1, CutItem1, CopyItem1, PasteSpecialItem1, ChangeFontNameItem1, ChangeFontSizeItem1, FontSizeIncreaseItem1, FontSizeDecreaseItem1, ToggleFontBoldItem1, ToggleFontItalicItem1, ToggleFontUnderlineItem1, ToggleFontDoubleUnderlineItem1, ToggleFontStrikeoutItem1, ToggleFontDoubleStrikeoutItem1, ToggleFontSuperscriptItem1, ToggleFontSubscriptItem1, ChangeFontColorItem1, ChangeFontHighlightColorItem1, ChangeTextCaseItem1, MakeTextUpperCaseItem1, MakeTextLowerCaseItem1, CapitalizeEachWordCaseItem1, ToggleTextCaseItem1, ClearFormattingItem1, ShowFontFormItem1, ToggleBulletedListItem1, ToggleNumberingListItem1, ToggleMultiLevelListItem1, DecreaseIndentItem1, IncreaseIndentItem1, ToggleParagraphAlignmentLeftItem1, ToggleParagraphAlignmentCenterItem1, ToggleParagraphAlignmentRightItem1, ToggleParagraphAlignmentJustifyItem1, ToggleShowWhitespaceItem1, ChangeParagraphLineSpacingItem1, SetSingleParagraphSpacingItem1, SetSesquialteralParagraphSpacingItem1, SetDoubleParagraphSpacingItem1, ShowLineSpacingFormItem1, AddSpacingBeforeParagraphItem1, RemoveSpacingBeforeParagraphItem1, AddSpacingAfterParagraphItem1, RemoveSpacingAfterParagraphItem1, ChangeParagraphBackColorItem1, ShowParagraphFormItem1, ChangeStyleItem1, ShowEditStyleFormItem1, FindItem1, ReplaceItem1, InsertPageBreakItem21, InsertPictureItem1, InsertFloatingPictureItem1, InsertTextBoxItem1, InsertSymbolItem1, SwitchToSimpleViewItem1, SwitchToDraftViewItem1, SwitchToPrintLayoutViewItem1, ZoomOutItem1, ZoomInItem1, ToggleFirstRowItem1, ToggleLastRowItem1, ToggleBandedRowsItem1, ToggleFirstColumnItem1, ToggleLastColumnItem1, ToggleBandedColumnsItem1, GalleryChangeTableStyleItem1, ChangeTableBorderLineStyleItem1, ChangeTableBorderLineWeightItem1, ChangeTableBorderColorItem1, ChangeTableBordersItem1, ToggleTableCellsBottomBorderItem1, ToggleTableCellsTopBorderItem1, ToggleTableCellsLeftBorderItem1, ToggleTableCellsRightBorderItem1, ResetTableCellsAllBordersItem1, ToggleTableCellsAllBordersItem1, ToggleTableCellsOutsideBorderItem1, ToggleTableCellsInsideBorderItem1, ToggleTableCellsInsideHorizontalBorderItem1, ToggleTableCellsInsideVerticalBorderItem1, ToggleShowTableGridLinesItem1, ChangeTableCellsShadingItem1, ShowBorderShadingFormItem1, SelectTableElementsItem1, SelectTableCellItem1, SelectTableColumnItem1, SelectTableRowItem1, SelectTableItem1, ShowTablePropertiesFormItem1, DeleteTableElementsItem1, ShowDeleteTableCellsFormItem1, DeleteTableColumnsItem1, DeleteTableRowsItem1, DeleteTableItem1, InsertTableRowAboveItem1, InsertTableRowBelowItem1, InsertTableColumnToLeftItem1, InsertTableColumnToRightItem1, ShowInsertTableCellsFormItem1, MergeTableCellsItem1, ShowSplitTableCellsForm1, SplitTableItem1, ToggleTableAutoFitItem1, ToggleTableAutoFitContentsItem1, ToggleTableAutoFitWindowItem1, ToggleTableFixedColumnWidthItem1, ToggleTableCellsTopLeftAlignmentItem1, ToggleTableCellsMiddleLeftAlignmentItem1, ToggleTableCellsBottomLeftAlignmentItem1, ToggleTableCellsTopCenterAlignmentItem1, ToggleTableCellsMiddleCenterAlignmentItem1, ToggleTableCellsBottomCenterAlignmentItem1, ToggleTableCellsTopRightAlignmentItem1, ToggleTableCellsMiddleRightAlignmentItem1, ToggleTableCellsBottomRightAlignmentItem1, ShowTableOptionsFormItem1 });
            BarManager1.MaxItemId = 126;
            BarManager1.RepositoryItems.AddRange(new RepositoryItem[] { RepositoryItemFontEdit1, RepositoryItemRichEditFontSizeEdit1, RepositoryItemRichEditStyleEdit1, RepositoryItemBorderLineStyle1, RepositoryItemBorderLineWeight1 });
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Size = new Size(792, 62);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 449);
            barDockControlBottom.Size = new Size(792, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 62);
            barDockControlLeft.Size = new Size(0, 387);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(792, 62);
            barDockControlRight.Size = new Size(0, 387);
            // 
            // ClipboardBar1
            // 
            ClipboardBar1.Control = RichEditControl1;
            ClipboardBar1.DockCol = 0;
            ClipboardBar1.DockRow = 0;
            ClipboardBar1.DockStyle = BarDockStyle.Top;
            ClipboardBar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(PasteItem1), new LinkPersistInfo(CutItem1), new LinkPersistInfo(CopyItem1), new LinkPersistInfo(PasteSpecialItem1) });
            PasteItem1.Id = 0;
            PasteItem1.Name = "PasteItem1";
            CutItem1.Id = 1;
            CutItem1.Name = "CutItem1";
            CopyItem1.Id = 2;
            CopyItem1.Name = "CopyItem1";
            PasteSpecialItem1.Id = 3;
            PasteSpecialItem1.Name = "PasteSpecialItem1";
            // 
            // FontBar1
            // 
            FontBar1.Control = RichEditControl1;
            FontBar1.DockCol = 1;
            FontBar1.DockRow = 0;
            FontBar1.DockStyle = BarDockStyle.Top;
            FontBar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(ChangeFontNameItem1), new LinkPersistInfo(ChangeFontSizeItem1), new LinkPersistInfo(FontSizeIncreaseItem1), new LinkPersistInfo(FontSizeDecreaseItem1), new LinkPersistInfo(ToggleFontBoldItem1), new LinkPersistInfo(ToggleFontItalicItem1), new LinkPersistInfo(ToggleFontUnderlineItem1), new LinkPersistInfo(ToggleFontDoubleUnderlineItem1), new LinkPersistInfo(ToggleFontStrikeoutItem1), new LinkPersistInfo(ToggleFontDoubleStrikeoutItem1), new LinkPersistInfo(ToggleFontSuperscriptItem1), new LinkPersistInfo(ToggleFontSubscriptItem1), new LinkPersistInfo(ChangeFontColorItem1), new LinkPersistInfo(ChangeFontHighlightColorItem1), new LinkPersistInfo(ChangeTextCaseItem1), new LinkPersistInfo(ClearFormattingItem1), new LinkPersistInfo(ShowFontFormItem1) });
            ChangeFontNameItem1.Edit = RepositoryItemFontEdit1;
            ChangeFontNameItem1.Id = 4;
            ChangeFontNameItem1.Name = "ChangeFontNameItem1";
            ChangeFontSizeItem1.Edit = RepositoryItemRichEditFontSizeEdit1;
            ChangeFontSizeItem1.Id = 5;
            ChangeFontSizeItem1.Name = "ChangeFontSizeItem1";
            FontSizeIncreaseItem1.Id = 6;
            FontSizeIncreaseItem1.Name = "FontSizeIncreaseItem1";
            FontSizeDecreaseItem1.Id = 7;
            FontSizeDecreaseItem1.Name = "FontSizeDecreaseItem1";
            ToggleFontBoldItem1.Id = 8;
            ToggleFontBoldItem1.Name = "ToggleFontBoldItem1";
            ToggleFontItalicItem1.Id = 9;
            ToggleFontItalicItem1.Name = "ToggleFontItalicItem1";
            ToggleFontUnderlineItem1.Id = 10;
            ToggleFontUnderlineItem1.Name = "ToggleFontUnderlineItem1";
            ToggleFontDoubleUnderlineItem1.Id = 11;
            ToggleFontDoubleUnderlineItem1.Name = "ToggleFontDoubleUnderlineItem1";
            ToggleFontStrikeoutItem1.Id = 12;
            ToggleFontStrikeoutItem1.Name = "ToggleFontStrikeoutItem1";
            ToggleFontDoubleStrikeoutItem1.Id = 13;
            ToggleFontDoubleStrikeoutItem1.Name = "ToggleFontDoubleStrikeoutItem1";
            ToggleFontSuperscriptItem1.Id = 14;
            ToggleFontSuperscriptItem1.Name = "ToggleFontSuperscriptItem1";
            ToggleFontSubscriptItem1.Id = 15;
            ToggleFontSubscriptItem1.Name = "ToggleFontSubscriptItem1";
            ChangeFontColorItem1.Id = 16;
            ChangeFontColorItem1.Name = "ChangeFontColorItem1";
            ChangeFontHighlightColorItem1.Id = 17;
            ChangeFontHighlightColorItem1.Name = "ChangeFontHighlightColorItem1";
            ChangeTextCaseItem1.Id = 18;
            ChangeTextCaseItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(MakeTextUpperCaseItem1), new LinkPersistInfo(MakeTextLowerCaseItem1), new LinkPersistInfo(CapitalizeEachWordCaseItem1), new LinkPersistInfo(ToggleTextCaseItem1) });
            ChangeTextCaseItem1.Name = "ChangeTextCaseItem1";
            MakeTextUpperCaseItem1.Id = 19;
            MakeTextUpperCaseItem1.Name = "MakeTextUpperCaseItem1";
            MakeTextLowerCaseItem1.Id = 20;
            MakeTextLowerCaseItem1.Name = "MakeTextLowerCaseItem1";
            CapitalizeEachWordCaseItem1.Id = 21;
            CapitalizeEachWordCaseItem1.Name = "CapitalizeEachWordCaseItem1";
            ToggleTextCaseItem1.Id = 22;
            ToggleTextCaseItem1.Name = "ToggleTextCaseItem1";
            ClearFormattingItem1.Id = 23;
            ClearFormattingItem1.Name = "ClearFormattingItem1";
            ShowFontFormItem1.Id = 24;
            ShowFontFormItem1.Name = "ShowFontFormItem1";
            RepositoryItemFontEdit1.AutoHeight = false;
            RepositoryItemFontEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            RepositoryItemFontEdit1.Name = "RepositoryItemFontEdit1";
            RepositoryItemRichEditFontSizeEdit1.AutoHeight = false;
            RepositoryItemRichEditFontSizeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            RepositoryItemRichEditFontSizeEdit1.Control = RichEditControl1;
            RepositoryItemRichEditFontSizeEdit1.Name = "RepositoryItemRichEditFontSizeEdit1";
            // 
            // ParagraphBar1
            // 
            ParagraphBar1.Control = RichEditControl1;
            ParagraphBar1.DockCol = 3;
            ParagraphBar1.DockRow = 0;
            ParagraphBar1.DockStyle = BarDockStyle.Top;
            ParagraphBar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(ToggleBulletedListItem1), new LinkPersistInfo(ToggleNumberingListItem1), new LinkPersistInfo(ToggleMultiLevelListItem1), new LinkPersistInfo(DecreaseIndentItem1), new LinkPersistInfo(IncreaseIndentItem1), new LinkPersistInfo(ToggleParagraphAlignmentLeftItem1), new LinkPersistInfo(ToggleParagraphAlignmentCenterItem1), new LinkPersistInfo(ToggleParagraphAlignmentRightItem1), new LinkPersistInfo(ToggleParagraphAlignmentJustifyItem1), new LinkPersistInfo(ToggleShowWhitespaceItem1), new LinkPersistInfo(ChangeParagraphLineSpacingItem1), new LinkPersistInfo(ChangeParagraphBackColorItem1), new LinkPersistInfo(ShowParagraphFormItem1) });
            ToggleBulletedListItem1.Id = 25;
            ToggleBulletedListItem1.Name = "ToggleBulletedListItem1";
            ToggleNumberingListItem1.Id = 26;
            ToggleNumberingListItem1.Name = "ToggleNumberingListItem1";
            ToggleMultiLevelListItem1.Id = 27;
            ToggleMultiLevelListItem1.Name = "ToggleMultiLevelListItem1";
            DecreaseIndentItem1.Id = 28;
            DecreaseIndentItem1.Name = "DecreaseIndentItem1";
            IncreaseIndentItem1.Id = 29;
            IncreaseIndentItem1.Name = "IncreaseIndentItem1";
            ToggleParagraphAlignmentLeftItem1.Id = 30;
            ToggleParagraphAlignmentLeftItem1.Name = "ToggleParagraphAlignmentLeftItem1";
            ToggleParagraphAlignmentCenterItem1.Id = 31;
            ToggleParagraphAlignmentCenterItem1.Name = "ToggleParagraphAlignmentCenterItem1";
            ToggleParagraphAlignmentRightItem1.Id = 32;
            ToggleParagraphAlignmentRightItem1.Name = "ToggleParagraphAlignmentRightItem1";
            ToggleParagraphAlignmentJustifyItem1.Id = 33;
            ToggleParagraphAlignmentJustifyItem1.Name = "ToggleParagraphAlignmentJustifyItem1";
            ToggleShowWhitespaceItem1.Id = 34;
            ToggleShowWhitespaceItem1.Name = "ToggleShowWhitespaceItem1";
            ChangeParagraphLineSpacingItem1.Id = 35;
            ChangeParagraphLineSpacingItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(SetSingleParagraphSpacingItem1), new LinkPersistInfo(SetSesquialteralParagraphSpacingItem1), new LinkPersistInfo(SetDoubleParagraphSpacingItem1), new LinkPersistInfo(ShowLineSpacingFormItem1), new LinkPersistInfo(AddSpacingBeforeParagraphItem1), new LinkPersistInfo(RemoveSpacingBeforeParagraphItem1), new LinkPersistInfo(AddSpacingAfterParagraphItem1), new LinkPersistInfo(RemoveSpacingAfterParagraphItem1) });
            ChangeParagraphLineSpacingItem1.Name = "ChangeParagraphLineSpacingItem1";
            SetSingleParagraphSpacingItem1.Id = 36;
            SetSingleParagraphSpacingItem1.Name = "SetSingleParagraphSpacingItem1";
            SetSesquialteralParagraphSpacingItem1.Id = 37;
            SetSesquialteralParagraphSpacingItem1.Name = "SetSesquialteralParagraphSpacingItem1";
            SetDoubleParagraphSpacingItem1.Id = 38;
            SetDoubleParagraphSpacingItem1.Name = "SetDoubleParagraphSpacingItem1";
            ShowLineSpacingFormItem1.Id = 39;
            ShowLineSpacingFormItem1.Name = "ShowLineSpacingFormItem1";
            AddSpacingBeforeParagraphItem1.Id = 40;
            AddSpacingBeforeParagraphItem1.Name = "AddSpacingBeforeParagraphItem1";
            RemoveSpacingBeforeParagraphItem1.Id = 41;
            RemoveSpacingBeforeParagraphItem1.Name = "RemoveSpacingBeforeParagraphItem1";
            AddSpacingAfterParagraphItem1.Id = 42;
            AddSpacingAfterParagraphItem1.Name = "AddSpacingAfterParagraphItem1";
            RemoveSpacingAfterParagraphItem1.Id = 43;
            RemoveSpacingAfterParagraphItem1.Name = "RemoveSpacingAfterParagraphItem1";
            ChangeParagraphBackColorItem1.Id = 44;
            ChangeParagraphBackColorItem1.Name = "ChangeParagraphBackColorItem1";
            ShowParagraphFormItem1.Id = 45;
            ShowParagraphFormItem1.Name = "ShowParagraphFormItem1";
            // 
            // StylesBar1
            // 
            StylesBar1.Control = RichEditControl1;
            StylesBar1.DockCol = 2;
            StylesBar1.DockRow = 0;
            StylesBar1.DockStyle = BarDockStyle.Top;
            StylesBar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(ChangeStyleItem1), new LinkPersistInfo(ShowEditStyleFormItem1) });
            ChangeStyleItem1.Edit = RepositoryItemRichEditStyleEdit1;
            ChangeStyleItem1.Id = 46;
            ChangeStyleItem1.Name = "ChangeStyleItem1";
            ShowEditStyleFormItem1.Id = 47;
            ShowEditStyleFormItem1.Name = "ShowEditStyleFormItem1";
            RepositoryItemRichEditStyleEdit1.AutoHeight = false;
            RepositoryItemRichEditStyleEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            RepositoryItemRichEditStyleEdit1.Control = RichEditControl1;
            RepositoryItemRichEditStyleEdit1.Name = "RepositoryItemRichEditStyleEdit1";
            // 
            // EditingBar1
            // 
            EditingBar1.Control = RichEditControl1;
            EditingBar1.DockCol = 4;
            EditingBar1.DockRow = 0;
            EditingBar1.DockStyle = BarDockStyle.Top;
            EditingBar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(FindItem1, true), new LinkPersistInfo(ReplaceItem1) });
            FindItem1.Id = 48;
            FindItem1.Name = "FindItem1";
            ReplaceItem1.Id = 49;
            ReplaceItem1.Name = "ReplaceItem1";
            InsertPageBreakItem21.Id = 123;
            InsertPageBreakItem21.Name = "InsertPageBreakItem21";
            // 
            // IllustrationsBar1
            // 
            IllustrationsBar1.Control = RichEditControl1;
            IllustrationsBar1.DockCol = 0;
            IllustrationsBar1.DockRow = 1;
            IllustrationsBar1.DockStyle = BarDockStyle.Top;
            IllustrationsBar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(InsertPictureItem1), new LinkPersistInfo(InsertFloatingPictureItem1) });
            InsertPictureItem1.Id = 57;
            InsertPictureItem1.Name = "InsertPictureItem1";
            InsertFloatingPictureItem1.Id = 58;
            InsertFloatingPictureItem1.Name = "InsertFloatingPictureItem1";
            InsertTextBoxItem1.Id = 124;
            InsertTextBoxItem1.Name = "InsertTextBoxItem1";
            InsertSymbolItem1.Id = 125;
            InsertSymbolItem1.Name = "InsertSymbolItem1";
            // 
            // DocumentViewsBar1
            // 
            DocumentViewsBar1.Control = RichEditControl1;
            DocumentViewsBar1.DockCol = 3;
            DocumentViewsBar1.DockRow = 1;
            DocumentViewsBar1.DockStyle = BarDockStyle.Top;
            DocumentViewsBar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(SwitchToSimpleViewItem1), new LinkPersistInfo(SwitchToDraftViewItem1), new LinkPersistInfo(SwitchToPrintLayoutViewItem1) });
            DocumentViewsBar1.Offset = 117;
            SwitchToSimpleViewItem1.Id = 61;
            SwitchToSimpleViewItem1.Name = "SwitchToSimpleViewItem1";
            SwitchToDraftViewItem1.Id = 62;
            SwitchToDraftViewItem1.Name = "SwitchToDraftViewItem1";
            SwitchToPrintLayoutViewItem1.Id = 63;
            SwitchToPrintLayoutViewItem1.Name = "SwitchToPrintLayoutViewItem1";
            // 
            // ZoomBar1
            // 
            ZoomBar1.Control = RichEditControl1;
            ZoomBar1.DockCol = 4;
            ZoomBar1.DockRow = 1;
            ZoomBar1.DockStyle = BarDockStyle.Top;
            ZoomBar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(ZoomOutItem1), new LinkPersistInfo(ZoomInItem1) });
            ZoomBar1.Offset = 173;
            ZoomOutItem1.Id = 64;
            ZoomOutItem1.Name = "ZoomOutItem1";
            ZoomInItem1.Id = 65;
            ZoomInItem1.Name = "ZoomInItem1";
            // 
            // TableStyleOptionsBar1
            // 
            TableStyleOptionsBar1.Control = RichEditControl1;
            TableStyleOptionsBar1.DockCol = 6;
            TableStyleOptionsBar1.DockRow = 1;
            TableStyleOptionsBar1.DockStyle = BarDockStyle.Top;
            TableStyleOptionsBar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(ToggleFirstRowItem1), new LinkPersistInfo(ToggleLastRowItem1), new LinkPersistInfo(ToggleBandedRowsItem1), new LinkPersistInfo(ToggleFirstColumnItem1), new LinkPersistInfo(ToggleLastColumnItem1), new LinkPersistInfo(ToggleBandedColumnsItem1) });
            TableStyleOptionsBar1.Offset = 300;
            ToggleFirstRowItem1.CheckBoxVisibility = CheckBoxVisibility.BeforeText;
            ToggleFirstRowItem1.Id = 66;
            ToggleFirstRowItem1.Name = "ToggleFirstRowItem1";
            ToggleLastRowItem1.CheckBoxVisibility = CheckBoxVisibility.BeforeText;
            ToggleLastRowItem1.Id = 67;
            ToggleLastRowItem1.Name = "ToggleLastRowItem1";
            ToggleBandedRowsItem1.CheckBoxVisibility = CheckBoxVisibility.BeforeText;
            ToggleBandedRowsItem1.Id = 68;
            ToggleBandedRowsItem1.Name = "ToggleBandedRowsItem1";
            ToggleFirstColumnItem1.CheckBoxVisibility = CheckBoxVisibility.BeforeText;
            ToggleFirstColumnItem1.Id = 69;
            ToggleFirstColumnItem1.Name = "ToggleFirstColumnItem1";
            ToggleLastColumnItem1.CheckBoxVisibility = CheckBoxVisibility.BeforeText;
            ToggleLastColumnItem1.Id = 70;
            ToggleLastColumnItem1.Name = "ToggleLastColumnItem1";
            ToggleBandedColumnsItem1.CheckBoxVisibility = CheckBoxVisibility.BeforeText;
            ToggleBandedColumnsItem1.Id = 71;
            ToggleBandedColumnsItem1.Name = "ToggleBandedColumnsItem1";
            // 
            // TableStylesBar1
            // 
            TableStylesBar1.Control = RichEditControl1;
            TableStylesBar1.DockCol = 5;
            TableStylesBar1.DockRow = 1;
            TableStylesBar1.DockStyle = BarDockStyle.Top;
            TableStylesBar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(GalleryChangeTableStyleItem1) });
            TableStylesBar1.Offset = 225;
            GalleryChangeTableStyleItem1.CurrentItem = null;
            GalleryChangeTableStyleItem1.DeleteItemLink = null;
            GalleryChangeTableStyleItem1.Gallery.ColumnCount = 3;
            GalleryChangeTableStyleItem1.Gallery.Groups.AddRange(new GalleryItemGroup[] { tableStylesBarGallery1_Group1 });
            GalleryChangeTableStyleItem1.Gallery.ImageSize = new Size(65, 46);
            GalleryChangeTableStyleItem1.Id = 72;
            GalleryChangeTableStyleItem1.ModifyItemLink = null;
            GalleryChangeTableStyleItem1.Name = "GalleryChangeTableStyleItem1";
            GalleryChangeTableStyleItem1.NewItemLink = null;
            GalleryChangeTableStyleItem1.PopupGallery = null;
            // 
            // TableDrawBordersBar1
            // 
            TableDrawBordersBar1.Control = RichEditControl1;
            TableDrawBordersBar1.DockCol = 1;
            TableDrawBordersBar1.DockRow = 1;
            TableDrawBordersBar1.DockStyle = BarDockStyle.Top;
            TableDrawBordersBar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(ChangeTableBorderLineStyleItem1), new LinkPersistInfo(ChangeTableBorderLineWeightItem1), new LinkPersistInfo(ChangeTableBorderColorItem1), new LinkPersistInfo(ChangeTableBordersItem1), new LinkPersistInfo(ChangeTableCellsShadingItem1), new LinkPersistInfo(ShowBorderShadingFormItem1) });
            TableDrawBordersBar1.Offset = 134;
            ChangeTableBorderLineStyleItem1.Edit = RepositoryItemBorderLineStyle1;
            ChangeTableBorderLineStyleItem1.EditWidth = 130;
            ChangeTableBorderLineStyleItem1.Id = 73;
            ChangeTableBorderLineStyleItem1.Name = "ChangeTableBorderLineStyleItem1";
            ChangeTableBorderLineWeightItem1.Edit = RepositoryItemBorderLineWeight1;
            ChangeTableBorderLineWeightItem1.EditValue = 20;
            ChangeTableBorderLineWeightItem1.EditWidth = 130;
            ChangeTableBorderLineWeightItem1.Id = 74;
            ChangeTableBorderLineWeightItem1.Name = "ChangeTableBorderLineWeightItem1";
            ChangeTableBorderColorItem1.Id = 75;
            ChangeTableBorderColorItem1.Name = "ChangeTableBorderColorItem1";
            ChangeTableBordersItem1.Id = 76;
            ChangeTableBordersItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(ToggleTableCellsBottomBorderItem1), new LinkPersistInfo(ToggleTableCellsTopBorderItem1), new LinkPersistInfo(ToggleTableCellsLeftBorderItem1), new LinkPersistInfo(ToggleTableCellsRightBorderItem1), new LinkPersistInfo(ResetTableCellsAllBordersItem1), new LinkPersistInfo(ToggleTableCellsAllBordersItem1), new LinkPersistInfo(ToggleTableCellsOutsideBorderItem1), new LinkPersistInfo(ToggleTableCellsInsideBorderItem1), new LinkPersistInfo(ToggleTableCellsInsideHorizontalBorderItem1), new LinkPersistInfo(ToggleTableCellsInsideVerticalBorderItem1), new LinkPersistInfo(ToggleShowTableGridLinesItem1) });
            ChangeTableBordersItem1.Name = "ChangeTableBordersItem1";
            ToggleTableCellsBottomBorderItem1.Id = 77;
            ToggleTableCellsBottomBorderItem1.Name = "ToggleTableCellsBottomBorderItem1";
            ToggleTableCellsTopBorderItem1.Id = 78;
            ToggleTableCellsTopBorderItem1.Name = "ToggleTableCellsTopBorderItem1";
            ToggleTableCellsLeftBorderItem1.Id = 79;
            ToggleTableCellsLeftBorderItem1.Name = "ToggleTableCellsLeftBorderItem1";
            ToggleTableCellsRightBorderItem1.Id = 80;
            ToggleTableCellsRightBorderItem1.Name = "ToggleTableCellsRightBorderItem1";
            ResetTableCellsAllBordersItem1.Id = 81;
            ResetTableCellsAllBordersItem1.Name = "ResetTableCellsAllBordersItem1";
            ToggleTableCellsAllBordersItem1.Id = 82;
            ToggleTableCellsAllBordersItem1.Name = "ToggleTableCellsAllBordersItem1";
            ToggleTableCellsOutsideBorderItem1.Id = 83;
            ToggleTableCellsOutsideBorderItem1.Name = "ToggleTableCellsOutsideBorderItem1";
            ToggleTableCellsInsideBorderItem1.Id = 84;
            ToggleTableCellsInsideBorderItem1.Name = "ToggleTableCellsInsideBorderItem1";
            ToggleTableCellsInsideHorizontalBorderItem1.Id = 85;
            ToggleTableCellsInsideHorizontalBorderItem1.Name = "ToggleTableCellsInsideHorizontalBorderItem1";
            ToggleTableCellsInsideVerticalBorderItem1.Id = 86;
            ToggleTableCellsInsideVerticalBorderItem1.Name = "ToggleTableCellsInsideVerticalBorderItem1";
            ToggleShowTableGridLinesItem1.Id = 87;
            ToggleShowTableGridLinesItem1.Name = "ToggleShowTableGridLinesItem1";
            ChangeTableCellsShadingItem1.Id = 88;
            ChangeTableCellsShadingItem1.Name = "ChangeTableCellsShadingItem1";
            ShowBorderShadingFormItem1.Id = 89;
            ShowBorderShadingFormItem1.Name = "ShowBorderShadingFormItem1";
            RepositoryItemBorderLineStyle1.AutoHeight = false;
            RepositoryItemBorderLineStyle1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            RepositoryItemBorderLineStyle1.Control = RichEditControl1;
            RepositoryItemBorderLineStyle1.Name = "RepositoryItemBorderLineStyle1";
            RepositoryItemBorderLineWeight1.AutoHeight = false;
            RepositoryItemBorderLineWeight1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            RepositoryItemBorderLineWeight1.Control = RichEditControl1;
            RepositoryItemBorderLineWeight1.Name = "RepositoryItemBorderLineWeight1";
            // 
            // TableTableBar1
            // 
            TableTableBar1.Control = RichEditControl1;
            TableTableBar1.DockCol = 8;
            TableTableBar1.DockRow = 1;
            TableTableBar1.DockStyle = BarDockStyle.Top;
            TableTableBar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(SelectTableElementsItem1), new LinkPersistInfo(ToggleShowTableGridLinesItem1), new LinkPersistInfo(ShowTablePropertiesFormItem1) });
            TableTableBar1.Offset = 520;
            SelectTableElementsItem1.Id = 90;
            SelectTableElementsItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(SelectTableCellItem1), new LinkPersistInfo(SelectTableColumnItem1), new LinkPersistInfo(SelectTableRowItem1), new LinkPersistInfo(SelectTableItem1) });
            SelectTableElementsItem1.Name = "SelectTableElementsItem1";
            SelectTableCellItem1.Id = 91;
            SelectTableCellItem1.Name = "SelectTableCellItem1";
            SelectTableColumnItem1.Id = 92;
            SelectTableColumnItem1.Name = "SelectTableColumnItem1";
            SelectTableRowItem1.Id = 93;
            SelectTableRowItem1.Name = "SelectTableRowItem1";
            SelectTableItem1.Id = 94;
            SelectTableItem1.Name = "SelectTableItem1";
            ShowTablePropertiesFormItem1.Id = 95;
            ShowTablePropertiesFormItem1.Name = "ShowTablePropertiesFormItem1";
            // 
            // TableRowsAndColumnsBar1
            // 
            TableRowsAndColumnsBar1.Control = RichEditControl1;
            TableRowsAndColumnsBar1.DockCol = 10;
            TableRowsAndColumnsBar1.DockRow = 1;
            TableRowsAndColumnsBar1.DockStyle = BarDockStyle.Top;
            TableRowsAndColumnsBar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(DeleteTableElementsItem1), new LinkPersistInfo(InsertTableRowAboveItem1), new LinkPersistInfo(InsertTableRowBelowItem1), new LinkPersistInfo(InsertTableColumnToLeftItem1), new LinkPersistInfo(InsertTableColumnToRightItem1), new LinkPersistInfo(ShowInsertTableCellsFormItem1) });
            TableRowsAndColumnsBar1.Offset = 678;
            DeleteTableElementsItem1.Id = 96;
            DeleteTableElementsItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(ShowDeleteTableCellsFormItem1), new LinkPersistInfo(DeleteTableColumnsItem1), new LinkPersistInfo(DeleteTableRowsItem1), new LinkPersistInfo(DeleteTableItem1) });
            DeleteTableElementsItem1.Name = "DeleteTableElementsItem1";
            ShowDeleteTableCellsFormItem1.Id = 97;
            ShowDeleteTableCellsFormItem1.Name = "ShowDeleteTableCellsFormItem1";
            DeleteTableColumnsItem1.Id = 98;
            DeleteTableColumnsItem1.Name = "DeleteTableColumnsItem1";
            DeleteTableRowsItem1.Id = 99;
            DeleteTableRowsItem1.Name = "DeleteTableRowsItem1";
            DeleteTableItem1.Id = 100;
            DeleteTableItem1.Name = "DeleteTableItem1";
            InsertTableRowAboveItem1.Id = 101;
            InsertTableRowAboveItem1.Name = "InsertTableRowAboveItem1";
            InsertTableRowBelowItem1.Id = 102;
            InsertTableRowBelowItem1.Name = "InsertTableRowBelowItem1";
            InsertTableColumnToLeftItem1.Id = 103;
            InsertTableColumnToLeftItem1.Name = "InsertTableColumnToLeftItem1";
            InsertTableColumnToRightItem1.Id = 104;
            InsertTableColumnToRightItem1.Name = "InsertTableColumnToRightItem1";
            ShowInsertTableCellsFormItem1.Id = 105;
            ShowInsertTableCellsFormItem1.Name = "ShowInsertTableCellsFormItem1";
            // 
            // TableMergeBar1
            // 
            TableMergeBar1.Control = RichEditControl1;
            TableMergeBar1.DockCol = 9;
            TableMergeBar1.DockRow = 1;
            TableMergeBar1.DockStyle = BarDockStyle.Top;
            TableMergeBar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(MergeTableCellsItem1), new LinkPersistInfo(ShowSplitTableCellsForm1), new LinkPersistInfo(SplitTableItem1) });
            TableMergeBar1.Offset = 619;
            MergeTableCellsItem1.Id = 106;
            MergeTableCellsItem1.Name = "MergeTableCellsItem1";
            ShowSplitTableCellsForm1.Id = 107;
            ShowSplitTableCellsForm1.Name = "ShowSplitTableCellsForm1";
            SplitTableItem1.Id = 108;
            SplitTableItem1.Name = "SplitTableItem1";
            // 
            // TableCellSizeBar1
            // 
            TableCellSizeBar1.Control = RichEditControl1;
            TableCellSizeBar1.DockCol = 7;
            TableCellSizeBar1.DockRow = 1;
            TableCellSizeBar1.DockStyle = BarDockStyle.Top;
            TableCellSizeBar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(ToggleTableAutoFitItem1) });
            TableCellSizeBar1.Offset = 438;
            ToggleTableAutoFitItem1.Id = 109;
            ToggleTableAutoFitItem1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(ToggleTableAutoFitContentsItem1), new LinkPersistInfo(ToggleTableAutoFitWindowItem1), new LinkPersistInfo(ToggleTableFixedColumnWidthItem1) });
            ToggleTableAutoFitItem1.Name = "ToggleTableAutoFitItem1";
            ToggleTableAutoFitContentsItem1.Id = 110;
            ToggleTableAutoFitContentsItem1.Name = "ToggleTableAutoFitContentsItem1";
            ToggleTableAutoFitWindowItem1.Id = 111;
            ToggleTableAutoFitWindowItem1.Name = "ToggleTableAutoFitWindowItem1";
            ToggleTableFixedColumnWidthItem1.Id = 112;
            ToggleTableFixedColumnWidthItem1.Name = "ToggleTableFixedColumnWidthItem1";
            // 
            // TableAlignmentBar1
            // 
            TableAlignmentBar1.Control = RichEditControl1;
            TableAlignmentBar1.DockCol = 2;
            TableAlignmentBar1.DockRow = 1;
            TableAlignmentBar1.DockStyle = BarDockStyle.Top;
            TableAlignmentBar1.FloatLocation = new Point(2008, 211);
            TableAlignmentBar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(ToggleTableCellsTopLeftAlignmentItem1), new LinkPersistInfo(ToggleTableCellsMiddleLeftAlignmentItem1), new LinkPersistInfo(ToggleTableCellsBottomLeftAlignmentItem1), new LinkPersistInfo(ToggleTableCellsTopCenterAlignmentItem1), new LinkPersistInfo(ToggleTableCellsMiddleCenterAlignmentItem1), new LinkPersistInfo(ToggleTableCellsBottomCenterAlignmentItem1), new LinkPersistInfo(ToggleTableCellsTopRightAlignmentItem1), new LinkPersistInfo(ToggleTableCellsMiddleRightAlignmentItem1), new LinkPersistInfo(ToggleTableCellsBottomRightAlignmentItem1), new LinkPersistInfo(ShowTableOptionsFormItem1) });
            TableAlignmentBar1.Offset = 146;
            ToggleTableCellsTopLeftAlignmentItem1.Id = 113;
            ToggleTableCellsTopLeftAlignmentItem1.Name = "ToggleTableCellsTopLeftAlignmentItem1";
            ToggleTableCellsMiddleLeftAlignmentItem1.Id = 114;
            ToggleTableCellsMiddleLeftAlignmentItem1.Name = "ToggleTableCellsMiddleLeftAlignmentItem1";
            ToggleTableCellsBottomLeftAlignmentItem1.Id = 115;
            ToggleTableCellsBottomLeftAlignmentItem1.Name = "ToggleTableCellsBottomLeftAlignmentItem1";
            ToggleTableCellsTopCenterAlignmentItem1.Id = 116;
            ToggleTableCellsTopCenterAlignmentItem1.Name = "ToggleTableCellsTopCenterAlignmentItem1";
            ToggleTableCellsMiddleCenterAlignmentItem1.Id = 117;
            ToggleTableCellsMiddleCenterAlignmentItem1.Name = "ToggleTableCellsMiddleCenterAlignmentItem1";
            ToggleTableCellsBottomCenterAlignmentItem1.Id = 118;
            ToggleTableCellsBottomCenterAlignmentItem1.Name = "ToggleTableCellsBottomCenterAlignmentItem1";
            ToggleTableCellsTopRightAlignmentItem1.Id = 119;
            ToggleTableCellsTopRightAlignmentItem1.Name = "ToggleTableCellsTopRightAlignmentItem1";
            ToggleTableCellsMiddleRightAlignmentItem1.Id = 120;
            ToggleTableCellsMiddleRightAlignmentItem1.Name = "ToggleTableCellsMiddleRightAlignmentItem1";
            ToggleTableCellsBottomRightAlignmentItem1.Id = 121;
            ToggleTableCellsBottomRightAlignmentItem1.Name = "ToggleTableCellsBottomRightAlignmentItem1";
            ShowTableOptionsFormItem1.Id = 122;
            ShowTableOptionsFormItem1.Name = "ShowTableOptionsFormItem1";
            SplitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            SplitContainerControl1.Dock = DockStyle.Fill;
            SplitContainerControl1.Location = new Point(0, 62);
            SplitContainerControl1.Name = "SplitContainerControl1";
            SplitContainerControl1.Panel1.Controls.Add(RichEditControl1);
            // 
            // SplitContainerControl1.Panel1
            // 
            SplitContainerControl1.Panel1.Text = "Panel1";
            // 
            // SplitContainerControl1.Panel2
            // 
            SplitContainerControl1.Panel2.Text = "Panel2";
            SplitContainerControl1.Size = new Size(792, 387);
            SplitContainerControl1.SplitterPosition = 545;
            SplitContainerControl1.TabIndex = 8;
            SplitContainerControl1.Text = "SplitContainerControl1";
            // 
            // frmComposeEmail
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(792, 449);
            Controls.Add(SplitContainerControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Font = new Font("Segoe UI", 8.25f);
            FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            Name = "frmComposeEmail";
            Text = "Compose e-mail Window";
            ((System.ComponentModel.ISupportInitialize)RichEditBarController1).EndInit();
            ((System.ComponentModel.ISupportInitialize)BarManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemFontEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemRichEditFontSizeEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemRichEditStyleEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemBorderLineStyle1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemBorderLineWeight1).EndInit();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl1).EndInit();
            SplitContainerControl1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        internal RichEditControl RichEditControl1;
        internal RichEditBarController RichEditBarController1;
        internal BarManager BarManager1;
        internal ClipboardBar ClipboardBar1;
        internal PasteItem PasteItem1;
        internal CutItem CutItem1;
        internal CopyItem CopyItem1;
        internal PasteSpecialItem PasteSpecialItem1;
        internal FontBar FontBar1;
        internal ChangeFontNameItem ChangeFontNameItem1;
        internal RepositoryItemFontEdit RepositoryItemFontEdit1;
        internal ChangeFontSizeItem ChangeFontSizeItem1;
        internal RepositoryItemRichEditFontSizeEdit RepositoryItemRichEditFontSizeEdit1;
        internal FontSizeIncreaseItem FontSizeIncreaseItem1;
        internal FontSizeDecreaseItem FontSizeDecreaseItem1;
        internal ToggleFontBoldItem ToggleFontBoldItem1;
        internal ToggleFontItalicItem ToggleFontItalicItem1;
        internal ToggleFontUnderlineItem ToggleFontUnderlineItem1;
        internal ToggleFontDoubleUnderlineItem ToggleFontDoubleUnderlineItem1;
        internal ToggleFontStrikeoutItem ToggleFontStrikeoutItem1;
        internal ToggleFontDoubleStrikeoutItem ToggleFontDoubleStrikeoutItem1;
        internal ToggleFontSuperscriptItem ToggleFontSuperscriptItem1;
        internal ToggleFontSubscriptItem ToggleFontSubscriptItem1;
        internal ChangeFontColorItem ChangeFontColorItem1;
        internal ChangeFontHighlightColorItem ChangeFontHighlightColorItem1;
        internal ChangeTextCaseItem ChangeTextCaseItem1;
        internal MakeTextUpperCaseItem MakeTextUpperCaseItem1;
        internal MakeTextLowerCaseItem MakeTextLowerCaseItem1;
        internal CapitalizeEachWordCaseItem CapitalizeEachWordCaseItem1;
        internal ToggleTextCaseItem ToggleTextCaseItem1;
        internal ClearFormattingItem ClearFormattingItem1;
        internal ShowFontFormItem ShowFontFormItem1;
        internal ParagraphBar ParagraphBar1;
        internal ToggleBulletedListItem ToggleBulletedListItem1;
        internal ToggleNumberingListItem ToggleNumberingListItem1;
        internal ToggleMultiLevelListItem ToggleMultiLevelListItem1;
        internal DecreaseIndentItem DecreaseIndentItem1;
        internal IncreaseIndentItem IncreaseIndentItem1;
        internal ToggleParagraphAlignmentLeftItem ToggleParagraphAlignmentLeftItem1;
        internal ToggleParagraphAlignmentCenterItem ToggleParagraphAlignmentCenterItem1;
        internal ToggleParagraphAlignmentRightItem ToggleParagraphAlignmentRightItem1;
        internal ToggleParagraphAlignmentJustifyItem ToggleParagraphAlignmentJustifyItem1;
        internal ToggleShowWhitespaceItem ToggleShowWhitespaceItem1;
        internal ChangeParagraphLineSpacingItem ChangeParagraphLineSpacingItem1;
        internal SetSingleParagraphSpacingItem SetSingleParagraphSpacingItem1;
        internal SetSesquialteralParagraphSpacingItem SetSesquialteralParagraphSpacingItem1;
        internal SetDoubleParagraphSpacingItem SetDoubleParagraphSpacingItem1;
        internal ShowLineSpacingFormItem ShowLineSpacingFormItem1;
        internal AddSpacingBeforeParagraphItem AddSpacingBeforeParagraphItem1;
        internal RemoveSpacingBeforeParagraphItem RemoveSpacingBeforeParagraphItem1;
        internal AddSpacingAfterParagraphItem AddSpacingAfterParagraphItem1;
        internal RemoveSpacingAfterParagraphItem RemoveSpacingAfterParagraphItem1;
        internal ChangeParagraphBackColorItem ChangeParagraphBackColorItem1;
        internal ShowParagraphFormItem ShowParagraphFormItem1;
        internal StylesBar StylesBar1;
        internal ChangeStyleItem ChangeStyleItem1;
        internal RepositoryItemRichEditStyleEdit RepositoryItemRichEditStyleEdit1;
        internal ShowEditStyleFormItem ShowEditStyleFormItem1;
        internal EditingBar EditingBar1;
        internal FindItem FindItem1;
        internal ReplaceItem ReplaceItem1;
        internal IllustrationsBar IllustrationsBar1;
        internal InsertPictureItem InsertPictureItem1;
        internal InsertFloatingPictureItem InsertFloatingPictureItem1;
        internal DocumentViewsBar DocumentViewsBar1;
        internal SwitchToSimpleViewItem SwitchToSimpleViewItem1;
        internal SwitchToDraftViewItem SwitchToDraftViewItem1;
        internal SwitchToPrintLayoutViewItem SwitchToPrintLayoutViewItem1;
        internal ZoomBar ZoomBar1;
        internal ZoomOutItem ZoomOutItem1;
        internal ZoomInItem ZoomInItem1;
        internal TableStyleOptionsBar TableStyleOptionsBar1;
        internal ToggleFirstRowItem ToggleFirstRowItem1;
        internal ToggleLastRowItem ToggleLastRowItem1;
        internal ToggleBandedRowsItem ToggleBandedRowsItem1;
        internal ToggleFirstColumnItem ToggleFirstColumnItem1;
        internal ToggleLastColumnItem ToggleLastColumnItem1;
        internal ToggleBandedColumnsItem ToggleBandedColumnsItem1;
        internal TableStylesBar TableStylesBar1;
        internal GalleryChangeTableStyleItem GalleryChangeTableStyleItem1;
        internal TableDrawBordersBar TableDrawBordersBar1;
        internal ChangeTableBorderLineStyleItem ChangeTableBorderLineStyleItem1;
        internal RepositoryItemBorderLineStyle RepositoryItemBorderLineStyle1;
        internal ChangeTableBorderLineWeightItem ChangeTableBorderLineWeightItem1;
        internal RepositoryItemBorderLineWeight RepositoryItemBorderLineWeight1;
        internal ChangeTableBorderColorItem ChangeTableBorderColorItem1;
        internal ChangeTableBordersItem ChangeTableBordersItem1;
        internal ToggleTableCellsBottomBorderItem ToggleTableCellsBottomBorderItem1;
        internal ToggleTableCellsTopBorderItem ToggleTableCellsTopBorderItem1;
        internal ToggleTableCellsLeftBorderItem ToggleTableCellsLeftBorderItem1;
        internal ToggleTableCellsRightBorderItem ToggleTableCellsRightBorderItem1;
        internal ResetTableCellsAllBordersItem ResetTableCellsAllBordersItem1;
        internal ToggleTableCellsAllBordersItem ToggleTableCellsAllBordersItem1;
        internal ToggleTableCellsOutsideBorderItem ToggleTableCellsOutsideBorderItem1;
        internal ToggleTableCellsInsideBorderItem ToggleTableCellsInsideBorderItem1;
        internal ToggleTableCellsInsideHorizontalBorderItem ToggleTableCellsInsideHorizontalBorderItem1;
        internal ToggleTableCellsInsideVerticalBorderItem ToggleTableCellsInsideVerticalBorderItem1;
        internal ToggleShowTableGridLinesItem ToggleShowTableGridLinesItem1;
        internal ChangeTableCellsShadingItem ChangeTableCellsShadingItem1;
        internal ShowBorderShadingFormItem ShowBorderShadingFormItem1;
        internal TableTableBar TableTableBar1;
        internal SelectTableElementsItem SelectTableElementsItem1;
        internal SelectTableCellItem SelectTableCellItem1;
        internal SelectTableColumnItem SelectTableColumnItem1;
        internal SelectTableRowItem SelectTableRowItem1;
        internal SelectTableItem SelectTableItem1;
        internal ShowTablePropertiesFormItem ShowTablePropertiesFormItem1;
        internal TableRowsAndColumnsBar TableRowsAndColumnsBar1;
        internal DeleteTableElementsItem DeleteTableElementsItem1;
        internal ShowDeleteTableCellsFormItem ShowDeleteTableCellsFormItem1;
        internal DeleteTableColumnsItem DeleteTableColumnsItem1;
        internal DeleteTableRowsItem DeleteTableRowsItem1;
        internal DeleteTableItem DeleteTableItem1;
        internal InsertTableRowAboveItem InsertTableRowAboveItem1;
        internal InsertTableRowBelowItem InsertTableRowBelowItem1;
        internal InsertTableColumnToLeftItem InsertTableColumnToLeftItem1;
        internal InsertTableColumnToRightItem InsertTableColumnToRightItem1;
        internal ShowInsertTableCellsFormItem ShowInsertTableCellsFormItem1;
        internal TableMergeBar TableMergeBar1;
        internal MergeTableCellsItem MergeTableCellsItem1;
        internal ShowSplitTableCellsForm ShowSplitTableCellsForm1;
        internal SplitTableItem SplitTableItem1;
        internal TableCellSizeBar TableCellSizeBar1;
        internal ToggleTableAutoFitItem ToggleTableAutoFitItem1;
        internal ToggleTableAutoFitContentsItem ToggleTableAutoFitContentsItem1;
        internal ToggleTableAutoFitWindowItem ToggleTableAutoFitWindowItem1;
        internal ToggleTableFixedColumnWidthItem ToggleTableFixedColumnWidthItem1;
        internal TableAlignmentBar TableAlignmentBar1;
        internal ToggleTableCellsTopLeftAlignmentItem ToggleTableCellsTopLeftAlignmentItem1;
        internal ToggleTableCellsMiddleLeftAlignmentItem ToggleTableCellsMiddleLeftAlignmentItem1;
        internal ToggleTableCellsBottomLeftAlignmentItem ToggleTableCellsBottomLeftAlignmentItem1;
        internal ToggleTableCellsTopCenterAlignmentItem ToggleTableCellsTopCenterAlignmentItem1;
        internal ToggleTableCellsMiddleCenterAlignmentItem ToggleTableCellsMiddleCenterAlignmentItem1;
        internal ToggleTableCellsBottomCenterAlignmentItem ToggleTableCellsBottomCenterAlignmentItem1;
        internal ToggleTableCellsTopRightAlignmentItem ToggleTableCellsTopRightAlignmentItem1;
        internal ToggleTableCellsMiddleRightAlignmentItem ToggleTableCellsMiddleRightAlignmentItem1;
        internal ToggleTableCellsBottomRightAlignmentItem ToggleTableCellsBottomRightAlignmentItem1;
        internal ShowTableOptionsFormItem ShowTableOptionsFormItem1;
        internal DevExpress.XtraBars.BarDockControl barDockControlTop;
        internal DevExpress.XtraBars.BarDockControl barDockControlBottom;
        internal DevExpress.XtraBars.BarDockControl barDockControlLeft;
        internal DevExpress.XtraBars.BarDockControl barDockControlRight;
        internal SplitContainerControl SplitContainerControl1;
        internal InsertPageBreakItem2 InsertPageBreakItem21;
        internal InsertTextBoxItem InsertTextBoxItem1;
        internal InsertSymbolItem InsertSymbolItem1;
    }
}
