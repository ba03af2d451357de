using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using SpiceLogic.WinHTMLEditor.WinForm;
using SpiceLogic.HtmlEditorControl.Domain.DesignTime;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmAutoPartPhaseName : DevExpress.XtraEditors.XtraForm
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAutoPartPhaseName));
            var dictionaryFileInfo1 = new DictionaryFileInfo();
            WinFormHtmlEditor1 = new WinFormHtmlEditor();
            PhaseQty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            cboPhaseUOM = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnSave.Click += new EventHandler(btnSave_Click);
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            btnDelete.Click += new EventHandler(btnDelete_Click);
            WinFormHtmlEditor1.Toolbar1.SuspendLayout();
            WinFormHtmlEditor1.Toolbar2.SuspendLayout();
            WinFormHtmlEditor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PhaseQty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPhaseUOM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName).BeginInit();
            SuspendLayout();
            // 
            // WinFormHtmlEditor1
            // 
            WinFormHtmlEditor1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            WinFormHtmlEditor1.AutoScrollMargin = new Size(0, 0);
            WinFormHtmlEditor1.AutoScrollMinSize = new Size(0, 0);
            WinFormHtmlEditor1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            WinFormHtmlEditor1.BodyStyle = "FONT-SIZE: 7.85pt; FONT-FAMILY: Segoe UI; COLOR: black";
            WinFormHtmlEditor1.BtnAlignCenter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnAlignCenter.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnAlignCenter.Image");
            WinFormHtmlEditor1.BtnAlignCenter.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnAlignCenter.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnAlignCenter.Name = "_factoryBtnAlignCenter";
            WinFormHtmlEditor1.BtnAlignCenter.Size = new Size(26, 26);
            WinFormHtmlEditor1.BtnAlignCenter.Text = "Align Centre";
            WinFormHtmlEditor1.BtnAlignLeft.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnAlignLeft.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnAlignLeft.Image");
            WinFormHtmlEditor1.BtnAlignLeft.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnAlignLeft.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnAlignLeft.Name = "_factoryBtnAlignLeft";
            WinFormHtmlEditor1.BtnAlignLeft.Size = new Size(26, 26);
            WinFormHtmlEditor1.BtnAlignLeft.Text = "Align Left";
            WinFormHtmlEditor1.BtnAlignRight.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnAlignRight.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnAlignRight.Image");
            WinFormHtmlEditor1.BtnAlignRight.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnAlignRight.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnAlignRight.Name = "_factoryBtnAlignRight";
            WinFormHtmlEditor1.BtnAlignRight.Size = new Size(26, 26);
            WinFormHtmlEditor1.BtnAlignRight.Text = "Align Right";
            WinFormHtmlEditor1.BtnBodyStyle.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnBodyStyle.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnBodyStyle.Image");
            WinFormHtmlEditor1.BtnBodyStyle.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnBodyStyle.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnBodyStyle.Name = "_factoryBtnBodyStyle";
            WinFormHtmlEditor1.BtnBodyStyle.Size = new Size(27, 15);
            WinFormHtmlEditor1.BtnBodyStyle.Text = "Document Style ";
            WinFormHtmlEditor1.BtnBold.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnBold.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnBold.Image");
            WinFormHtmlEditor1.BtnBold.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnBold.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnBold.Name = "_factoryBtnBold";
            WinFormHtmlEditor1.BtnBold.Size = new Size(23, 26);
            WinFormHtmlEditor1.BtnBold.Text = "Bold";
            WinFormHtmlEditor1.BtnCopy.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnCopy.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnCopy.Image");
            WinFormHtmlEditor1.BtnCopy.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnCopy.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnCopy.Name = "_factoryBtnCopy";
            WinFormHtmlEditor1.BtnCopy.Size = new Size(23, 26);
            WinFormHtmlEditor1.BtnCopy.Text = "Copy";
            WinFormHtmlEditor1.BtnCut.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnCut.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnCut.Image");
            WinFormHtmlEditor1.BtnCut.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnCut.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnCut.Name = "_factoryBtnCut";
            WinFormHtmlEditor1.BtnCut.Size = new Size(23, 26);
            WinFormHtmlEditor1.BtnCut.Text = "Cut";
            WinFormHtmlEditor1.BtnFontColor.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnFontColor.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnFontColor.Image");
            WinFormHtmlEditor1.BtnFontColor.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnFontColor.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnFontColor.Name = "_factoryBtnFontColor";
            WinFormHtmlEditor1.BtnFontColor.Size = new Size(23, 26);
            WinFormHtmlEditor1.BtnFontColor.Text = "Apply Font Color";
            WinFormHtmlEditor1.BtnFormatRedo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnFormatRedo.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnFormatRedo.Image");
            WinFormHtmlEditor1.BtnFormatRedo.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnFormatRedo.Name = "_factoryBtnRedo";
            WinFormHtmlEditor1.BtnFormatRedo.Size = new Size(23, 26);
            WinFormHtmlEditor1.BtnFormatRedo.Text = "Redo";
            WinFormHtmlEditor1.BtnFormatReset.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnFormatReset.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnFormatReset.Image");
            WinFormHtmlEditor1.BtnFormatReset.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnFormatReset.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnFormatReset.Name = "_factoryBtnFormatReset";
            WinFormHtmlEditor1.BtnFormatReset.Size = new Size(34, 26);
            WinFormHtmlEditor1.BtnFormatReset.Text = "Remove Format";
            WinFormHtmlEditor1.BtnFormatUndo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnFormatUndo.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnFormatUndo.Image");
            WinFormHtmlEditor1.BtnFormatUndo.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnFormatUndo.Name = "_factoryBtnUndo";
            WinFormHtmlEditor1.BtnFormatUndo.Size = new Size(23, 26);
            WinFormHtmlEditor1.BtnFormatUndo.Text = "Undo";
            WinFormHtmlEditor1.BtnHighlightColor.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnHighlightColor.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnHighlightColor.Image");
            WinFormHtmlEditor1.BtnHighlightColor.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnHighlightColor.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnHighlightColor.Name = "_factoryBtnHighlightColor";
            WinFormHtmlEditor1.BtnHighlightColor.Size = new Size(27, 26);
            WinFormHtmlEditor1.BtnHighlightColor.Text = "Apply Highlight Color";
            WinFormHtmlEditor1.BtnHorizontalRule.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnHorizontalRule.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnHorizontalRule.Image");
            WinFormHtmlEditor1.BtnHorizontalRule.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnHorizontalRule.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnHorizontalRule.Name = "_factoryBtnHorizontalRule";
            WinFormHtmlEditor1.BtnHorizontalRule.Size = new Size(24, 26);
            WinFormHtmlEditor1.BtnHorizontalRule.Text = "Insert Horizontal Rule";
            WinFormHtmlEditor1.BtnHyperlink.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnHyperlink.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnHyperlink.Image");
            WinFormHtmlEditor1.BtnHyperlink.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnHyperlink.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnHyperlink.Name = "_factoryBtnHyperlink";
            WinFormHtmlEditor1.BtnHyperlink.Size = new Size(23, 26);
            WinFormHtmlEditor1.BtnHyperlink.Text = "Hyperlink";
            WinFormHtmlEditor1.BtnImage.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnImage.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnImage.Image");
            WinFormHtmlEditor1.BtnImage.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnImage.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnImage.Name = "_factoryBtnImage";
            WinFormHtmlEditor1.BtnImage.Size = new Size(23, 26);
            WinFormHtmlEditor1.BtnImage.Text = "Image";
            WinFormHtmlEditor1.BtnIndent.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnIndent.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnIndent.Image");
            WinFormHtmlEditor1.BtnIndent.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnIndent.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnIndent.Name = "_factoryBtnIndent";
            WinFormHtmlEditor1.BtnIndent.Size = new Size(27, 26);
            WinFormHtmlEditor1.BtnIndent.Text = "Indent";
            WinFormHtmlEditor1.BtnInsertYouTubeVideo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnInsertYouTubeVideo.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnInsertYouTubeVideo.Image");
            WinFormHtmlEditor1.BtnInsertYouTubeVideo.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnInsertYouTubeVideo.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnInsertYouTubeVideo.Name = "_factoryBtnInsertYouTubeVideo";
            WinFormHtmlEditor1.BtnInsertYouTubeVideo.Size = new Size(23, 26);
            WinFormHtmlEditor1.BtnInsertYouTubeVideo.Text = "Insert YouTube Video";
            WinFormHtmlEditor1.BtnItalic.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnItalic.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnItalic.Image");
            WinFormHtmlEditor1.BtnItalic.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnItalic.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnItalic.Name = "_factoryBtnItalic";
            WinFormHtmlEditor1.BtnItalic.Size = new Size(23, 26);
            WinFormHtmlEditor1.BtnItalic.Text = "Italic";
            WinFormHtmlEditor1.BtnNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnNew.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnNew.Image");
            WinFormHtmlEditor1.BtnNew.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnNew.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnNew.Name = "_factoryBtnNew";
            WinFormHtmlEditor1.BtnNew.Size = new Size(23, 26);
            WinFormHtmlEditor1.BtnNew.Text = "New";
            WinFormHtmlEditor1.BtnOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnOpen.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnOpen.Image");
            WinFormHtmlEditor1.BtnOpen.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnOpen.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnOpen.Name = "_factoryBtnOpen";
            WinFormHtmlEditor1.BtnOpen.Size = new Size(23, 26);
            WinFormHtmlEditor1.BtnOpen.Text = "Open";
            WinFormHtmlEditor1.BtnOrderedList.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnOrderedList.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnOrderedList.Image");
            WinFormHtmlEditor1.BtnOrderedList.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnOrderedList.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnOrderedList.Name = "_factoryBtnOrderedList";
            WinFormHtmlEditor1.BtnOrderedList.Size = new Size(24, 26);
            WinFormHtmlEditor1.BtnOrderedList.Text = "Numbered List";
            WinFormHtmlEditor1.BtnOutdent.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnOutdent.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnOutdent.Image");
            WinFormHtmlEditor1.BtnOutdent.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnOutdent.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnOutdent.Name = "_factoryBtnOutdent";
            WinFormHtmlEditor1.BtnOutdent.Size = new Size(27, 26);
            WinFormHtmlEditor1.BtnOutdent.Text = "Outdent";
            WinFormHtmlEditor1.BtnPaste.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnPaste.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnPaste.Image");
            WinFormHtmlEditor1.BtnPaste.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnPaste.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnPaste.Name = "_factoryBtnPaste";
            WinFormHtmlEditor1.BtnPaste.Size = new Size(23, 26);
            WinFormHtmlEditor1.BtnPaste.Text = "Paste";
            WinFormHtmlEditor1.BtnPasteFromMSWord.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnPasteFromMSWord.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnPasteFromMSWord.Image");
            WinFormHtmlEditor1.BtnPasteFromMSWord.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnPasteFromMSWord.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnPasteFromMSWord.Name = "_factoryBtnPasteFromMSWord";
            WinFormHtmlEditor1.BtnPasteFromMSWord.Size = new Size(23, 26);
            WinFormHtmlEditor1.BtnPasteFromMSWord.Text = "Paste the Content that you Copied from MS Word";
            WinFormHtmlEditor1.BtnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnPrint.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnPrint.Image");
            WinFormHtmlEditor1.BtnPrint.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnPrint.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnPrint.Name = "_factoryBtnPrint";
            WinFormHtmlEditor1.BtnPrint.Size = new Size(23, 26);
            WinFormHtmlEditor1.BtnPrint.Text = "Print";
            WinFormHtmlEditor1.BtnSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnSave.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnSave.Image");
            WinFormHtmlEditor1.BtnSave.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnSave.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnSave.Name = "_factoryBtnSave";
            WinFormHtmlEditor1.BtnSave.Size = new Size(23, 26);
            WinFormHtmlEditor1.BtnSave.Text = "Save";
            WinFormHtmlEditor1.BtnSearch.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnSearch.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnSearch.Image");
            WinFormHtmlEditor1.BtnSearch.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnSearch.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnSearch.Name = "_factoryBtnSearch";
            WinFormHtmlEditor1.BtnSearch.Size = new Size(24, 26);
            WinFormHtmlEditor1.BtnSearch.Text = "Search";
            WinFormHtmlEditor1.BtnSpellCheck.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnSpellCheck.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnSpellCheck.Image");
            WinFormHtmlEditor1.BtnSpellCheck.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnSpellCheck.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnSpellCheck.Name = "_factoryBtnSpellCheck";
            WinFormHtmlEditor1.BtnSpellCheck.Size = new Size(26, 26);
            WinFormHtmlEditor1.BtnSpellCheck.Text = "Check Spelling";
            WinFormHtmlEditor1.BtnStrikeThrough.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnStrikeThrough.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnStrikeThrough.Image");
            WinFormHtmlEditor1.BtnStrikeThrough.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnStrikeThrough.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnStrikeThrough.Name = "_factoryBtnStrikeThrough";
            WinFormHtmlEditor1.BtnStrikeThrough.Size = new Size(24, 24);
            WinFormHtmlEditor1.BtnStrikeThrough.Text = "Strike Thru";
            WinFormHtmlEditor1.BtnSubscript.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnSubscript.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnSubscript.Image");
            WinFormHtmlEditor1.BtnSubscript.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnSubscript.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnSubscript.Name = "_factoryBtnSubscript";
            WinFormHtmlEditor1.BtnSubscript.Size = new Size(27, 26);
            WinFormHtmlEditor1.BtnSubscript.Text = "Subscript";
            WinFormHtmlEditor1.BtnSuperScript.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnSuperScript.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnSuperScript.Image");
            WinFormHtmlEditor1.BtnSuperScript.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnSuperScript.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnSuperScript.Name = "_factoryBtnSuperScript";
            WinFormHtmlEditor1.BtnSuperScript.Size = new Size(27, 26);
            WinFormHtmlEditor1.BtnSuperScript.Text = "Superscript";
            WinFormHtmlEditor1.BtnSymbol.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnSymbol.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnSymbol.Image");
            WinFormHtmlEditor1.BtnSymbol.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnSymbol.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnSymbol.Name = "_factoryBtnSymbol";
            WinFormHtmlEditor1.BtnSymbol.Size = new Size(23, 26);
            WinFormHtmlEditor1.BtnSymbol.Text = "Insert Symbols";
            WinFormHtmlEditor1.BtnTable.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnTable.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnTable.Image");
            WinFormHtmlEditor1.BtnTable.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnTable.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnTable.Name = "_factoryBtnTable";
            WinFormHtmlEditor1.BtnTable.Size = new Size(24, 26);
            WinFormHtmlEditor1.BtnTable.Text = "Table";
            WinFormHtmlEditor1.BtnUnderline.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnUnderline.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnUnderline.Image");
            WinFormHtmlEditor1.BtnUnderline.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnUnderline.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnUnderline.Name = "_factoryBtnUnderline";
            WinFormHtmlEditor1.BtnUnderline.Size = new Size(23, 26);
            WinFormHtmlEditor1.BtnUnderline.Text = "Underline";
            WinFormHtmlEditor1.BtnUnOrderedList.DisplayStyle = ToolStripItemDisplayStyle.Image;
            WinFormHtmlEditor1.BtnUnOrderedList.Image = (Image)resources.GetObject("WinFormHtmlEditor1.BtnUnOrderedList.Image");
            WinFormHtmlEditor1.BtnUnOrderedList.ImageScaling = ToolStripItemImageScaling.None;
            WinFormHtmlEditor1.BtnUnOrderedList.ImageTransparentColor = Color.Magenta;
            WinFormHtmlEditor1.BtnUnOrderedList.Name = "_factoryBtnUnOrderedList";
            WinFormHtmlEditor1.BtnUnOrderedList.Size = new Size(24, 26);
            WinFormHtmlEditor1.BtnUnOrderedList.Text = "Bullet List";
            WinFormHtmlEditor1.CmbFontName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            WinFormHtmlEditor1.CmbFontName.AutoCompleteSource = AutoCompleteSource.ListItems;
            WinFormHtmlEditor1.CmbFontName.MaxDropDownItems = 17;
            WinFormHtmlEditor1.CmbFontName.Name = "_factoryCmbFontName";
            WinFormHtmlEditor1.CmbFontName.Size = new Size(125, 29);
            WinFormHtmlEditor1.CmbFontName.Text = "Segoe UI";
            WinFormHtmlEditor1.CmbFontSize.Name = "_factoryCmbFontSize";
            WinFormHtmlEditor1.CmbFontSize.Size = new Size(75, 29);
            WinFormHtmlEditor1.CmbFontSize.Text = "7.85pt";
            WinFormHtmlEditor1.CmbTitleInsert.Name = "_factoryCmbTitleInsert";
            WinFormHtmlEditor1.CmbTitleInsert.Size = new Size(100, 29);
            WinFormHtmlEditor1.DefaultFontFamily = "Segoe UI";
            WinFormHtmlEditor1.DefaultFontSizeInPt = "7.85pt";
            WinFormHtmlEditor1.DocumentHtml = resources.GetString("WinFormHtmlEditor1.DocumentHtml");
            WinFormHtmlEditor1.EditorContextMenuStrip = null;
            WinFormHtmlEditor1.HeaderStyleContentElementID = "page_style";
            WinFormHtmlEditor1.HorizontalScroll = null;
            WinFormHtmlEditor1.Location = new Point(84, 40);
            WinFormHtmlEditor1.Name = "WinFormHtmlEditor1";
            WinFormHtmlEditor1.Options.ConvertFileUrlsToLocalPaths = true;
            WinFormHtmlEditor1.Options.CustomDOCTYPE = null;
            WinFormHtmlEditor1.Options.FooterTagNavigatorFont = null;
            WinFormHtmlEditor1.Options.FooterTagNavigatorTextColor = Color.Teal;
            WinFormHtmlEditor1.Options.FTPSettingsForRemoteResources.ConnectionMode = default;
            WinFormHtmlEditor1.Options.FTPSettingsForRemoteResources.Host = null;
            WinFormHtmlEditor1.Options.FTPSettingsForRemoteResources.Password = null;
            WinFormHtmlEditor1.Options.FTPSettingsForRemoteResources.Port = default;
            WinFormHtmlEditor1.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
            WinFormHtmlEditor1.Options.FTPSettingsForRemoteResources.Timeout = 4000;
            WinFormHtmlEditor1.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
            WinFormHtmlEditor1.Options.FTPSettingsForRemoteResources.UserName = null;
            WinFormHtmlEditor1.Size = new Size(536, 235);
            WinFormHtmlEditor1.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
            dictionaryFileInfo1.AffixFilePath = null;
            dictionaryFileInfo1.DictionaryFilePath = null;
            dictionaryFileInfo1.EnableUserDictionary = true;
            dictionaryFileInfo1.UserDictionaryFilePath = null;
            WinFormHtmlEditor1.SpellCheckOptions.DictionaryFile = dictionaryFileInfo1;
            WinFormHtmlEditor1.SpellCheckOptions.FireInlineSpellCheckingOnKeyStroke = true;
            WinFormHtmlEditor1.SpellCheckOptions.NHunspellDllFolderPath = null;
            WinFormHtmlEditor1.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
            WinFormHtmlEditor1.TabIndex = 1;
            WinFormHtmlEditor1.TlstrpSeparator1.Name = "_toolStripSeparator1";
            WinFormHtmlEditor1.TlstrpSeparator1.Size = new Size(6, 29);
            WinFormHtmlEditor1.TlstrpSeparator2.Name = "_toolStripSeparator2";
            WinFormHtmlEditor1.TlstrpSeparator2.Size = new Size(6, 29);
            WinFormHtmlEditor1.TlstrpSeparator3.Name = "_toolStripSeparator3";
            WinFormHtmlEditor1.TlstrpSeparator3.Size = new Size(6, 29);
            WinFormHtmlEditor1.TlstrpSeparator4.Name = "_toolStripSeparator4";
            WinFormHtmlEditor1.TlstrpSeparator4.Size = new Size(6, 29);
            WinFormHtmlEditor1.TlstrpSeparator5.Name = "_toolStripSeparator5";
            WinFormHtmlEditor1.TlstrpSeparator5.Size = new Size(6, 29);
            WinFormHtmlEditor1.TlstrpSeparator6.Name = "_toolStripSeparator6";
            WinFormHtmlEditor1.TlstrpSeparator6.Size = new Size(6, 29);
            WinFormHtmlEditor1.TlstrpSeparator7.Name = "_toolStripSeparator7";
            WinFormHtmlEditor1.TlstrpSeparator7.Size = new Size(6, 29);
            WinFormHtmlEditor1.TlstrpSeparator8.Name = "_toolStripSeparator8";
            WinFormHtmlEditor1.TlstrpSeparator8.Size = new Size(6, 29);
            WinFormHtmlEditor1.TlstrpSeparator9.Name = "_toolStripSeparator9";
            WinFormHtmlEditor1.TlstrpSeparator9.Size = new Size(6, 29);
            WinFormHtmlEditor1.Toolbar1.Items.AddRange(new ToolStripItem[] { WinFormHtmlEditor1.BtnNew, WinFormHtmlEditor1.BtnOpen, WinFormHtmlEditor1.BtnSave, WinFormHtmlEditor1.TlstrpSeparator1, WinFormHtmlEditor1.CmbFontName, WinFormHtmlEditor1.CmbFontSize, WinFormHtmlEditor1.TlstrpSeparator2, WinFormHtmlEditor1.BtnCut, WinFormHtmlEditor1.BtnCopy, WinFormHtmlEditor1.BtnPaste, WinFormHtmlEditor1.BtnPasteFromMSWord, WinFormHtmlEditor1.TlstrpSeparator3, WinFormHtmlEditor1.BtnBold, WinFormHtmlEditor1.BtnItalic, WinFormHtmlEditor1.BtnUnderline, WinFormHtmlEditor1.TlstrpSeparator4, WinFormHtmlEditor1.BtnFormatReset, WinFormHtmlEditor1.BtnFormatUndo, WinFormHtmlEditor1.BtnFormatRedo, WinFormHtmlEditor1.BtnPrint, WinFormHtmlEditor1.BtnSpellCheck, WinFormHtmlEditor1.BtnSearch });
            WinFormHtmlEditor1.Toolbar1.Location = new Point(0, 0);
            WinFormHtmlEditor1.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
            WinFormHtmlEditor1.Toolbar1.Size = new Size(536, 29);
            WinFormHtmlEditor1.Toolbar1.TabIndex = 0;
            WinFormHtmlEditor1.Toolbar2.Items.AddRange(new ToolStripItem[] { WinFormHtmlEditor1.CmbTitleInsert, WinFormHtmlEditor1.BtnHighlightColor, WinFormHtmlEditor1.BtnFontColor, WinFormHtmlEditor1.TlstrpSeparator5, WinFormHtmlEditor1.BtnHyperlink, WinFormHtmlEditor1.BtnImage, WinFormHtmlEditor1.BtnInsertYouTubeVideo, WinFormHtmlEditor1.BtnTable, WinFormHtmlEditor1.BtnSymbol, WinFormHtmlEditor1.BtnHorizontalRule, WinFormHtmlEditor1.TlstrpSeparator6, WinFormHtmlEditor1.BtnOrderedList, WinFormHtmlEditor1.BtnUnOrderedList, WinFormHtmlEditor1.TlstrpSeparator7, WinFormHtmlEditor1.BtnAlignLeft, WinFormHtmlEditor1.BtnAlignCenter, WinFormHtmlEditor1.BtnAlignRight, WinFormHtmlEditor1.TlstrpSeparator8, WinFormHtmlEditor1.BtnOutdent, WinFormHtmlEditor1.BtnIndent, WinFormHtmlEditor1.TlstrpSeparator9, WinFormHtmlEditor1.BtnStrikeThrough, WinFormHtmlEditor1.BtnSuperScript, WinFormHtmlEditor1.BtnSubscript, WinFormHtmlEditor1.BtnBodyStyle });
            WinFormHtmlEditor1.Toolbar2.Location = new Point(0, 29);
            WinFormHtmlEditor1.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
            WinFormHtmlEditor1.Toolbar2.Size = new Size(536, 29);
            WinFormHtmlEditor1.Toolbar2.TabIndex = 0;
            WinFormHtmlEditor1.ToolbarContextMenuStrip = null;
            WinFormHtmlEditor1.ToolbarFooter.Dock = DockStyle.Bottom;
            WinFormHtmlEditor1.ToolbarFooter.Location = new Point(0, 210);
            WinFormHtmlEditor1.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
            WinFormHtmlEditor1.ToolbarFooter.Size = new Size(536, 25);
            WinFormHtmlEditor1.ToolbarFooter.TabIndex = 7;
            WinFormHtmlEditor1.VerticalScroll = null;
            WinFormHtmlEditor1.z__ignore = true;
            // 
            // PhaseQty
            // 
            PhaseQty.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            PhaseQty.AutoSize = false;
            PhaseQty.Location = new Point(84, 281);
            PhaseQty.Name = "PhaseQty";
            PhaseQty.Size = new Size(83, 21);
            PhaseQty.TabIndex = 2;
            // 
            // cboPhaseUOM
            // 
            cboPhaseUOM.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cboPhaseUOM.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            cboPhaseUOM.AutoSize = false;
            cboPhaseUOM.Location = new Point(84, 308);
            cboPhaseUOM.Name = "cboPhaseUOM";
            cboPhaseUOM.Size = new Size(175, 21);
            cboPhaseUOM.TabIndex = 3;
            // 
            // UltraLabel2
            // 
            UltraLabel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            UltraLabel2.AutoSize = true;
            UltraLabel2.Location = new Point(12, 285);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new Size(55, 15);
            UltraLabel2.TabIndex = 1104;
            UltraLabel2.Text = "Phase Qty";
            // 
            // txtName
            // 
            txtName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtName.Location = new Point(84, 12);
            txtName.Name = "txtName";
            txtName.Size = new Size(536, 22);
            txtName.TabIndex = 0;
            // 
            // UltraLabel1
            // 
            UltraLabel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            UltraLabel1.AutoSize = true;
            UltraLabel1.Location = new Point(12, 312);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new Size(61, 15);
            UltraLabel1.TabIndex = 1109;
            UltraLabel1.Text = "Phase UOM";
            // 
            // UltraLabel3
            // 
            UltraLabel3.AutoSize = true;
            UltraLabel3.Location = new Point(12, 16);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new Size(66, 15);
            UltraLabel3.TabIndex = 1110;
            UltraLabel3.Text = "Phase Name";
            // 
            // UltraLabel4
            // 
            UltraLabel4.AutoSize = true;
            UltraLabel4.Location = new Point(12, 40);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new Size(60, 15);
            UltraLabel4.TabIndex = 1111;
            UltraLabel4.Text = "Description";
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Location = new Point(576, 306);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(44, 23);
            btnSave.TabIndex = 4;
            btnSave.Text = "Save";
            // 
            // btnDelete
            // 
            btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDelete.Location = new Point(516, 306);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(54, 23);
            btnDelete.TabIndex = 1113;
            btnDelete.Text = "Delete";
            // 
            // frmAutoPartPhaseName
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(632, 340);
            Controls.Add(btnDelete);
            Controls.Add(btnSave);
            Controls.Add(UltraLabel4);
            Controls.Add(UltraLabel3);
            Controls.Add(UltraLabel1);
            Controls.Add(txtName);
            Controls.Add(WinFormHtmlEditor1);
            Controls.Add(PhaseQty);
            Controls.Add(cboPhaseUOM);
            Controls.Add(UltraLabel2);
            Name = "frmAutoPartPhaseName";
            Text = "Define / Edit Auto-Part Phase Values";
            WinFormHtmlEditor1.Toolbar1.ResumeLayout(false);
            WinFormHtmlEditor1.Toolbar1.PerformLayout();
            WinFormHtmlEditor1.Toolbar2.ResumeLayout(false);
            WinFormHtmlEditor1.Toolbar2.PerformLayout();
            WinFormHtmlEditor1.ResumeLayout(false);
            WinFormHtmlEditor1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PhaseQty).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboPhaseUOM).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        internal WinFormHtmlEditor WinFormHtmlEditor1;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor PhaseQty;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPhaseUOM;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal DevExpress.XtraEditors.SimpleButton btnSave;
        internal DevExpress.XtraEditors.SimpleButton btnDelete;
    }
}
