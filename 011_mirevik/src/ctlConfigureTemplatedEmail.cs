/*
 * Lets a user build HTML email templates: an HTML editor in the middle, a top strip of combos for
 * inserting merge fields and signatures, and a bottom combo listing saved templates with Public,
 * Delete, Edit, New and Save buttons. Picking a record type fills the field combo with the column
 * names of a matching database view, and its Add button drops an @-prefixed field name into the
 * editor. Each template entry carries a value of the form id@public-state@owner-id, which the
 * handlers split to find the row, set the Public toggle and decide whether the user may change it.
 * Edit loads a row's HTML into the editor; Save inserts or updates the emailTemplates table, then
 * reloads the list and clears the editor. The CurrentTemplateID field is shared by these handlers,
 * with zero meaning no loaded template.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// Layout built by the designer: a filling panel holds the editor under a strip with the
    /// record-type, field and signature combos, and the template combo is docked along the bottom.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlConfigureTemplatedEmail : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Nothing in this class assigns components, so it can still be null here; the
                // check keeps Dispose from throwing in that case.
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

        /// <summary>
        /// Designer container for non-visual components; it is disposed along with the control when
        /// it is set.
        /// </summary>
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlConfigureTemplatedEmail));
            var DictionaryFileInfo1 = new SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo();
            var Button1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            var ValueListItem1 = new Infragistics.Win.ValueListItem();
            var ValueListItem2 = new Infragistics.Win.ValueListItem();
            var ValueListItem3 = new Infragistics.Win.ValueListItem();
            var ValueListItem4 = new Infragistics.Win.ValueListItem();
            var ValueListItem5 = new Infragistics.Win.ValueListItem();
            var ValueListItem6 = new Infragistics.Win.ValueListItem();
            var ValueListItem7 = new Infragistics.Win.ValueListItem();
            var ValueListItem8 = new Infragistics.Win.ValueListItem();
            var ValueListItem9 = new Infragistics.Win.ValueListItem();
            var ValueListItem10 = new Infragistics.Win.ValueListItem();
            var EditorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Dynamic");
            var EditorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("Add");
            var StateEditorButton1 = new Infragistics.Win.UltraWinEditors.StateEditorButton("Public");
            var EditorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("Delete");
            var EditorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton("Edit");
            var EditorButton6 = new Infragistics.Win.UltraWinEditors.EditorButton("New");
            var EditorButton7 = new Infragistics.Win.UltraWinEditors.EditorButton("Save");
            Panel3 = new System.Windows.Forms.Panel();
            templatedHTML = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
            Panel4 = new System.Windows.Forms.Panel();
            cboDataColumn = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboRecordType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboSignature = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            Panel6 = new System.Windows.Forms.Panel();
            cboTemplates = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            Panel1 = new System.Windows.Forms.Panel();
            Panel3.SuspendLayout();
            templatedHTML.Toolbar1.SuspendLayout();
            templatedHTML.Toolbar2.SuspendLayout();
            templatedHTML.SuspendLayout();
            Panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboDataColumn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboRecordType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboSignature).BeginInit();
            Panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboTemplates).BeginInit();
            Panel1.SuspendLayout();
            SuspendLayout();
            // 
            // Panel3
            // 
            Panel3.Controls.Add(templatedHTML);
            Panel3.Controls.Add(Panel4);
            Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel3.Location = new System.Drawing.Point(0, 0);
            Panel3.Name = "Panel3";
            Panel3.Size = new System.Drawing.Size(751, 454);
            Panel3.TabIndex = 162;
            // 
            // templatedHTML
            // 
            templatedHTML.AutoScrollMargin = new System.Drawing.Size(0, 0);
            templatedHTML.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            templatedHTML.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            templatedHTML.BodyStyle = "FONT-SIZE: 10pt; FONT-FAMILY: Segoe UI; COLOR: black; BACKGROUND-COLOR: white";
            templatedHTML.BtnAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnAlignCenter.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnAlignCenter.Image");
            templatedHTML.BtnAlignCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnAlignCenter.Name = "_factoryBtnAlignCenter";
            templatedHTML.BtnAlignCenter.Size = new System.Drawing.Size(26, 26);
            templatedHTML.BtnAlignCenter.Text = "Align Centre";
            templatedHTML.BtnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnAlignLeft.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnAlignLeft.Image");
            templatedHTML.BtnAlignLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnAlignLeft.Name = "_factoryBtnAlignLeft";
            templatedHTML.BtnAlignLeft.Size = new System.Drawing.Size(26, 26);
            templatedHTML.BtnAlignLeft.Text = "Align Left";
            templatedHTML.BtnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnAlignRight.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnAlignRight.Image");
            templatedHTML.BtnAlignRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnAlignRight.Name = "_factoryBtnAlignRight";
            templatedHTML.BtnAlignRight.Size = new System.Drawing.Size(26, 26);
            templatedHTML.BtnAlignRight.Text = "Align Right";
            templatedHTML.BtnBodyStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnBodyStyle.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnBodyStyle.Image");
            templatedHTML.BtnBodyStyle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnBodyStyle.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnBodyStyle.Name = "_factoryBtnBodyStyle";
            templatedHTML.BtnBodyStyle.Size = new System.Drawing.Size(27, 26);
            templatedHTML.BtnBodyStyle.Text = "Document Style ";
            templatedHTML.BtnBodyStyle.Visible = false;
            templatedHTML.BtnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnBold.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnBold.Image");
            templatedHTML.BtnBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnBold.Name = "_factoryBtnBold";
            templatedHTML.BtnBold.Size = new System.Drawing.Size(23, 26);
            templatedHTML.BtnBold.Text = "Bold";
            templatedHTML.BtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnCopy.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnCopy.Image");
            templatedHTML.BtnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnCopy.Name = "_factoryBtnCopy";
            templatedHTML.BtnCopy.Size = new System.Drawing.Size(23, 26);
            templatedHTML.BtnCopy.Text = "Copy";
            templatedHTML.BtnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnCut.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnCut.Image");
            templatedHTML.BtnCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnCut.Name = "_factoryBtnCut";
            templatedHTML.BtnCut.Size = new System.Drawing.Size(23, 26);
            templatedHTML.BtnCut.Text = "Cut";
            templatedHTML.BtnFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnFontColor.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnFontColor.Image");
            templatedHTML.BtnFontColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnFontColor.Name = "_factoryBtnFontColor";
            templatedHTML.BtnFontColor.Size = new System.Drawing.Size(23, 26);
            templatedHTML.BtnFontColor.Text = "Apply Font Color";
            templatedHTML.BtnFormatRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnFormatRedo.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnFormatRedo.Image");
            templatedHTML.BtnFormatRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnFormatRedo.Name = "_factoryBtnRedo";
            templatedHTML.BtnFormatRedo.Size = new System.Drawing.Size(23, 26);
            templatedHTML.BtnFormatRedo.Text = "Redo";
            templatedHTML.BtnFormatReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnFormatReset.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnFormatReset.Image");
            templatedHTML.BtnFormatReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnFormatReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnFormatReset.Name = "_factoryBtnFormatReset";
            templatedHTML.BtnFormatReset.Size = new System.Drawing.Size(34, 26);
            templatedHTML.BtnFormatReset.Text = "Remove Format";
            templatedHTML.BtnFormatReset.Visible = false;
            templatedHTML.BtnFormatUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnFormatUndo.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnFormatUndo.Image");
            templatedHTML.BtnFormatUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnFormatUndo.Name = "_factoryBtnUndo";
            templatedHTML.BtnFormatUndo.Size = new System.Drawing.Size(23, 26);
            templatedHTML.BtnFormatUndo.Text = "Undo";
            templatedHTML.BtnHighlightColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnHighlightColor.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnHighlightColor.Image");
            templatedHTML.BtnHighlightColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnHighlightColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnHighlightColor.Name = "_factoryBtnHighlightColor";
            templatedHTML.BtnHighlightColor.Size = new System.Drawing.Size(27, 26);
            templatedHTML.BtnHighlightColor.Text = "Apply Highlight Color";
            templatedHTML.BtnHorizontalRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnHorizontalRule.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnHorizontalRule.Image");
            templatedHTML.BtnHorizontalRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnHorizontalRule.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnHorizontalRule.Name = "_factoryBtnHorizontalRule";
            templatedHTML.BtnHorizontalRule.Size = new System.Drawing.Size(24, 26);
            templatedHTML.BtnHorizontalRule.Text = "Insert Horizontal Rule";
            templatedHTML.BtnHorizontalRule.Visible = false;
            templatedHTML.BtnHyperlink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnHyperlink.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnHyperlink.Image");
            templatedHTML.BtnHyperlink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnHyperlink.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnHyperlink.Name = "_factoryBtnHyperlink";
            templatedHTML.BtnHyperlink.Size = new System.Drawing.Size(23, 26);
            templatedHTML.BtnHyperlink.Text = "Hyperlink";
            templatedHTML.BtnImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnImage.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnImage.Image");
            templatedHTML.BtnImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnImage.Name = "_factoryBtnImage";
            templatedHTML.BtnImage.Size = new System.Drawing.Size(23, 26);
            templatedHTML.BtnImage.Text = "Image";
            templatedHTML.BtnIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnIndent.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnIndent.Image");
            templatedHTML.BtnIndent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnIndent.Name = "_factoryBtnIndent";
            templatedHTML.BtnIndent.Size = new System.Drawing.Size(27, 26);
            templatedHTML.BtnIndent.Text = "Indent";
            templatedHTML.BtnInsertYouTubeVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnInsertYouTubeVideo.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnInsertYouTubeVideo.Image");
            templatedHTML.BtnInsertYouTubeVideo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnInsertYouTubeVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnInsertYouTubeVideo.Name = "_factoryBtnInsertYouTubeVideo";
            templatedHTML.BtnInsertYouTubeVideo.Size = new System.Drawing.Size(23, 26);
            templatedHTML.BtnInsertYouTubeVideo.Text = "Insert YouTube Video";
            templatedHTML.BtnInsertYouTubeVideo.Visible = false;
            templatedHTML.BtnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnItalic.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnItalic.Image");
            templatedHTML.BtnItalic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnItalic.Name = "_factoryBtnItalic";
            templatedHTML.BtnItalic.Size = new System.Drawing.Size(23, 26);
            templatedHTML.BtnItalic.Text = "Italic";
            templatedHTML.BtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnNew.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnNew.Image");
            templatedHTML.BtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnNew.Name = "_factoryBtnNew";
            templatedHTML.BtnNew.Size = new System.Drawing.Size(23, 26);
            templatedHTML.BtnNew.Text = "New";
            templatedHTML.BtnNew.Visible = false;
            templatedHTML.BtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnOpen.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnOpen.Image");
            templatedHTML.BtnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnOpen.Name = "_factoryBtnOpen";
            templatedHTML.BtnOpen.Size = new System.Drawing.Size(23, 26);
            templatedHTML.BtnOpen.Text = "Open";
            templatedHTML.BtnOpen.Visible = false;
            templatedHTML.BtnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnOrderedList.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnOrderedList.Image");
            templatedHTML.BtnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnOrderedList.Name = "_factoryBtnOrderedList";
            templatedHTML.BtnOrderedList.Size = new System.Drawing.Size(24, 26);
            templatedHTML.BtnOrderedList.Text = "Numbered List";
            templatedHTML.BtnOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnOutdent.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnOutdent.Image");
            templatedHTML.BtnOutdent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnOutdent.Name = "_factoryBtnOutdent";
            templatedHTML.BtnOutdent.Size = new System.Drawing.Size(27, 26);
            templatedHTML.BtnOutdent.Text = "Outdent";
            templatedHTML.BtnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnPaste.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnPaste.Image");
            templatedHTML.BtnPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnPaste.Name = "_factoryBtnPaste";
            templatedHTML.BtnPaste.Size = new System.Drawing.Size(23, 26);
            templatedHTML.BtnPaste.Text = "Paste";
            templatedHTML.BtnPasteFromMSWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnPasteFromMSWord.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnPasteFromMSWord.Image");
            templatedHTML.BtnPasteFromMSWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnPasteFromMSWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnPasteFromMSWord.Name = "_factoryBtnPasteFromMSWord";
            templatedHTML.BtnPasteFromMSWord.Size = new System.Drawing.Size(23, 26);
            templatedHTML.BtnPasteFromMSWord.Text = "Paste the Content that you Copied from MS Word";
            templatedHTML.BtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnPrint.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnPrint.Image");
            templatedHTML.BtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnPrint.Name = "_factoryBtnPrint";
            templatedHTML.BtnPrint.Size = new System.Drawing.Size(23, 26);
            templatedHTML.BtnPrint.Text = "Print";
            templatedHTML.BtnPrint.Visible = false;
            templatedHTML.BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnSave.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnSave.Image");
            templatedHTML.BtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnSave.Name = "_factoryBtnSave";
            templatedHTML.BtnSave.Size = new System.Drawing.Size(23, 26);
            templatedHTML.BtnSave.Text = "Save";
            templatedHTML.BtnSave.Visible = false;
            templatedHTML.BtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnSearch.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnSearch.Image");
            templatedHTML.BtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnSearch.Name = "_factoryBtnSearch";
            templatedHTML.BtnSearch.Size = new System.Drawing.Size(24, 26);
            templatedHTML.BtnSearch.Text = "Search";
            templatedHTML.BtnSearch.Visible = false;
            templatedHTML.BtnSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnSpellCheck.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnSpellCheck.Image");
            templatedHTML.BtnSpellCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnSpellCheck.Name = "_factoryBtnSpellCheck";
            templatedHTML.BtnSpellCheck.Size = new System.Drawing.Size(26, 26);
            templatedHTML.BtnSpellCheck.Text = "Check Spelling";
            templatedHTML.BtnStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnStrikeThrough.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnStrikeThrough.Image");
            templatedHTML.BtnStrikeThrough.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnStrikeThrough.Name = "_factoryBtnStrikeThrough";
            templatedHTML.BtnStrikeThrough.Size = new System.Drawing.Size(24, 26);
            templatedHTML.BtnStrikeThrough.Text = "Strike Thru";
            templatedHTML.BtnStrikeThrough.Visible = false;
            templatedHTML.BtnSubscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnSubscript.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnSubscript.Image");
            templatedHTML.BtnSubscript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnSubscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnSubscript.Name = "_factoryBtnSubscript";
            templatedHTML.BtnSubscript.Size = new System.Drawing.Size(27, 26);
            templatedHTML.BtnSubscript.Text = "Subscript";
            templatedHTML.BtnSubscript.Visible = false;
            templatedHTML.BtnSuperScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnSuperScript.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnSuperScript.Image");
            templatedHTML.BtnSuperScript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnSuperScript.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnSuperScript.Name = "_factoryBtnSuperScript";
            templatedHTML.BtnSuperScript.Size = new System.Drawing.Size(27, 26);
            templatedHTML.BtnSuperScript.Text = "Superscript";
            templatedHTML.BtnSuperScript.Visible = false;
            templatedHTML.BtnSymbol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnSymbol.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnSymbol.Image");
            templatedHTML.BtnSymbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnSymbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnSymbol.Name = "_factoryBtnSymbol";
            templatedHTML.BtnSymbol.Size = new System.Drawing.Size(23, 26);
            templatedHTML.BtnSymbol.Text = "Insert Symbols";
            templatedHTML.BtnTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnTable.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnTable.Image");
            templatedHTML.BtnTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnTable.Name = "_factoryBtnTable";
            templatedHTML.BtnTable.Size = new System.Drawing.Size(24, 26);
            templatedHTML.BtnTable.Text = "Table";
            templatedHTML.BtnTable.Visible = false;
            templatedHTML.BtnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnUnderline.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnUnderline.Image");
            templatedHTML.BtnUnderline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnUnderline.Name = "_factoryBtnUnderline";
            templatedHTML.BtnUnderline.Size = new System.Drawing.Size(23, 26);
            templatedHTML.BtnUnderline.Text = "Underline";
            templatedHTML.BtnUnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            templatedHTML.BtnUnOrderedList.Image = (System.Drawing.Image)resources.GetObject("templatedHTML.BtnUnOrderedList.Image");
            templatedHTML.BtnUnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            templatedHTML.BtnUnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            templatedHTML.BtnUnOrderedList.Name = "_factoryBtnUnOrderedList";
            templatedHTML.BtnUnOrderedList.Size = new System.Drawing.Size(24, 26);
            templatedHTML.BtnUnOrderedList.Text = "Bullet List";
            templatedHTML.CmbFontName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            templatedHTML.CmbFontName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            templatedHTML.CmbFontName.MaxDropDownItems = 17;
            templatedHTML.CmbFontName.Name = "_factoryCmbFontName";
            templatedHTML.CmbFontName.Size = new System.Drawing.Size(125, 29);
            templatedHTML.CmbFontName.Text = "Segoe UI";
            templatedHTML.CmbFontSize.Name = "_factoryCmbFontSize";
            templatedHTML.CmbFontSize.Size = new System.Drawing.Size(75, 29);
            templatedHTML.CmbFontSize.Text = "10pt";
            templatedHTML.CmbTitleInsert.Name = "_factoryCmbTitleInsert";
            templatedHTML.CmbTitleInsert.Size = new System.Drawing.Size(100, 29);
            templatedHTML.CmbTitleInsert.Visible = false;
            templatedHTML.DefaultFontFamily = "Segoe UI";
            templatedHTML.DefaultFontSizeInPt = "10pt";
            templatedHTML.Dock = System.Windows.Forms.DockStyle.Fill;
            templatedHTML.DocumentHtml = resources.GetString("templatedHTML.DocumentHtml");
            templatedHTML.EditorContextMenuStrip = null;
            templatedHTML.HeaderStyleContentElementID = "page_style";
            templatedHTML.HorizontalScroll = null;
            templatedHTML.Location = new System.Drawing.Point(0, 28);
            templatedHTML.Name = "templatedHTML";
            templatedHTML.Options.ConvertFileUrlsToLocalPaths = true;
            templatedHTML.Options.CustomDOCTYPE = null;
            templatedHTML.Options.DefaultHtmlType = SpiceLogic.HtmlEditorControl.Domain.BOs.HtmlContentTypes.HTML40_Strict;
            templatedHTML.Options.FooterTagNavigatorFont = null;
            templatedHTML.Options.FooterTagNavigatorTextColor = System.Drawing.Color.Teal;
            templatedHTML.Options.FTPSettingsForRemoteResources.ConnectionMode = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes.Default;
            templatedHTML.Options.FTPSettingsForRemoteResources.Host = null;
            templatedHTML.Options.FTPSettingsForRemoteResources.Password = null;
            templatedHTML.Options.FTPSettingsForRemoteResources.Port = null;
            templatedHTML.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
            templatedHTML.Options.FTPSettingsForRemoteResources.Timeout = 4000;
            templatedHTML.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
            templatedHTML.Options.FTPSettingsForRemoteResources.UserName = null;
            templatedHTML.Size = new System.Drawing.Size(751, 426);
            templatedHTML.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
            DictionaryFileInfo1.AffixFilePath = null;
            DictionaryFileInfo1.DictionaryFilePath = null;
            DictionaryFileInfo1.EnableUserDictionary = true;
            DictionaryFileInfo1.UserDictionaryFilePath = "";
            templatedHTML.SpellCheckOptions.DictionaryFile = DictionaryFileInfo1;
            templatedHTML.SpellCheckOptions.FireInlineSpellCheckingOnKeyStroke = true;
            templatedHTML.SpellCheckOptions.NHunspellDllFolderPath = null;
            templatedHTML.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
            templatedHTML.TabIndex = 2;
            templatedHTML.TlstrpSeparator1.Name = "_toolStripSeparator1";
            templatedHTML.TlstrpSeparator1.Size = new System.Drawing.Size(6, 29);
            templatedHTML.TlstrpSeparator1.Visible = false;
            templatedHTML.TlstrpSeparator2.Name = "_toolStripSeparator2";
            templatedHTML.TlstrpSeparator2.Size = new System.Drawing.Size(6, 29);
            templatedHTML.TlstrpSeparator2.Visible = false;
            templatedHTML.TlstrpSeparator3.Name = "_toolStripSeparator3";
            templatedHTML.TlstrpSeparator3.Size = new System.Drawing.Size(6, 29);
            templatedHTML.TlstrpSeparator3.Visible = false;
            templatedHTML.TlstrpSeparator4.Name = "_toolStripSeparator4";
            templatedHTML.TlstrpSeparator4.Size = new System.Drawing.Size(6, 29);
            templatedHTML.TlstrpSeparator4.Visible = false;
            templatedHTML.TlstrpSeparator5.Name = "_toolStripSeparator5";
            templatedHTML.TlstrpSeparator5.Size = new System.Drawing.Size(6, 29);
            templatedHTML.TlstrpSeparator5.Visible = false;
            templatedHTML.TlstrpSeparator6.Name = "_toolStripSeparator6";
            templatedHTML.TlstrpSeparator6.Size = new System.Drawing.Size(6, 29);
            templatedHTML.TlstrpSeparator6.Visible = false;
            templatedHTML.TlstrpSeparator7.Name = "_toolStripSeparator7";
            templatedHTML.TlstrpSeparator7.Size = new System.Drawing.Size(6, 29);
            templatedHTML.TlstrpSeparator7.Visible = false;
            templatedHTML.TlstrpSeparator8.Name = "_toolStripSeparator8";
            templatedHTML.TlstrpSeparator8.Size = new System.Drawing.Size(6, 29);
            templatedHTML.TlstrpSeparator8.Visible = false;
            templatedHTML.TlstrpSeparator9.Name = "_toolStripSeparator9";
            templatedHTML.TlstrpSeparator9.Size = new System.Drawing.Size(6, 29);
            templatedHTML.TlstrpSeparator9.Visible = false;
            templatedHTML.Toolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { templatedHTML.TlstrpSeparator1, templatedHTML.TlstrpSeparator2, templatedHTML.TlstrpSeparator3, templatedHTML.TlstrpSeparator4, templatedHTML.BtnNew, templatedHTML.BtnOpen, templatedHTML.BtnSave, templatedHTML.CmbFontName, templatedHTML.CmbFontSize, templatedHTML.BtnCut, templatedHTML.BtnCopy, templatedHTML.BtnPaste, templatedHTML.BtnPasteFromMSWord, templatedHTML.BtnBold, templatedHTML.BtnItalic, templatedHTML.BtnUnderline, templatedHTML.BtnFormatReset, templatedHTML.BtnFormatUndo, templatedHTML.BtnFormatRedo, templatedHTML.BtnPrint, templatedHTML.BtnSpellCheck, templatedHTML.BtnSearch });
            templatedHTML.Toolbar1.Location = new System.Drawing.Point(0, 0);
            templatedHTML.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
            templatedHTML.Toolbar1.Size = new System.Drawing.Size(751, 29);
            templatedHTML.Toolbar1.TabIndex = 0;
            templatedHTML.Toolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { templatedHTML.TlstrpSeparator5, templatedHTML.TlstrpSeparator6, templatedHTML.TlstrpSeparator7, templatedHTML.TlstrpSeparator8, templatedHTML.TlstrpSeparator9, templatedHTML.CmbTitleInsert, templatedHTML.BtnHighlightColor, templatedHTML.BtnFontColor, templatedHTML.BtnHyperlink, templatedHTML.BtnImage, templatedHTML.BtnInsertYouTubeVideo, templatedHTML.BtnTable, templatedHTML.BtnSymbol, templatedHTML.BtnHorizontalRule, templatedHTML.BtnOrderedList, templatedHTML.BtnUnOrderedList, templatedHTML.BtnAlignLeft, templatedHTML.BtnAlignCenter, templatedHTML.BtnAlignRight, templatedHTML.BtnOutdent, templatedHTML.BtnIndent, templatedHTML.BtnStrikeThrough, templatedHTML.BtnSuperScript, templatedHTML.BtnSubscript, templatedHTML.BtnBodyStyle });
            templatedHTML.Toolbar2.Location = new System.Drawing.Point(0, 29);
            templatedHTML.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
            templatedHTML.Toolbar2.Size = new System.Drawing.Size(751, 29);
            templatedHTML.Toolbar2.TabIndex = 0;
            templatedHTML.ToolbarContextMenuStrip = null;
            templatedHTML.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            templatedHTML.ToolbarFooter.Location = new System.Drawing.Point(0, 401);
            templatedHTML.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
            templatedHTML.ToolbarFooter.Size = new System.Drawing.Size(751, 25);
            templatedHTML.ToolbarFooter.TabIndex = 7;
            templatedHTML.VerticalScroll = null;
            templatedHTML.z__ignore = false;
            // 
            // Panel4
            // 
            Panel4.Controls.Add(cboDataColumn);
            Panel4.Controls.Add(cboRecordType);
            Panel4.Controls.Add(cboSignature);
            Panel4.Dock = System.Windows.Forms.DockStyle.Top;
            Panel4.Location = new System.Drawing.Point(0, 0);
            Panel4.Name = "Panel4";
            Panel4.Size = new System.Drawing.Size(751, 28);
            Panel4.TabIndex = 0;
            // 
            // cboDataColumn
            // 
            Button1.Text = "Add";
            cboDataColumn.ButtonsRight.Add(Button1);
            cboDataColumn.Location = new System.Drawing.Point(182, 2);
            cboDataColumn.Name = "cboDataColumn";
            cboDataColumn.NullText = "Choose Column Data";
            cboDataColumn.Size = new System.Drawing.Size(289, 21);
            cboDataColumn.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            cboDataColumn.TabIndex = 13;
            cboDataColumn.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboDataColumn_EditorButtonClick);
            // 
            // cboRecordType
            // 
            ValueListItem1.DataValue = "Company";
            ValueListItem2.DataValue = "Contact";
            ValueListItem3.DataValue = "Leads";
            ValueListItem4.DataValue = "Opportunity";
            ValueListItem5.DataValue = "Cashflow Management (Order)";
            ValueListItem6.DataValue = "Order";
            ValueListItem7.DataValue = "Installation";
            ValueListItem8.DataValue = "Service Agreement";
            ValueListItem9.DataValue = "Service Ticket";
            ValueListItem10.DataValue = "Serviceable Item";
            cboRecordType.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem1, ValueListItem2, ValueListItem3, ValueListItem4, ValueListItem5, ValueListItem6, ValueListItem7, ValueListItem8, ValueListItem9, ValueListItem10 });
            cboRecordType.Location = new System.Drawing.Point(5, 2);
            cboRecordType.Name = "cboRecordType";
            cboRecordType.NullText = "Choose Record Type";
            cboRecordType.Size = new System.Drawing.Size(171, 21);
            cboRecordType.TabIndex = 12;
            cboRecordType.SelectionChanged += new EventHandler(cboRecordType_SelectionChanged);
            // 
            // cboSignature
            // 
            EditorButton2.Key = "Dynamic";
            EditorButton2.Text = "Add Dynamic";
            EditorButton3.Key = "Add";
            EditorButton3.Text = "Add";
            cboSignature.ButtonsRight.Add(EditorButton2);
            cboSignature.ButtonsRight.Add(EditorButton3);
            cboSignature.Location = new System.Drawing.Point(479, 3);
            cboSignature.Name = "cboSignature";
            cboSignature.NullText = "Choose Signature";
            cboSignature.Size = new System.Drawing.Size(268, 21);
            cboSignature.TabIndex = 11;
            cboSignature.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboSignature_EditorButtonClick);
            // 
            // Panel6
            // 
            Panel6.Controls.Add(cboTemplates);
            Panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            Panel6.Location = new System.Drawing.Point(0, 454);
            Panel6.Name = "Panel6";
            Panel6.Size = new System.Drawing.Size(751, 31);
            Panel6.TabIndex = 163;
            // 
            // cboTemplates
            // 
            cboTemplates.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            StateEditorButton1.Key = "Public";
            StateEditorButton1.Text = "Public";
            EditorButton4.Key = "Delete";
            EditorButton4.Text = "Delete";
            EditorButton5.Key = "Edit";
            EditorButton5.Text = "Edit";
            EditorButton6.Key = "New";
            EditorButton6.Text = "New";
            EditorButton7.Key = "Save";
            EditorButton7.Text = "Save";
            cboTemplates.ButtonsRight.Add(StateEditorButton1);
            cboTemplates.ButtonsRight.Add(EditorButton4);
            cboTemplates.ButtonsRight.Add(EditorButton5);
            cboTemplates.ButtonsRight.Add(EditorButton6);
            cboTemplates.ButtonsRight.Add(EditorButton7);
            cboTemplates.Location = new System.Drawing.Point(4, 5);
            cboTemplates.Name = "cboTemplates";
            cboTemplates.NullText = "Type a name to save / choose from list to edit template";
            cboTemplates.Size = new System.Drawing.Size(743, 21);
            cboTemplates.TabIndex = 14;
            cboTemplates.SelectionChanged += new EventHandler(cboTemplates_SelectionChanged);
            cboTemplates.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(cboTemplates_EditorButtonClick);
            cboTemplates.TextChanged += new EventHandler(cboTemplates_TextChanged);
            // 
            // Panel1
            // 
            Panel1.Controls.Add(Panel3);
            Panel1.Controls.Add(Panel6);
            Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(751, 485);
            Panel1.TabIndex = 164;
            // 
            // ctlConfigureTemplatedEmail
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(Panel1);
            Name = "ctlConfigureTemplatedEmail";
            Size = new System.Drawing.Size(751, 485);
            Panel3.ResumeLayout(false);
            templatedHTML.Toolbar1.ResumeLayout(false);
            templatedHTML.Toolbar1.PerformLayout();
            templatedHTML.Toolbar2.ResumeLayout(false);
            templatedHTML.Toolbar2.PerformLayout();
            templatedHTML.ResumeLayout(false);
            templatedHTML.PerformLayout();
            Panel4.ResumeLayout(false);
            Panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboDataColumn).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboRecordType).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboSignature).EndInit();
            Panel6.ResumeLayout(false);
            Panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboTemplates).EndInit();
            Panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal System.Windows.Forms.Panel Panel3;
        /// <summary>
        /// The HTML editor whose DocumentHtml is loaded from and saved to the emailTemplates table.
        /// </summary>
        internal SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor templatedHTML;
        internal System.Windows.Forms.Panel Panel4;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDataColumn;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboRecordType;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSignature;
        internal System.Windows.Forms.Panel Panel6;
        /// <summary>
        /// Lists saved templates; each item's value is split on '@' by the handlers below, so every
        /// handler depends on that three-part format.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboTemplates;
        internal System.Windows.Forms.Panel Panel1;

        /// <summary>
        /// Rebuilds the field list whenever a record type is picked. Each case queries a view with
        /// the always-false filter 0 = 1, so the returned table has the view's columns but no rows,
        /// and only the column names are used. A value that matches no case leaves the field list
        /// empty after the clear.
        /// </summary>
        private void cboRecordType_SelectionChanged(object sender, EventArgs e)
        {
            if (cboRecordType.SelectedIndex > -1)
            {
                // Cleared first so fields from the previously chosen record type do not linger in
                // the list.
                cboDataColumn.Items.Clear();
                System.Data.DataTable dt;
                System.Data.DataColumn colItm;
                // Value is the DataValue string of the chosen item, so each case label must match
                // those strings exactly; "Cashflow Management (Order)" and "Order" map to
                // different views.
                switch ((string)cboRecordType.Value)
                {

                    case "Company":
                        {
                            dt = subs.CreateDataTable("Select * from CompanyAnalysisViewV7 where 0 = 1");
                            foreach (System.Data.DataColumn colItm_loopVariable in dt.Columns)
                            {
                                colItm = colItm_loopVariable;
                                cboDataColumn.Items.Add(colItm.ColumnName);
                            }

                            break;
                        }

                    case "Contact":
                        {
                            dt = subs.CreateDataTable("Select * from ContactViewV7 where 0 = 1");
                            foreach (System.Data.DataColumn colItm_loopVariable in dt.Columns)
                            {
                                colItm = colItm_loopVariable;
                                cboDataColumn.Items.Add(colItm.ColumnName);
                            }

                            break;
                        }

                    case "Opportunity":
                        {
                            dt = subs.CreateDataTable("Select * from CurrentOpportunitiesViewSimple where 0 = 1");
                            foreach (System.Data.DataColumn colItm_loopVariable in dt.Columns)
                            {
                                colItm = colItm_loopVariable;
                                cboDataColumn.Items.Add(colItm.ColumnName);
                            }

                            break;
                        }

                    case "Leads":
                        {
                            dt = subs.CreateDataTable("Select * from LeadsViewMerge where 0 = 1");
                            foreach (System.Data.DataColumn colItm_loopVariable in dt.Columns)
                            {
                                colItm = colItm_loopVariable;
                                cboDataColumn.Items.Add(colItm.ColumnName);
                            }

                            break;
                        }

                    case "Cashflow Management (Order)":
                        {
                            dt = subs.CreateDataTable("Select * from CashflowManagementWithoutCriteria where 0 = 1");
                            foreach (System.Data.DataColumn colItm_loopVariable in dt.Columns)
                            {
                                colItm = colItm_loopVariable;
                                cboDataColumn.Items.Add(colItm.ColumnName);
                            }

                            break;
                        }

                    case "Order":
                        {
                            dt = subs.CreateDataTable("Select * from OrderAnalysisV7Full where 0 = 1");
                            foreach (System.Data.DataColumn colItm_loopVariable in dt.Columns)
                            {
                                colItm = colItm_loopVariable;
                                cboDataColumn.Items.Add(colItm.ColumnName);
                            }

                            break;
                        }

                    case "Service Agreement":
                        {
                            dt = subs.CreateDataTable("Select * from ServiceAgreementViewV7 where 0 = 1");
                            foreach (System.Data.DataColumn colItm_loopVariable in dt.Columns)
                            {
                                colItm = colItm_loopVariable;
                                cboDataColumn.Items.Add(colItm.ColumnName);
                            }

                            break;
                        }

                    case "Service Ticket":
                        {
                            dt = subs.CreateDataTable("Select * from ServiceTicketSearchView where 0 = 1");
                            foreach (System.Data.DataColumn colItm_loopVariable in dt.Columns)
                            {
                                colItm = colItm_loopVariable;
                                cboDataColumn.Items.Add(colItm.ColumnName);
                            }

                            break;
                        }

                    case "Serviceable Item":
                        {
                            dt = subs.CreateDataTable("Select * from EquipmentView where 0 = 1");
                            foreach (System.Data.DataColumn colItm_loopVariable in dt.Columns)
                            {
                                colItm = colItm_loopVariable;
                                cboDataColumn.Items.Add(colItm.ColumnName);
                            }

                            break;
                        }

                    case "Installation":
                        {
                            dt = subs.CreateDataTable("Select * from InstallSelectedDates where 0 = 1");
                            foreach (System.Data.DataColumn colItm_loopVariable in dt.Columns)
                            {
                                colItm = colItm_loopVariable;
                                cboDataColumn.Items.Add(colItm.ColumnName);
                            }

                            break;
                        }
                }
            }
        }
        private void cboDataColumn_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (cboDataColumn.SelectedIndex > -1)
            {
                templatedHTML.Content.InsertText(Conversions.ToString(Operators.ConcatenateObject("@", cboDataColumn.Value)));
            }
        }
        /// <summary>
        /// Both right-hand buttons of the signature combo arrive here and are told apart by Key.
        /// Dynamic inserts a fixed placeholder div with id Signature whatever is selected; the Add
        /// button needs a selected signature.
        /// </summary>
        private void cboSignature_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (e.Button.Key == "Dynamic")
            {
                templatedHTML.Content.InsertHtml("<div id=\"Signature\">{Default Signature}</div>", false);
            }
            else if (cboSignature.SelectedIndex > -1)
            {
                // The combo value is converted to an integer ID and set on a new EmailSignature,
                // whose Signature HTML is then inserted into the editor.
                EmailSignature signature = new EmailSignature();
                signature.EmailSignatureID = Conversions.ToInteger(cboSignature.Value);
                templatedHTML.Content.InsertHtml(signature.Signature, false);
            }
        }
        /// <summary>
        /// ID of the template row loaded by Edit, or 0 when none is loaded; New, Save, Delete and
        /// clearing the combo text all set it back to 0.
        /// </summary>
        private int CurrentTemplateID;

        public ctlConfigureTemplatedEmail() : base()
        {
            // Must run first, because every following line uses controls that InitializeComponent
            // creates.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            subs.LoadSignatures(cboSignature);
            // The Enabled state of the Public button is set from a named user right and doubles as
            // the permission flag that Edit, Save and Delete test.
            cboTemplates.ButtonsRight["Public"].Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Add Enterprise-Wide Folders & Templates for Word Merge");
            subs.LoademailTemplates(cboTemplates);
            // Points the spelling checker at an underline image beside the executable and at a
            // user dictionary file under the roaming application-data folder.
            templatedHTML.SpellCheckOptions.CurlyUnderlineImageFilePath = Application.StartupPath + @"\" + "curly_underline_for_spell_checker.gif";
            templatedHTML.SpellCheckOptions.DictionaryFile.UserDictionaryFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + "emanage" + "\\" + "Documents" + "\\" + "Dictionary.txt";
        }
        private void cboTemplates_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // Dispatches on the clicked button's Key; a null key is treated as empty text and
            // matches no case.
            switch (e.Button.Key ?? "")
            {
                case "Edit":
                    {
                        {
                            // Reset first, so a refused permission check or a missing row leaves
                            // no stale ID behind.
                            CurrentTemplateID = 0;
                            if (cboTemplates.SelectedIndex > -1)
                            {
                                string[] Values;
                                bool ok = false;
                                // Splits the item value; for example "42@1@7" gives Values[0] =
                                // "42" as the row ID, Values[1] = "1" as the Public state and
                                // Values[2] = "7" as the owner's user ID.
                                Values = cboTemplates.Value.ToString().Split(new[] { '@' });
                                // Editing is allowed when the current user owns the template or
                                // holds the right behind the Public button; with owner 7, current
                                // user 9 and the right missing, the user is refused.
                                if (Conversions.ToDouble(Values[2]) == (double)em7User.CurrentUser.UserID | cboTemplates.ButtonsRight["Public"].Enabled == true)
                                {
                                    ok = true;
                                }
                                if (ok == true)
                                {
                                    var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                                    var cm = new System.Data.SqlClient.SqlCommand("", cn);
                                    cn.Open();
                                    cm.CommandText = "Select emailTemplateID, HTML from emailTemplates where emailTemplateID = @emailTemplateID";
                                    cm.Parameters.AddWithValue("@emailTemplateID", Values[0]);
                                    System.Data.SqlClient.SqlDataReader dr = cm.ExecuteReader();
                                    // When no row comes back, the editor keeps its current
                                    // contents and CurrentTemplateID stays 0.
                                    if (dr.Read())
                                    {
                                        CurrentTemplateID = Conversions.ToInteger(dr[0]);
                                        templatedHTML.DocumentHtml = Conversions.ToString(dr[1]);
                                    }

                                    dr.Close();
                                    cn.Close();
                                }
                                else
                                {
                                    Interaction.MsgBox("You do not have the authority to edit this template. Ask your administrator for the proper right.", MsgBoxStyle.OkOnly);
                                    // Clearing both the selection and the text leaves the refused
                                    // template unselected in the combo.
                                    cboTemplates.SelectedIndex = -1;
                                    cboTemplates.Text = "";
                                }
                            }

                            break;
                        }
                    }

                case "New":
                    {
                        {
                            // Starts a blank template: no loaded ID, empty name and body, and the
                            // Public toggle off.
                            CurrentTemplateID = 0;
                            cboTemplates.Text = "";
                            templatedHTML.BodyHtml = "";
                            ((Infragistics.Win.UltraWinEditors.StateEditorButton)cboTemplates.ButtonsRight["Public"]).CheckState = CheckState.Unchecked;
                            break;
                        }
                    }

                case "Save":
                    {
                        {
                            // The connection is opened before the permission check, so every exit
                            // from this case has to close it.
                            var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                            var cm = new System.Data.SqlClient.SqlCommand("", cn);
                            cn.Open();
                            CurrentTemplateID = 0;
                            {
                                // With a list entry selected, Save updates that row after the same
                                // ownership-or-right check; with none selected the ID stays 0 and
                                // a new row is inserted under the typed name.
                                if (cboTemplates.SelectedIndex > -1)
                                {
                                    string[] Values = cboTemplates.Value.ToString().Split(new[] { '@' });
                                    if (!(Conversions.ToDouble(Values[2]) == (double)em7User.CurrentUser.UserID | cboTemplates.ButtonsRight["Public"].Enabled == true))
                                    {
                                        Interaction.MsgBox("You do not have the authority to edit this template. Ask your administrator for the proper right.", MsgBoxStyle.OkOnly);
                                        cn.Close();
                                        // The connection is closed here because returning skips
                                        // the close further down.
                                        return;
                                    }
                                    CurrentTemplateID = Conversions.ToInteger(Values[0]);
                                }
                            }

                            if (CurrentTemplateID == 0)
                            {
                                // Select @@Identity returns the identity value of the inserted
                                // row, which ExecuteScalar hands back and which is stored as the
                                // current ID.
                                cm.CommandText = "Insert emailTemplates(TemplateName, IsPublic, UserID, HTML) VALUES(@TemplateName, @IsPublic, @UserID, @HTML); Select @@Identity";
                                cm.Parameters.AddWithValue("@TemplateName", cboTemplates.Text);
                                // The Public toggle's CheckState is stored as its integer value:
                                // Unchecked is 0 and Checked is 1.
                                cm.Parameters.AddWithValue("@IsPublic", (int)((Infragistics.Win.UltraWinEditors.StateEditorButton)cboTemplates.ButtonsRight["Public"]).CheckState);
                                cm.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                                cm.Parameters.AddWithValue("@HTML", templatedHTML.DocumentHtml);
                                CurrentTemplateID = Conversions.ToInteger(cm.ExecuteScalar());
                            }
                            else
                            {
                                // The update changes the name, Public flag and HTML but leaves the
                                // owner UserID as it was.
                                cm.CommandText = "Update emailtemplates set TemplateName = @TemplateName, IsPublic = @IsPublic,HTML = @HTML where emailTemplateID = @emailTemplateID";
                                cm.Parameters.AddWithValue("@TemplateName", cboTemplates.Text);
                                cm.Parameters.AddWithValue("@IsPublic", (int)((Infragistics.Win.UltraWinEditors.StateEditorButton)cboTemplates.ButtonsRight["Public"]).CheckState);
                                cm.Parameters.AddWithValue("@HTML", templatedHTML.DocumentHtml);
                                cm.Parameters.AddWithValue("@emailTemplateID", CurrentTemplateID);
                                cm.ExecuteNonQuery();
                            }

                            cn.Close();
                            // Reloads the list so a new or renamed template appears, then resets
                            // the editor and toggle the same way New does.
                            subs.LoademailTemplates(cboTemplates);
                            CurrentTemplateID = 0;
                            cboTemplates.Text = "";
                            templatedHTML.BodyHtml = "";
                            ((Infragistics.Win.UltraWinEditors.StateEditorButton)cboTemplates.ButtonsRight["Public"]).CheckState = CheckState.Unchecked;
                            break;
                        }
                    }

                case "Delete":
                    {
                        {
                            // Delete needs a selected entry and applies the same
                            // ownership-or-right check used by Edit and Save.
                            CurrentTemplateID = 0;
                            if (cboTemplates.SelectedIndex > -1)
                            {
                                string[] Values;
                                bool ok = false;
                                Values = cboTemplates.Value.ToString().Split(new[] { '@' });
                                if (Conversions.ToDouble(Values[2]) == (double)em7User.CurrentUser.UserID | cboTemplates.ButtonsRight["Public"].Enabled == true)
                                {
                                    ok = true;
                                }
                                if (ok == true)
                                {
                                    var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                                    var cm = new System.Data.SqlClient.SqlCommand("", cn);
                                    cn.Open();
                                    cm.CommandText = "Delete from emailTemplates where emailTemplateID = @emailTemplateID";
                                    cm.Parameters.AddWithValue("@emailTemplateID", Values[0]);
                                    cm.ExecuteNonQuery();
                                    cn.Close();
                                }
                                else
                                {
                                    Interaction.MsgBox("You do not have the authority to edit this template. Ask your administrator for the proper right.", MsgBoxStyle.OkOnly);
                                    cboTemplates.SelectedIndex = -1;
                                    cboTemplates.Text = "";
                                }

                                // The list is reloaded whether or not the delete went ahead, so a
                                // removed template disappears from the combo.
                                subs.LoademailTemplates(cboTemplates);
                            }

                            break;
                        }
                    }
            }
        }
        /// <summary>
        /// Keeps the Public toggle in step with the selected template; Values[1] is cast to a
        /// CheckState, so "42@1@7" checks it. Values that do not split into exactly three parts
        /// leave the toggle unchanged.
        /// </summary>
        private void cboTemplates_SelectionChanged(object sender, EventArgs e)
        {
            string[] Values;
            if (cboTemplates.SelectedIndex > -1)
            {
                Values = cboTemplates.Value.ToString().Split(new[] { '@' });
                if (Values.Count() == 3)
                {
                    ((Infragistics.Win.UltraWinEditors.StateEditorButton)cboTemplates.ButtonsRight["Public"]).CheckState = (CheckState)Conversions.ToInteger(Values[1]);
                }
            }
        }
        private void cboTemplates_TextChanged(object sender, EventArgs e)
        {
            // Emptying the template text drops the loaded ID, so the combo no longer refers to the
            // template that was being edited.
            if (cboTemplates.TextLength == 0)
            {
                CurrentTemplateID = 0;
            }
        }
    }
}
