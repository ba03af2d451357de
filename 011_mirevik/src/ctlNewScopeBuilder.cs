/*
 * A WinForms user control for composing rich text in an HTML editor from a library of saved text
 * items kept in the ScopeBuilder table, then sending the result to a caller's editor or to a
 * database record. Each constructor hosts a GridTemplate grid, records the target (RecordID,
 * RecType, optional external editor and caller row), enables the item-editing buttons from a user
 * right, and ends with ProcessScope, which loads the items for RecType and ticks those already
 * present in the editor. builderID and currentRow form a small edit mode: Button3 enters it, and
 * Button2 or Button4 leaves it. Button1 rebuilds the editor from the ticked items and writes it
 * out, Button6 writes the editor as it stands, and both close the parent form. RecType chooses
 * which table a write goes to, and a non-null externalHTMLBox sends output to that editor instead.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using SpiceLogic.WinHTMLEditor.WinForm;

namespace mirevik
{
    /// <summary>
    /// Designer-generated user control; layout is the HTML editor with its button bar above a
    /// splitter, and below it the saved-items grid panel with its own button bar.
    /// </summary>
    [DesignerGenerated()]
    public class ctlNewScopeBuilder : UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure the base control is disposed even if disposing the
            // component container throws.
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlNewScopeBuilder));
            var dictionaryFileInfo1 = new SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo();
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance7 = new Infragistics.Win.Appearance();
            this.InboxControlStyler1 = new InboxControlStyler(this.components);
            this.pnlSavedItemsGrid = new Panel();
            this.ScopeBuilder_Fill_Panel = new Panel();
            this.Panel1 = new Panel();
            this.pnlRTB = new Panel();
            this.htmlEditor1 = new WinFormHtmlEditor();
            this.Panel2 = new Panel();
            this.Button6 = new UltraButton();
            this.Button6.Click += new EventHandler(this.Button6_Click);
            this.Button4 = new UltraButton();
            this.Button4.Click += new EventHandler(this.Button4_Click);
            this.Button2 = new UltraButton();
            this.Button2.Click += new EventHandler(this.Button2_Click);
            this.UltraSplitter1 = new UltraSplitter();
            this.UltraSplitter1.CollapsedChanged += new EventHandler(this.UltraSplitter1_CollapsedChanged);
            this.Panel4 = new Panel();
            this.Panel3 = new Panel();
            this.Button7 = new UltraButton();
            this.Button7.Click += new EventHandler(this.Button7_Click);
            this.Button3 = new UltraButton();
            this.Button3.Click += new EventHandler(this.Button3_Click);
            this.Button5 = new UltraButton();
            this.Button5.Click += new EventHandler(this.Button5_Click);
            this.Button1 = new UltraButton();
            this.Button1.Click += new EventHandler(this.Button1_Click);
            this.tmRTBr = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)this.InboxControlStyler1).BeginInit();
            this.ScopeBuilder_Fill_Panel.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.pnlRTB.SuspendLayout();
            this.htmlEditor1.Toolbar1.SuspendLayout();
            this.htmlEditor1.Toolbar2.SuspendLayout();
            this.htmlEditor1.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.Panel4.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // InboxControlStyler1
            // 
            this.InboxControlStyler1.ApplyAppStyling = ApplyAppStyling.Default;
            // 
            // pnlSavedItemsGrid
            // 
            this.pnlSavedItemsGrid.Dock = DockStyle.Fill;
            this.pnlSavedItemsGrid.Location = new Point(0, 0);
            this.pnlSavedItemsGrid.Name = "pnlSavedItemsGrid";
            this.pnlSavedItemsGrid.Size = new Size(753, 199);
            this.InboxControlStyler1.SetStyleSettings(this.pnlSavedItemsGrid, new InboxControlStyleSettings(DefaultableBoolean.Default));
            this.pnlSavedItemsGrid.TabIndex = 0;
            // 
            // ScopeBuilder_Fill_Panel
            // 
            this.ScopeBuilder_Fill_Panel.Controls.Add(this.Panel1);
            this.ScopeBuilder_Fill_Panel.Controls.Add(this.UltraSplitter1);
            this.ScopeBuilder_Fill_Panel.Controls.Add(this.Panel4);
            this.ScopeBuilder_Fill_Panel.Cursor = Cursors.Default;
            this.ScopeBuilder_Fill_Panel.Dock = DockStyle.Fill;
            this.ScopeBuilder_Fill_Panel.Location = new Point(0, 0);
            this.ScopeBuilder_Fill_Panel.Name = "ScopeBuilder_Fill_Panel";
            this.ScopeBuilder_Fill_Panel.Size = new Size(753, 533);
            this.InboxControlStyler1.SetStyleSettings(this.ScopeBuilder_Fill_Panel, new InboxControlStyleSettings(DefaultableBoolean.Default));
            this.ScopeBuilder_Fill_Panel.TabIndex = 1;
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.pnlRTB);
            this.Panel1.Controls.Add(this.Panel2);
            this.Panel1.Dock = DockStyle.Fill;
            this.Panel1.Location = new Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Padding = new Padding(2);
            this.Panel1.Size = new Size(753, 290);
            this.InboxControlStyler1.SetStyleSettings(this.Panel1, new InboxControlStyleSettings(DefaultableBoolean.Default));
            this.Panel1.TabIndex = 108;
            // 
            // pnlRTB
            // 
            this.pnlRTB.Controls.Add(this.htmlEditor1);
            this.pnlRTB.Dock = DockStyle.Fill;
            this.pnlRTB.Location = new Point(2, 2);
            this.pnlRTB.Name = "pnlRTB";
            this.pnlRTB.Size = new Size(749, 256);
            this.InboxControlStyler1.SetStyleSettings(this.pnlRTB, new InboxControlStyleSettings(DefaultableBoolean.Default));
            this.pnlRTB.TabIndex = 631;
            // 
            // htmlEditor1
            // 
            this.htmlEditor1.AutoScrollMargin = new Size(0, 0);
            this.htmlEditor1.AutoScrollMinSize = new Size(0, 0);
            this.htmlEditor1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.htmlEditor1.BodyStyle = "FONT-SIZE: 7.85pt; FONT-FAMILY: Segoe UI; COLOR: black";
            this.htmlEditor1.BtnAlignCenter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnAlignCenter.Image = ((Image)(resources.GetObject("htmlEditor1.BtnAlignCenter.Image")));
            this.htmlEditor1.BtnAlignCenter.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnAlignCenter.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnAlignCenter.Name = "_factoryBtnAlignCenter";
            this.htmlEditor1.BtnAlignCenter.Size = new Size(26, 26);
            this.htmlEditor1.BtnAlignCenter.Text = "Align Centre";
            // 
            // htmlEditor1.BtnAlignLeft
            // 
            this.htmlEditor1.BtnAlignLeft.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnAlignLeft.Image = ((Image)(resources.GetObject("htmlEditor1.BtnAlignLeft.Image")));
            this.htmlEditor1.BtnAlignLeft.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnAlignLeft.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnAlignLeft.Name = "_factoryBtnAlignLeft";
            this.htmlEditor1.BtnAlignLeft.Size = new Size(26, 26);
            this.htmlEditor1.BtnAlignLeft.Text = "Align Left";
            // 
            // htmlEditor1.BtnAlignRight
            // 
            this.htmlEditor1.BtnAlignRight.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnAlignRight.Image = ((Image)(resources.GetObject("htmlEditor1.BtnAlignRight.Image")));
            this.htmlEditor1.BtnAlignRight.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnAlignRight.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnAlignRight.Name = "_factoryBtnAlignRight";
            this.htmlEditor1.BtnAlignRight.Size = new Size(26, 26);
            this.htmlEditor1.BtnAlignRight.Text = "Align Right";
            // 
            // htmlEditor1.BtnBodyStyle
            // 
            this.htmlEditor1.BtnBodyStyle.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnBodyStyle.Image = ((Image)(resources.GetObject("htmlEditor1.BtnBodyStyle.Image")));
            this.htmlEditor1.BtnBodyStyle.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnBodyStyle.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnBodyStyle.Name = "_factoryBtnBodyStyle";
            this.htmlEditor1.BtnBodyStyle.Size = new Size(27, 26);
            this.htmlEditor1.BtnBodyStyle.Text = "Document Style ";
            // 
            // htmlEditor1.BtnBold
            // 
            this.htmlEditor1.BtnBold.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnBold.Image = ((Image)(resources.GetObject("htmlEditor1.BtnBold.Image")));
            this.htmlEditor1.BtnBold.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnBold.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnBold.Name = "_factoryBtnBold";
            this.htmlEditor1.BtnBold.Size = new Size(23, 26);
            this.htmlEditor1.BtnBold.Text = "Bold";
            // 
            // htmlEditor1.BtnCopy
            // 
            this.htmlEditor1.BtnCopy.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnCopy.Image = ((Image)(resources.GetObject("htmlEditor1.BtnCopy.Image")));
            this.htmlEditor1.BtnCopy.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnCopy.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnCopy.Name = "_factoryBtnCopy";
            this.htmlEditor1.BtnCopy.Size = new Size(23, 26);
            this.htmlEditor1.BtnCopy.Text = "Copy";
            // 
            // htmlEditor1.BtnCut
            // 
            this.htmlEditor1.BtnCut.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnCut.Image = ((Image)(resources.GetObject("htmlEditor1.BtnCut.Image")));
            this.htmlEditor1.BtnCut.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnCut.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnCut.Name = "_factoryBtnCut";
            this.htmlEditor1.BtnCut.Size = new Size(23, 26);
            this.htmlEditor1.BtnCut.Text = "Cut";
            // 
            // htmlEditor1.BtnFontColor
            // 
            this.htmlEditor1.BtnFontColor.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnFontColor.Image = ((Image)(resources.GetObject("htmlEditor1.BtnFontColor.Image")));
            this.htmlEditor1.BtnFontColor.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnFontColor.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnFontColor.Name = "_factoryBtnFontColor";
            this.htmlEditor1.BtnFontColor.Size = new Size(23, 26);
            this.htmlEditor1.BtnFontColor.Text = "Apply Font Color";
            // 
            // htmlEditor1.BtnFormatRedo
            // 
            this.htmlEditor1.BtnFormatRedo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnFormatRedo.Image = ((Image)(resources.GetObject("htmlEditor1.BtnFormatRedo.Image")));
            this.htmlEditor1.BtnFormatRedo.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnFormatRedo.Name = "_factoryBtnRedo";
            this.htmlEditor1.BtnFormatRedo.Size = new Size(23, 26);
            this.htmlEditor1.BtnFormatRedo.Text = "Redo";
            // 
            // htmlEditor1.BtnFormatReset
            // 
            this.htmlEditor1.BtnFormatReset.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnFormatReset.Image = ((Image)(resources.GetObject("htmlEditor1.BtnFormatReset.Image")));
            this.htmlEditor1.BtnFormatReset.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnFormatReset.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnFormatReset.Name = "_factoryBtnFormatReset";
            this.htmlEditor1.BtnFormatReset.Size = new Size(34, 26);
            this.htmlEditor1.BtnFormatReset.Text = "Remove Format";
            // 
            // htmlEditor1.BtnFormatUndo
            // 
            this.htmlEditor1.BtnFormatUndo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnFormatUndo.Image = ((Image)(resources.GetObject("htmlEditor1.BtnFormatUndo.Image")));
            this.htmlEditor1.BtnFormatUndo.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnFormatUndo.Name = "_factoryBtnUndo";
            this.htmlEditor1.BtnFormatUndo.Size = new Size(23, 26);
            this.htmlEditor1.BtnFormatUndo.Text = "Undo";
            // 
            // htmlEditor1.BtnHighlightColor
            // 
            this.htmlEditor1.BtnHighlightColor.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnHighlightColor.Image = ((Image)(resources.GetObject("htmlEditor1.BtnHighlightColor.Image")));
            this.htmlEditor1.BtnHighlightColor.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnHighlightColor.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnHighlightColor.Name = "_factoryBtnHighlightColor";
            this.htmlEditor1.BtnHighlightColor.Size = new Size(27, 26);
            this.htmlEditor1.BtnHighlightColor.Text = "Apply Highlight Color";
            // 
            // htmlEditor1.BtnHorizontalRule
            // 
            this.htmlEditor1.BtnHorizontalRule.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnHorizontalRule.Image = ((Image)(resources.GetObject("htmlEditor1.BtnHorizontalRule.Image")));
            this.htmlEditor1.BtnHorizontalRule.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnHorizontalRule.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnHorizontalRule.Name = "_factoryBtnHorizontalRule";
            this.htmlEditor1.BtnHorizontalRule.Size = new Size(24, 26);
            this.htmlEditor1.BtnHorizontalRule.Text = "Insert Horizontal Rule";
            // 
            // htmlEditor1.BtnHyperlink
            // 
            this.htmlEditor1.BtnHyperlink.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnHyperlink.Image = ((Image)(resources.GetObject("htmlEditor1.BtnHyperlink.Image")));
            this.htmlEditor1.BtnHyperlink.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnHyperlink.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnHyperlink.Name = "_factoryBtnHyperlink";
            this.htmlEditor1.BtnHyperlink.Size = new Size(23, 26);
            this.htmlEditor1.BtnHyperlink.Text = "Hyperlink";
            // 
            // htmlEditor1.BtnImage
            // 
            this.htmlEditor1.BtnImage.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnImage.Image = ((Image)(resources.GetObject("htmlEditor1.BtnImage.Image")));
            this.htmlEditor1.BtnImage.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnImage.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnImage.Name = "_factoryBtnImage";
            this.htmlEditor1.BtnImage.Size = new Size(23, 26);
            this.htmlEditor1.BtnImage.Text = "Image";
            // 
            // htmlEditor1.BtnIndent
            // 
            this.htmlEditor1.BtnIndent.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnIndent.Image = ((Image)(resources.GetObject("htmlEditor1.BtnIndent.Image")));
            this.htmlEditor1.BtnIndent.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnIndent.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnIndent.Name = "_factoryBtnIndent";
            this.htmlEditor1.BtnIndent.Size = new Size(27, 26);
            this.htmlEditor1.BtnIndent.Text = "Indent";
            // 
            // htmlEditor1.BtnInsertYouTubeVideo
            // 
            this.htmlEditor1.BtnInsertYouTubeVideo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnInsertYouTubeVideo.Image = ((Image)(resources.GetObject("htmlEditor1.BtnInsertYouTubeVideo.Image")));
            this.htmlEditor1.BtnInsertYouTubeVideo.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnInsertYouTubeVideo.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnInsertYouTubeVideo.Name = "_factoryBtnInsertYouTubeVideo";
            this.htmlEditor1.BtnInsertYouTubeVideo.Size = new Size(23, 26);
            this.htmlEditor1.BtnInsertYouTubeVideo.Text = "Insert YouTube Video";
            // 
            // htmlEditor1.BtnItalic
            // 
            this.htmlEditor1.BtnItalic.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnItalic.Image = ((Image)(resources.GetObject("htmlEditor1.BtnItalic.Image")));
            this.htmlEditor1.BtnItalic.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnItalic.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnItalic.Name = "_factoryBtnItalic";
            this.htmlEditor1.BtnItalic.Size = new Size(23, 26);
            this.htmlEditor1.BtnItalic.Text = "Italic";
            // 
            // htmlEditor1.BtnNew
            // 
            this.htmlEditor1.BtnNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnNew.Image = ((Image)(resources.GetObject("htmlEditor1.BtnNew.Image")));
            this.htmlEditor1.BtnNew.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnNew.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnNew.Name = "_factoryBtnNew";
            this.htmlEditor1.BtnNew.Size = new Size(23, 26);
            this.htmlEditor1.BtnNew.Text = "New";
            // 
            // htmlEditor1.BtnOpen
            // 
            this.htmlEditor1.BtnOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnOpen.Image = ((Image)(resources.GetObject("htmlEditor1.BtnOpen.Image")));
            this.htmlEditor1.BtnOpen.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnOpen.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnOpen.Name = "_factoryBtnOpen";
            this.htmlEditor1.BtnOpen.Size = new Size(23, 26);
            this.htmlEditor1.BtnOpen.Text = "Open";
            // 
            // htmlEditor1.BtnOrderedList
            // 
            this.htmlEditor1.BtnOrderedList.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnOrderedList.Image = ((Image)(resources.GetObject("htmlEditor1.BtnOrderedList.Image")));
            this.htmlEditor1.BtnOrderedList.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnOrderedList.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnOrderedList.Name = "_factoryBtnOrderedList";
            this.htmlEditor1.BtnOrderedList.Size = new Size(24, 26);
            this.htmlEditor1.BtnOrderedList.Text = "Numbered List";
            // 
            // htmlEditor1.BtnOutdent
            // 
            this.htmlEditor1.BtnOutdent.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnOutdent.Image = ((Image)(resources.GetObject("htmlEditor1.BtnOutdent.Image")));
            this.htmlEditor1.BtnOutdent.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnOutdent.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnOutdent.Name = "_factoryBtnOutdent";
            this.htmlEditor1.BtnOutdent.Size = new Size(27, 26);
            this.htmlEditor1.BtnOutdent.Text = "Outdent";
            // 
            // htmlEditor1.BtnPaste
            // 
            this.htmlEditor1.BtnPaste.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnPaste.Image = ((Image)(resources.GetObject("htmlEditor1.BtnPaste.Image")));
            this.htmlEditor1.BtnPaste.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnPaste.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnPaste.Name = "_factoryBtnPaste";
            this.htmlEditor1.BtnPaste.Size = new Size(23, 26);
            this.htmlEditor1.BtnPaste.Text = "Paste";
            // 
            // htmlEditor1.BtnPasteFromMSWord
            // 
            this.htmlEditor1.BtnPasteFromMSWord.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnPasteFromMSWord.Image = ((Image)(resources.GetObject("htmlEditor1.BtnPasteFromMSWord.Image")));
            this.htmlEditor1.BtnPasteFromMSWord.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnPasteFromMSWord.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnPasteFromMSWord.Name = "_factoryBtnPasteFromMSWord";
            this.htmlEditor1.BtnPasteFromMSWord.Size = new Size(23, 26);
            this.htmlEditor1.BtnPasteFromMSWord.Text = "Paste the Content that you Copied from MS Word";
            // 
            // htmlEditor1.BtnPrint
            // 
            this.htmlEditor1.BtnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnPrint.Image = ((Image)(resources.GetObject("htmlEditor1.BtnPrint.Image")));
            this.htmlEditor1.BtnPrint.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnPrint.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnPrint.Name = "_factoryBtnPrint";
            this.htmlEditor1.BtnPrint.Size = new Size(23, 26);
            this.htmlEditor1.BtnPrint.Text = "Print";
            // 
            // htmlEditor1.BtnSave
            // 
            this.htmlEditor1.BtnSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnSave.Image = ((Image)(resources.GetObject("htmlEditor1.BtnSave.Image")));
            this.htmlEditor1.BtnSave.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnSave.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnSave.Name = "_factoryBtnSave";
            this.htmlEditor1.BtnSave.Size = new Size(23, 26);
            this.htmlEditor1.BtnSave.Text = "Save";
            // 
            // htmlEditor1.BtnSearch
            // 
            this.htmlEditor1.BtnSearch.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnSearch.Image = ((Image)(resources.GetObject("htmlEditor1.BtnSearch.Image")));
            this.htmlEditor1.BtnSearch.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnSearch.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnSearch.Name = "_factoryBtnSearch";
            this.htmlEditor1.BtnSearch.Size = new Size(24, 26);
            this.htmlEditor1.BtnSearch.Text = "Search";
            // 
            // htmlEditor1.BtnSpellCheck
            // 
            this.htmlEditor1.BtnSpellCheck.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnSpellCheck.Image = ((Image)(resources.GetObject("htmlEditor1.BtnSpellCheck.Image")));
            this.htmlEditor1.BtnSpellCheck.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnSpellCheck.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnSpellCheck.Name = "_factoryBtnSpellCheck";
            this.htmlEditor1.BtnSpellCheck.Size = new Size(26, 26);
            this.htmlEditor1.BtnSpellCheck.Text = "Check Spelling";
            // 
            // htmlEditor1.BtnStrikeThrough
            // 
            this.htmlEditor1.BtnStrikeThrough.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnStrikeThrough.Image = ((Image)(resources.GetObject("htmlEditor1.BtnStrikeThrough.Image")));
            this.htmlEditor1.BtnStrikeThrough.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnStrikeThrough.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnStrikeThrough.Name = "_factoryBtnStrikeThrough";
            this.htmlEditor1.BtnStrikeThrough.Size = new Size(24, 26);
            this.htmlEditor1.BtnStrikeThrough.Text = "Strike Thru";
            // 
            // htmlEditor1.BtnSubscript
            // 
            this.htmlEditor1.BtnSubscript.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnSubscript.Image = ((Image)(resources.GetObject("htmlEditor1.BtnSubscript.Image")));
            this.htmlEditor1.BtnSubscript.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnSubscript.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnSubscript.Name = "_factoryBtnSubscript";
            this.htmlEditor1.BtnSubscript.Size = new Size(27, 26);
            this.htmlEditor1.BtnSubscript.Text = "Subscript";
            // 
            // htmlEditor1.BtnSuperScript
            // 
            this.htmlEditor1.BtnSuperScript.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnSuperScript.Image = ((Image)(resources.GetObject("htmlEditor1.BtnSuperScript.Image")));
            this.htmlEditor1.BtnSuperScript.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnSuperScript.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnSuperScript.Name = "_factoryBtnSuperScript";
            this.htmlEditor1.BtnSuperScript.Size = new Size(27, 26);
            this.htmlEditor1.BtnSuperScript.Text = "Superscript";
            // 
            // htmlEditor1.BtnSymbol
            // 
            this.htmlEditor1.BtnSymbol.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnSymbol.Image = ((Image)(resources.GetObject("htmlEditor1.BtnSymbol.Image")));
            this.htmlEditor1.BtnSymbol.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnSymbol.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnSymbol.Name = "_factoryBtnSymbol";
            this.htmlEditor1.BtnSymbol.Size = new Size(23, 26);
            this.htmlEditor1.BtnSymbol.Text = "Insert Symbols";
            // 
            // htmlEditor1.BtnTable
            // 
            this.htmlEditor1.BtnTable.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnTable.Image = ((Image)(resources.GetObject("htmlEditor1.BtnTable.Image")));
            this.htmlEditor1.BtnTable.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnTable.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnTable.Name = "_factoryBtnTable";
            this.htmlEditor1.BtnTable.Size = new Size(24, 26);
            this.htmlEditor1.BtnTable.Text = "Table";
            // 
            // htmlEditor1.BtnUnderline
            // 
            this.htmlEditor1.BtnUnderline.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnUnderline.Image = ((Image)(resources.GetObject("htmlEditor1.BtnUnderline.Image")));
            this.htmlEditor1.BtnUnderline.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnUnderline.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnUnderline.Name = "_factoryBtnUnderline";
            this.htmlEditor1.BtnUnderline.Size = new Size(23, 26);
            this.htmlEditor1.BtnUnderline.Text = "Underline";
            // 
            // htmlEditor1.BtnUnOrderedList
            // 
            this.htmlEditor1.BtnUnOrderedList.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.htmlEditor1.BtnUnOrderedList.Image = ((Image)(resources.GetObject("htmlEditor1.BtnUnOrderedList.Image")));
            this.htmlEditor1.BtnUnOrderedList.ImageScaling = ToolStripItemImageScaling.None;
            this.htmlEditor1.BtnUnOrderedList.ImageTransparentColor = Color.Magenta;
            this.htmlEditor1.BtnUnOrderedList.Name = "_factoryBtnUnOrderedList";
            this.htmlEditor1.BtnUnOrderedList.Size = new Size(24, 26);
            this.htmlEditor1.BtnUnOrderedList.Text = "Bullet List";
            // 
            // htmlEditor1.CmbFontName
            // 
            this.htmlEditor1.CmbFontName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.htmlEditor1.CmbFontName.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.htmlEditor1.CmbFontName.MaxDropDownItems = 17;
            this.htmlEditor1.CmbFontName.Name = "_factoryCmbFontName";
            this.htmlEditor1.CmbFontName.Size = new Size(125, 29);
            this.htmlEditor1.CmbFontName.Text = "Segoe UI";
            // 
            // htmlEditor1.CmbFontSize
            // 
            this.htmlEditor1.CmbFontSize.Name = "_factoryCmbFontSize";
            this.htmlEditor1.CmbFontSize.Size = new Size(75, 29);
            this.htmlEditor1.CmbFontSize.Text = "7.85pt";
            // 
            // htmlEditor1.CmbTitleInsert
            // 
            this.htmlEditor1.CmbTitleInsert.Name = "_factoryCmbTitleInsert";
            this.htmlEditor1.CmbTitleInsert.Size = new Size(100, 29);
            // 
            // htmlEditor1
            // 
            this.htmlEditor1.DefaultFontFamily = "Segoe UI";
            this.htmlEditor1.DefaultFontSizeInPt = "7.85pt";
            this.htmlEditor1.Dock = DockStyle.Fill;
            this.htmlEditor1.DocumentHtml = resources.GetString("htmlEditor1.DocumentHtml");
            this.htmlEditor1.EditorContextMenuStrip = null;
            this.htmlEditor1.HeaderStyleContentElementID = "page_style";
            this.htmlEditor1.HorizontalScroll = null;
            this.htmlEditor1.Location = new Point(0, 0);
            this.htmlEditor1.Name = "htmlEditor1";
            this.htmlEditor1.Options.ConvertFileUrlsToLocalPaths = true;
            this.htmlEditor1.Options.CustomDOCTYPE = null;
            this.htmlEditor1.Options.FooterTagNavigatorFont = null;
            this.htmlEditor1.Options.FooterTagNavigatorTextColor = Color.Teal;
            this.htmlEditor1.Options.FTPSettingsForRemoteResources.ConnectionMode = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes.Default;
            this.htmlEditor1.Options.FTPSettingsForRemoteResources.Host = null;
            this.htmlEditor1.Options.FTPSettingsForRemoteResources.Password = null;
            this.htmlEditor1.Options.FTPSettingsForRemoteResources.Port = default;
            this.htmlEditor1.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
            this.htmlEditor1.Options.FTPSettingsForRemoteResources.Timeout = 4000;
            this.htmlEditor1.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
            this.htmlEditor1.Options.FTPSettingsForRemoteResources.UserName = null;
            this.htmlEditor1.Size = new Size(749, 256);
            this.htmlEditor1.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
            dictionaryFileInfo1.AffixFilePath = null;
            dictionaryFileInfo1.DictionaryFilePath = null;
            dictionaryFileInfo1.EnableUserDictionary = true;
            dictionaryFileInfo1.UserDictionaryFilePath = null;
            this.htmlEditor1.SpellCheckOptions.DictionaryFile = dictionaryFileInfo1;
            this.htmlEditor1.SpellCheckOptions.NHunspellDllFolderPath = null;
            this.htmlEditor1.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
            this.htmlEditor1.TabIndex = 0;
            this.htmlEditor1.TlstrpSeparator1.Name = "_toolStripSeparator1";
            this.htmlEditor1.TlstrpSeparator1.Size = new Size(6, 29);
            this.htmlEditor1.TlstrpSeparator2.Name = "_toolStripSeparator2";
            this.htmlEditor1.TlstrpSeparator2.Size = new Size(6, 29);
            this.htmlEditor1.TlstrpSeparator3.Name = "_toolStripSeparator3";
            this.htmlEditor1.TlstrpSeparator3.Size = new Size(6, 29);
            this.htmlEditor1.TlstrpSeparator4.Name = "_toolStripSeparator4";
            this.htmlEditor1.TlstrpSeparator4.Size = new Size(6, 29);
            this.htmlEditor1.TlstrpSeparator5.Name = "_toolStripSeparator5";
            this.htmlEditor1.TlstrpSeparator5.Size = new Size(6, 29);
            this.htmlEditor1.TlstrpSeparator6.Name = "_toolStripSeparator6";
            this.htmlEditor1.TlstrpSeparator6.Size = new Size(6, 29);
            this.htmlEditor1.TlstrpSeparator7.Name = "_toolStripSeparator7";
            this.htmlEditor1.TlstrpSeparator7.Size = new Size(6, 29);
            this.htmlEditor1.TlstrpSeparator8.Name = "_toolStripSeparator8";
            this.htmlEditor1.TlstrpSeparator8.Size = new Size(6, 29);
            this.htmlEditor1.TlstrpSeparator9.Name = "_toolStripSeparator9";
            this.htmlEditor1.TlstrpSeparator9.Size = new Size(6, 29);
            // 
            // htmlEditor1.Toolbar1
            // 
            this.htmlEditor1.Toolbar1.Items.AddRange(new ToolStripItem[]
            {
            this.htmlEditor1.BtnNew, this.htmlEditor1.BtnOpen, this.htmlEditor1.BtnSave, this.htmlEditor1.TlstrpSeparator1, this.htmlEditor1.CmbFontName, this.htmlEditor1.CmbFontSize, this.htmlEditor1.TlstrpSeparator2, this.htmlEditor1.BtnCut, this.htmlEditor1.BtnCopy, this.htmlEditor1.BtnPaste, this.htmlEditor1.BtnPasteFromMSWord, this.htmlEditor1.TlstrpSeparator3, this.htmlEditor1.BtnBold, this.htmlEditor1.BtnItalic, this.htmlEditor1.BtnUnderline, this.htmlEditor1.TlstrpSeparator4, this.htmlEditor1.BtnFormatReset, this.htmlEditor1.BtnFormatUndo, this.htmlEditor1.BtnFormatRedo, this.htmlEditor1.BtnPrint, this.htmlEditor1.BtnSpellCheck, this.htmlEditor1.BtnSearch
            });
            this.htmlEditor1.Toolbar1.Location = new Point(0, 0);
            this.htmlEditor1.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
            this.htmlEditor1.Toolbar1.Size = new Size(749, 29);
            this.InboxControlStyler1.SetStyleSettings(this.htmlEditor1.Toolbar1, new InboxControlStyleSettings(DefaultableBoolean.Default));
            this.htmlEditor1.Toolbar1.TabIndex = 0;
            // 
            // htmlEditor1.Toolbar2
            // 
            this.htmlEditor1.Toolbar2.Items.AddRange(new ToolStripItem[]
            {
            this.htmlEditor1.CmbTitleInsert, this.htmlEditor1.BtnHighlightColor, this.htmlEditor1.BtnFontColor, this.htmlEditor1.TlstrpSeparator5, this.htmlEditor1.BtnHyperlink, this.htmlEditor1.BtnImage, this.htmlEditor1.BtnInsertYouTubeVideo, this.htmlEditor1.BtnTable, this.htmlEditor1.BtnSymbol, this.htmlEditor1.BtnHorizontalRule, this.htmlEditor1.TlstrpSeparator6, this.htmlEditor1.BtnOrderedList, this.htmlEditor1.BtnUnOrderedList, this.htmlEditor1.TlstrpSeparator7, this.htmlEditor1.BtnAlignLeft, this.htmlEditor1.BtnAlignCenter, this.htmlEditor1.BtnAlignRight, this.htmlEditor1.TlstrpSeparator8, this.htmlEditor1.BtnOutdent, this.htmlEditor1.BtnIndent, this.htmlEditor1.TlstrpSeparator9, this.htmlEditor1.BtnStrikeThrough, this.htmlEditor1.BtnSuperScript, this.htmlEditor1.BtnSubscript, this.htmlEditor1.BtnBodyStyle
            });
            this.htmlEditor1.Toolbar2.Location = new Point(0, 29);
            this.htmlEditor1.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
            this.htmlEditor1.Toolbar2.Size = new Size(749, 29);
            this.InboxControlStyler1.SetStyleSettings(this.htmlEditor1.Toolbar2, new InboxControlStyleSettings(DefaultableBoolean.Default));
            this.htmlEditor1.Toolbar2.TabIndex = 0;
            this.htmlEditor1.ToolbarContextMenuStrip = null;
            this.htmlEditor1.ToolbarFooter.Dock = DockStyle.Bottom;
            this.htmlEditor1.ToolbarFooter.Location = new Point(0, 231);
            this.htmlEditor1.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
            this.htmlEditor1.ToolbarFooter.Size = new Size(749, 25);
            this.htmlEditor1.ToolbarFooter.TabIndex = 7;
            this.htmlEditor1.VerticalScroll = null;
            this.htmlEditor1.z__ignore = false;
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.Button6);
            this.Panel2.Controls.Add(this.Button4);
            this.Panel2.Controls.Add(this.Button2);
            this.Panel2.Dock = DockStyle.Bottom;
            this.Panel2.Location = new Point(2, 258);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new Size(749, 30);
            this.InboxControlStyler1.SetStyleSettings(this.Panel2, new InboxControlStyleSettings(DefaultableBoolean.Default));
            this.Panel2.TabIndex = 0;
            // 
            // Button6
            // 
            this.Button6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance1.FontData.SizeInPoints = 7.75f;
            this.Button6.Appearance = appearance1;
            this.Button6.Location = new Point(675, 4);
            this.Button6.Name = "Button6";
            this.Button6.Size = new Size(70, 23);
            this.Button6.TabIndex = 103;
            this.Button6.Text = "Apply Text";
            // 
            // Button4
            // 
            appearance2.FontData.SizeInPoints = 7.75f;
            this.Button4.Appearance = appearance2;
            this.Button4.Location = new Point(3, 4);
            this.Button4.Name = "Button4";
            this.Button4.Size = new Size(47, 23);
            this.Button4.TabIndex = 101;
            this.Button4.Text = "Cancel";
            // 
            // Button2
            // 
            appearance3.FontData.SizeInPoints = 7.75f;
            this.Button2.Appearance = appearance3;
            this.Button2.Location = new Point(54, 4);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(85, 23);
            this.Button2.TabIndex = 102;
            this.Button2.Text = "Add To Saved";
            // 
            // UltraSplitter1
            // 
            this.UltraSplitter1.BackColor = Color.Transparent;
            this.UltraSplitter1.Dock = DockStyle.Bottom;
            this.UltraSplitter1.Location = new Point(0, 290);
            this.UltraSplitter1.Name = "UltraSplitter1";
            this.UltraSplitter1.RestoreExtent = 237;
            this.UltraSplitter1.Size = new Size(753, 6);
            this.UltraSplitter1.TabIndex = 110;
            // 
            // Panel4
            // 
            this.Panel4.Controls.Add(this.pnlSavedItemsGrid);
            this.Panel4.Controls.Add(this.Panel3);
            this.Panel4.Dock = DockStyle.Bottom;
            this.Panel4.Location = new Point(0, 296);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new Size(753, 237);
            this.InboxControlStyler1.SetStyleSettings(this.Panel4, new InboxControlStyleSettings(DefaultableBoolean.Default));
            this.Panel4.TabIndex = 111;
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.Button7);
            this.Panel3.Controls.Add(this.Button3);
            this.Panel3.Controls.Add(this.Button5);
            this.Panel3.Controls.Add(this.Button1);
            this.Panel3.Dock = DockStyle.Bottom;
            this.Panel3.Location = new Point(0, 199);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new Size(753, 38);
            this.InboxControlStyler1.SetStyleSettings(this.Panel3, new InboxControlStyleSettings(DefaultableBoolean.Default));
            this.Panel3.TabIndex = 109;
            // 
            // Button7
            // 
            this.Button7.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance4.FontData.SizeInPoints = 7.75f;
            this.Button7.Appearance = appearance4;
            this.Button7.Location = new Point(643, 8);
            this.Button7.Name = "Button7";
            this.Button7.Size = new Size(105, 23);
            this.Button7.TabIndex = 106;
            this.Button7.Text = "Add To New Item";
            // 
            // Button3
            // 
            this.Button3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance5.FontData.SizeInPoints = 7.75f;
            this.Button3.Appearance = appearance5;
            this.Button3.Location = new Point(430, 8);
            this.Button3.Name = "Button3";
            this.Button3.Size = new Size(82, 23);
            this.Button3.TabIndex = 104;
            this.Button3.Text = "Edit Selected";
            // 
            // Button5
            // 
            this.Button5.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance6.FontData.SizeInPoints = 7.75f;
            this.Button5.Appearance = appearance6;
            this.Button5.Location = new Point(336, 8);
            this.Button5.Name = "Button5";
            this.Button5.Size = new Size(89, 23);
            this.Button5.TabIndex = 107;
            this.Button5.Text = "Delete Selected";
            // 
            // Button1
            // 
            this.Button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance7.FontData.SizeInPoints = 7.75f;
            this.Button1.Appearance = appearance7;
            this.Button1.Location = new Point(517, 8);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(122, 23);
            this.Button1.TabIndex = 105;
            this.Button1.Text = "Apply Checked Items";
            // 
            // ctlNewScopeBuilder
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.ScopeBuilder_Fill_Panel);
            this.Name = "ctlNewScopeBuilder";
            this.Size = new Size(753, 533);
            this.InboxControlStyler1.SetStyleSettings(this, new InboxControlStyleSettings(DefaultableBoolean.Default));
            ((System.ComponentModel.ISupportInitialize)this.InboxControlStyler1).EndInit();
            this.ScopeBuilder_Fill_Panel.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.pnlRTB.ResumeLayout(false);
            this.htmlEditor1.Toolbar1.ResumeLayout(false);
            this.htmlEditor1.Toolbar1.PerformLayout();
            this.htmlEditor1.Toolbar2.ResumeLayout(false);
            this.htmlEditor1.Toolbar2.PerformLayout();
            this.htmlEditor1.ResumeLayout(false);
            this.htmlEditor1.PerformLayout();
            this.Panel2.ResumeLayout(false);
            this.Panel4.ResumeLayout(false);
            this.Panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        internal InboxControlStyler InboxControlStyler1;
        internal Panel pnlSavedItemsGrid;
        internal Panel ScopeBuilder_Fill_Panel;
        internal UltraSplitter UltraSplitter1;
        internal Panel Panel1;
        internal Panel pnlRTB;
        internal Panel Panel2;
        internal UltraButton Button6;
        internal UltraButton Button4;
        internal UltraButton Button2;
        internal Panel Panel3;
        internal UltraButton Button7;
        internal UltraButton Button3;
        internal UltraButton Button5;
        internal UltraButton Button1;
        internal System.Windows.Forms.Timer tmRTBr;
        internal Panel Panel4;
        internal WinFormHtmlEditor htmlEditor1;
        /// <summary>
        /// Grid wrapper created in each constructor and docked into pnlSavedItemsGrid; its inner
        /// grid is exposed through BuilderGrid.
        /// </summary>
        GridTemplate BuilderCTL;
        private UltraGrid _BuilderGrid;

        /// <summary>
        /// Setting this property moves the AfterCellUpdate handler from the old grid to the new
        /// one, so only the grid currently assigned saves SO edits. The Synchronized attribute
        /// makes get and set lock on the instance.
        /// </summary>
        internal virtual UltraGrid BuilderGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _BuilderGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_BuilderGrid is not null)
                {
                    _BuilderGrid.AfterCellUpdate -= BuilderGrid_AfterCellUpdate;
                }

                _BuilderGrid = value;
                if (_BuilderGrid is not null)
                {
                    _BuilderGrid.AfterCellUpdate += BuilderGrid_AfterCellUpdate;
                }
            }
        }

        /// <summary>
        /// Key of the record written by Button1 and Button6; which table it belongs to depends on
        /// RecType.
        /// </summary>
        int RecordID;
        /// <summary>
        /// Filters the saved items through the UseIn column, tags newly added items, and selects
        /// the target table in Button1 and Button6.
        /// </summary>
        string RecType;
        /// <summary>
        /// When set, Button1 and Button6 copy the editor HTML into this editor and write nothing to
        /// the target table.
        /// </summary>
        WinFormHtmlEditor externalHTMLBox;
        /// <summary>
        /// Zero means Button2 inserts a new saved item; a non-zero value, set by Button3, means
        /// Button2 updates that ScopeBuilder row.
        /// </summary>
        int builderID;
        /// <summary>
        /// Grid row being edited; Button2 writes the new text into its "item" cell when it saves
        /// changes.
        /// </summary>
        UltraGridRow currentRow;
        UltraGridRow CurrentRow2;
        Infragistics.Win.UltraWinEditors.UltraTextEditor box;
        RichTextBox rtBox;
        /// <summary>
        /// Caller's grid row whose Description cell is refreshed after a phase description is
        /// written.
        /// </summary>
        UltraGridRow gRow2;
        /// <summary>
        /// When non-empty, Button6 also stores a version of the text prefixed with this name in
        /// CombinedPhaseNameDescription.
        /// </summary>
        public string PhaseName;
        /// <summary>
        /// Overload bound to a caller's editor. The caller's HTML is not copied into htmlEditor1
        /// here; the box is only remembered as the output target. It also points the spell checker
        /// at the program folder and at a per-user dictionary file.
        /// </summary>
        public ctlNewScopeBuilder(WinFormHtmlEditor box, int ID, UltraGridRow row, string T)
        {
            InitializeComponent();
            BuilderCTL = new GridTemplate(null, "", DragRecordType.None);
            BuilderCTL.Dock = DockStyle.Fill;
            pnlSavedItemsGrid.Controls.Add(BuilderCTL);
            BuilderGrid = BuilderCTL.grid;
            externalHTMLBox = box;
            RecordID = ID;
            RecType = T;
            if (row is not null)
            {
                gRow2 = row;
            }

            Button2.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(@"Can Add, Modify and Delete Text Items on Scope Builder Window");
            Button3.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(@"Can Add, Modify and Delete Text Items on Scope Builder Window");
            Button5.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(@"Can Add, Modify and Delete Text Items on Scope Builder Window");
            htmlEditor1.SpellCheckOptions.CurlyUnderlineImageFilePath = Application.StartupPath + @"\curly_underline_for_spell_checker.gif";
            htmlEditor1.SpellCheckOptions.DictionaryFile.UserDictionaryFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\Dictionary.txt";
            // Runs last because it needs RecType and the bound grid set above.
            ProcessScope();
        }

        /// <summary>
        /// Overload that starts the editor with given HTML and writes results to the database by
        /// RecType.
        /// </summary>
        public ctlNewScopeBuilder(string CurrentHTML, int ID, UltraGridRow row, string T)
        {
            InitializeComponent();
            BuilderCTL = new GridTemplate(null, "", DragRecordType.None);
            BuilderCTL.Dock = DockStyle.Fill;
            pnlSavedItemsGrid.Controls.Add(BuilderCTL);
            BuilderGrid = BuilderCTL.grid;
            externalHTMLBox = null;
            // CompareString against "" is above zero for any non-empty string; a null or empty
            // string leaves the editor's designer content as it is.
            if (Operators.CompareString(CurrentHTML, "", false) > 0)
            {
                htmlEditor1.BodyHtml = CurrentHTML;
            }

            RecordID = ID;
            RecType = T;
            if (row is not null)
            {
                gRow2 = row;
            }

            Button2.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(@"Can Add, Modify And Delete Text Items On Scope Builder Window");
            Button3.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(@"Can Add, Modify And Delete Text Items On Scope Builder Window");
            Button5.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(@"Can Add, Modify And Delete Text Items On Scope Builder Window");
            ProcessScope();
        }

        /// <summary>
        /// Overload that starts with an empty editor body and writes results to the database by
        /// RecType.
        /// </summary>
        public ctlNewScopeBuilder(int ID, UltraGridRow row, string T)
        {
            InitializeComponent();
            BuilderCTL = new GridTemplate(null, "", DragRecordType.None);
            BuilderCTL.Dock = DockStyle.Fill;
            pnlSavedItemsGrid.Controls.Add(BuilderCTL);
            BuilderGrid = BuilderCTL.grid;
            externalHTMLBox = null;
            htmlEditor1.BodyHtml = "";
            RecordID = ID;
            RecType = T;
            if (row is not null)
            {
                gRow2 = row;
            }

            Button2.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(@"Can Add, Modify and Delete Text Items on Scope Builder Window");
            Button3.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(@"Can Add, Modify and Delete Text Items on Scope Builder Window");
            Button5.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(@"Can Add, Modify and Delete Text Items on Scope Builder Window");
            ProcessScope();
        }

        /// <summary>
        /// Saves the editor as a saved item. ScopeItem gets the plain text cut to 2499 characters
        /// (Mid is 1-based, so a 3000-character text keeps characters 1 to 2499), and rtfScopeItem
        /// gets the HTML with "&lt;br&gt;" rewritten as "&lt;br /&gt;". An empty editor only shows
        /// a message.
        /// </summary>
        void Button2_Click(object sender, EventArgs e)
        {
            if (htmlEditor1.Content.GetFormattedPlainText().Length > 0)
            {
                var Conn = new SqlConnection(Functions.ADONet);
                var qry = new SqlCommand();
                qry.Connection = Conn;
                Conn.Open();
                string txtScopeItem;
                if (htmlEditor1.Content.GetFormattedPlainText().Length > 2499)
                {
                    txtScopeItem = Strings.Mid(htmlEditor1.Content.GetFormattedPlainText(), 1, 2499);
                }
                else
                {
                    txtScopeItem = htmlEditor1.Content.GetFormattedPlainText();
                }

                if (builderID == 0)
                {
                    // New items are tagged with RecType in UseIn so that ProcessScope for the same
                    // RecType lists them, and are tied to the current user's ID.
                    qry.CommandText = @"Insert ScopeBuilder(ScopeItem, UseIn, UserID, rtfScopeItem) VALUES(@ScopeItem, @UseIn, @UserID, @rtfScopeItem)";
                    qry.Parameters.AddWithValue("@UseIn", RecType ?? "");
                    qry.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                }
                else
                {
                    // An update changes only the text columns; UseIn, owner and sort order stay as
                    // they were.
                    qry.CommandText = @"Update ScopeBuilder set ScopeItem = @ScopeItem, rtfScopeItem = @rtfScopeItem where ScopeBuilderID = " + builderID.ToString();
                }

                qry.Parameters.AddWithValue("@ScopeItem", txtScopeItem);
                qry.Parameters.AddWithValue("@rtfScopeItem", htmlEditor1.BodyHtml.Replace("<br>", "<br />"));
                qry.ExecuteNonQuery();
                Conn.Close();
                // An insert reloads the grid so the new row appears. An update patches the edited
                // row in place and leaves edit mode the same way Button4 does, but keeps the
                // editor content.
                if (builderID == 0)
                {
                    ProcessScope();
                }
                else
                {
                    currentRow.Cells["item"].Value = txtScopeItem;
                    currentRow.Update();
                    Button2.Text = "Add To Saved Items";
                    Button4.Visible = false;
                    builderID = 0;
                    currentRow = null;
                }
            }
            else
            {
                Interaction.MsgBox(@"Text must be supplied to add a new item.", MsgBoxStyle.OkOnly, null);
            }
        }

        /// <summary>
        /// Reloads the saved items for RecType from BuilderView, ordered by so, and rebinds the
        /// grid. It then sets Apply to 1 or 0 on each data row, depending on whether that item's
        /// plain text occurs in the editor's plain text. Example: with editor text "Install rack.
        /// Run cable.", an item "Run cable." gets Apply 1.
        /// </summary>
        public void ProcessScope()
        {
            var Conn = new SqlConnection(Functions.ADONet);
            var Builders = new DataTable("BuilderItems");
            var BuildersAdapter = new SqlDataAdapter("Select * from BuilderView where UseIn = @UseIn order by so", Conn);
            BuildersAdapter.SelectCommand.Parameters.AddWithValue("@UseIn", RecType ?? "");
            BuildersAdapter.Fill(Builders);
            // The Apply column is made writable so that checkbox edits in the grid reach the
            // DataTable.
            Builders.Columns["Apply"].ReadOnly = false;
            BuilderGrid.DataSource = Builders;
            BuilderCTL.GridName = "BOM Phase Descriptions V7";
            BuilderGrid.DisplayLayout.Bands["BuilderItems"].Columns["Apply"].CellActivation = Activation.AllowEdit;
            BuilderGrid.DisplayLayout.Bands["BuilderItems"].Columns["Apply"].CellClickAction = CellClickAction.Edit;
            // SO stays editable; each change is saved at once by BuilderGrid_AfterCellUpdate.
            BuilderGrid.DisplayLayout.Bands["BuilderItems"].Columns["SO"].CellActivation = Activation.AllowEdit;
            BuilderGrid.DisplayLayout.Bands["BuilderItems"].Columns["SO"].CellClickAction = CellClickAction.CellSelect;
            // With an empty editor, every row keeps the Apply value that came from the view.
            if (htmlEditor1.Content is not null && htmlEditor1.Content.GetFormattedPlainText() is not null && htmlEditor1.Content.GetFormattedPlainText().Length > 0)
            {
                foreach (UltraGridRow gRow in BuilderGrid.Rows)
                {
                    // Skips non-data rows such as group-by rows, which have no ScopeItem cell.
                    if (gRow.IsDataRow)
                    {
                        string itemText = Conversions.ToString(gRow.Cells["ScopeItem"].Value);
                        // An item whose ScopeItem is an empty string is always ticked, since every
                        // string contains the empty string.
                        if (htmlEditor1.Content.GetFormattedPlainText().Contains(itemText))
                        {
                            gRow.Cells["Apply"].Value = 1;
                        }
                        else
                        {
                            gRow.Cells["Apply"].Value = 0;
                        }

                        // Commits the Apply change to the bound row.
                        gRow.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Clears the editor and rebuilds it from the rows whose Apply is 1, in grid order, so text
        /// typed but not saved as an item is discarded. Each item supplies its stored HTML, or its
        /// plain text when the HTML is null. The result goes to the external editor or to the table
        /// chosen by RecType, and then the parent form closes.
        /// </summary>
        void Button1_Click(object sender, EventArgs e)
        {
            var Conn = new SqlConnection(Functions.ADONet);
            var qry = new SqlCommand();
            qry.Connection = Conn;
            Conn.Open();
            htmlEditor1.Content.ClearContent();
            if (externalHTMLBox is null)
            {
                string txtScopeItem;
                foreach (UltraGridRow gRow in BuilderGrid.Rows)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(gRow.Cells["Apply"].Value, 1, false)))
                    {
                        qry.CommandText = "Select isnull(rtfScopeItem, scopeItem) from ScopeBuilder where scopeBuilderID = " + Conversions.ToString(Operators.ConcatenateObject("", gRow.Cells["ScopeBuilderID"].Value));
                        htmlEditor1.Content.InsertHtml(Conversions.ToString(qry.ExecuteScalar()), false);
                    }
                }

                // Phase descriptions store the HTML plus the plain text cut to 2499 characters,
                // and the caller's row shows the cut text.
                if (RecType == "Phase Description")
                {
                    if (htmlEditor1.Content.GetFormattedPlainText().Length > 2499)
                    {
                        txtScopeItem = Strings.Mid(htmlEditor1.Content.GetFormattedPlainText(), 1, 2499);
                    }
                    else
                    {
                        txtScopeItem = htmlEditor1.Content.GetFormattedPlainText();
                    }

                    qry.CommandText = "update Projectphases set rtfDescription = @rtfDescription, Description = @Description where projectphaseid = " + RecordID.ToString();
                    qry.Parameters.AddWithValue("@rtfDescription", htmlEditor1.BodyHtml);
                    qry.Parameters.AddWithValue("@Description", txtScopeItem);
                    qry.ExecuteNonQuery();
                    gRow2.Cells["Description"].Value = txtScopeItem;
                    gRow2.Update();
                }

                // Installation instructions go to the ProjectInstallationSchedule row RecordID;
                // the caller's row is not refreshed.
                if (RecType == "Installation Instructions")
                {
                    if (htmlEditor1.Content.GetFormattedPlainText().Length > 2499)
                    {
                        txtScopeItem = Strings.Mid(htmlEditor1.Content.GetFormattedPlainText(), 1, 2499);
                    }
                    else
                    {
                        txtScopeItem = htmlEditor1.Content.GetFormattedPlainText();
                    }

                    qry.CommandText = "update ProjectInstallationSchedule set GeneralInstructionsHTML = @GeneralInstructionsHTML, GeneralInstructions = @GeneralInstructions where ProjectInstallationID = " + RecordID.ToString();
                    qry.Parameters.AddWithValue("@GeneralInstructionsHTML", htmlEditor1.BodyHtml);
                    qry.Parameters.AddWithValue("@GeneralInstructions", htmlEditor1.BodyHtml);
                    qry.ExecuteNonQuery();
                }

                // Service ticket scope of work stores the HTML in SOW and SOWHtml and the cut
                // plain text in SOWText.
                if (RecType == "STScopeOfWork")
                {
                    if (htmlEditor1.Content.GetFormattedPlainText().Length > 2499)
                    {
                        txtScopeItem = Strings.Mid(htmlEditor1.Content.GetFormattedPlainText(), 1, 2499);
                    }
                    else
                    {
                        txtScopeItem = htmlEditor1.Content.GetFormattedPlainText();
                    }

                    qry.CommandText = "update ServiceTickets set SOW = @SOW, SOWText = @SOWText, SOWHtml = @SOWHtml where ServiceTicketID = " + RecordID.ToString();
                    qry.Parameters.AddWithValue("@SOW", htmlEditor1.BodyHtml);
                    qry.Parameters.AddWithValue("@SOWText", txtScopeItem);
                    qry.Parameters.AddWithValue("@SOWHtml", htmlEditor1.BodyHtml);
                    qry.ExecuteNonQuery();
                }

                // Service ticket tech note writes to TechNoteHTML and TechNote on the
                // ServiceTickets row RecordID.
                if (RecType == "STTechNote")
                {
                    if (htmlEditor1.Content.GetFormattedPlainText().Length > 2499)
                    {
                        txtScopeItem = Strings.Mid(htmlEditor1.Content.GetFormattedPlainText(), 1, 2499);
                    }
                    else
                    {
                        txtScopeItem = htmlEditor1.Content.GetFormattedPlainText();
                    }

                    qry.CommandText = "update ServiceTickets set TechNoteHTML = @TechNoteHTML, TechNote = @TechNote where ServiceTicketID = " + RecordID.ToString();
                    qry.Parameters.AddWithValue("@TechNoteHTML", htmlEditor1.BodyHtml);
                    qry.Parameters.AddWithValue("@TechNote", htmlEditor1.BodyHtml);
                    qry.ExecuteNonQuery();
                }
            }
            else
            {
                foreach (UltraGridRow gRow in BuilderGrid.Rows)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(gRow.Cells["Apply"].Value, 1, false)))
                    {
                        qry.CommandText = "Select isnull(rtfScopeItem, scopeItem) from ScopeBuilder where scopeBuilderID = " + Conversions.ToString(Operators.ConcatenateObject("", gRow.Cells["ScopeBuilderID"].Value));
                        // In this branch each inserted item is followed by two line breaks, which
                        // the database branch does not add.
                        htmlEditor1.Content.InsertHtml(Conversions.ToString(Operators.ConcatenateObject(qry.ExecuteScalar(), "<br /><br />")), false);
                    }
                }

                externalHTMLBox.BodyHtml = htmlEditor1.BodyHtml;
            }

            Conn.Close();
            // Closes the hosting form; a RecType that matches none of the four branches still
            // closes it without writing.
            ParentForm.Close();
        }

        /// <summary>
        /// Enters edit mode for the active grid row. It stores that row's ID and row, shows Cancel,
        /// relabels Button2, and replaces the editor content with the item's stored HTML, or its
        /// plain text when the HTML is null. An active row is required.
        /// </summary>
        void Button3_Click(object sender, EventArgs e)
        {
            Button4.Visible = true;
            Button2.Text = "Save Changes";
            builderID = Conversions.ToInteger(BuilderGrid.ActiveRow.Cells["ScopeBuilderID"].Value);
            currentRow = BuilderGrid.ActiveRow;
            string s;
            var Conn = new SqlConnection(Functions.ADONet);
            var qry = new SqlCommand();
            qry.Connection = Conn;
            Conn.Open();
            qry.CommandText = "Select isnull(rtfScopeItem, scopeItem) from ScopeBuilder where scopeBuilderID = " + builderID.ToString();
            s = Conversions.ToString(qry.ExecuteScalar());
            try
            {
                htmlEditor1.BodyHtml = s;
            }
            catch (Exception ex)
            {
                // If the value cannot be set as body HTML, it is inserted as plain text instead.
                htmlEditor1.Content.InsertText(s);
            }

            Conn.Close();
        }

        /// <summary>
        /// Leaves edit mode and clears the editor, so the next Button2 click inserts a new item.
        /// </summary>
        void Button4_Click(object sender, EventArgs e)
        {
            htmlEditor1.Content.ClearContent();
            builderID = 0;
            Button2.Text = "Add To Saved Items";
            Button4.Visible = false;
            currentRow = null;
        }

        /// <summary>
        /// After confirmation, deletes every selected item by ID on one open connection, one
        /// statement per row, then reloads the grid. With no rows selected, nothing happens.
        /// </summary>
        void Button5_Click(object sender, EventArgs e)
        {
            if (BuilderGrid.Selected.Rows.Count > 0)
            {
                if (Interaction.MsgBox(@"Are you sure you want to delete the selected scope item(s)?", MsgBoxStyle.YesNo, @"Confirm Delete") == MsgBoxResult.Yes)
                {
                    var Conn = new SqlConnection(Functions.ADONet);
                    var qry = new SqlCommand("", Conn);
                    Conn.Open();
                    foreach (UltraGridRow gRow in BuilderGrid.Selected.Rows)
                    {
                        qry.CommandText = "Delete from ScopeBuilder where Scopebuilderid = " + Conversions.ToString(Operators.ConcatenateObject("", gRow.Cells["ScopeBuilderID"].Value));
                        qry.ExecuteNonQuery();
                    }

                    Conn.Close();
                    ProcessScope();
                }
            }
        }

        /// <summary>
        /// Inserts the active row's stored HTML, or its plain text when the HTML is null, into the
        /// editor without clearing the existing content. An insert failure is reported with a
        /// message box.
        /// </summary>
        void Button7_Click(object sender, EventArgs e)
        {
            string s;
            var Conn = new SqlConnection(Functions.ADONet);
            var qry = new SqlCommand();
            qry.Connection = Conn;
            Conn.Open();
            qry.CommandText = "Select isnull(rtfScopeItem, scopeItem) from ScopeBuilder where scopeBuilderID = " + Conversions.ToString(Operators.ConcatenateObject("", BuilderGrid.ActiveRow.Cells["ScopeBuilderID"].Value));
            s = Conversions.ToString(qry.ExecuteScalar());
            try
            {
                htmlEditor1.Content.InsertHtml(s, true);
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(@"Error processing the selected item as HTML", MsgBoxStyle.OkOnly, null);
            }

            Conn.Close();
        }

        /// <summary>
        /// Writes the editor exactly as it stands, unlike Button1, which rebuilds it from ticked
        /// items. With an external editor it only copies the HTML. For a phase description with a
        /// positive RecordID it stores the text cut to 2499 characters, nulls HTMLDescription, and
        /// also nulls rtfDescription when the text is empty. In every case it then closes the
        /// parent form.
        /// </summary>
        void Button6_Click(object sender, EventArgs e)
        {
            if (externalHTMLBox is not null)
            {
                externalHTMLBox.BodyHtml = htmlEditor1.BodyHtml;
            }
            else if (RecordID > 0 && RecType == "Phase Description")
            {
                string s;
                SqlCommand s2 = new SqlCommand();
                string htmlBody = "";
                string plainText = htmlEditor1.Content.GetFormattedPlainText();
                if (htmlEditor1.Content.GetFormattedPlainText() is not null && plainText.Length > 2499)
                {
                    s = Strings.Mid(plainText, 1, 2499);
                }
                else if (htmlEditor1.Content.GetFormattedPlainText() is not null && plainText.Length <= 2499)
                {
                    s = plainText;
                }
                else
                {
                    s = "";
                }

                if (string.IsNullOrEmpty(s))
                {
                    s2.CommandText = "update Projectphases set rtfDescription = Null, Description = @Description, HTMLDescription = Null where projectphaseid = " + RecordID.ToString();
                }
                else
                {
                    s2.CommandText = "update Projectphases set rtfDescription = @rtfDescription, Description = @Description, HTMLDescription = Null where projectphaseid = " + RecordID.ToString();
                    s2.Parameters.AddWithValue("@rtfDescription", htmlEditor1.BodyHtml);
                }

                s2.Parameters.AddWithValue("@Description", s);
                subs.PerformUpdateQry(s2);
                if (htmlEditor1.Content.GetFormattedPlainText() is not null)
                {
                    // Captures the body before any phase-name prefix is added, so it can be
                    // restored afterward.
                    htmlBody = htmlEditor1.BodyHtml;
                }

                if (Operators.CompareString(PhaseName, "", false) > 0)
                {
                    if (htmlEditor1.Content.GetFormattedPlainText() is not null)
                    {
                        string s3;
                        // Example: PhaseName "Rough-in" with the text "Pull wire to all rooms and
                        // terminate" passes start 0 and length 25 with "Rough-in / Pull wire to
                        // all rooms an", placing the name before the first 25 characters.
                        if (htmlEditor1.Content.GetFormattedPlainText().Length > 25)
                        {
                            s3 = Strings.Mid(htmlEditor1.Content.GetFormattedPlainText(), 1, 25);
                            htmlEditor1.Editor.ReplaceText(0, 25, PhaseName + " / " + s3);
                        }
                        else if (htmlEditor1.Content.GetFormattedPlainText().Length > 2 & htmlEditor1.Content.GetFormattedPlainText().Length < 24)
                        {
                            s3 = Strings.Mid(htmlEditor1.Content.GetFormattedPlainText(), 1, Strings.Len(htmlEditor1.Content.GetFormattedPlainText()));
                            htmlEditor1.Editor.ReplaceText(0, Strings.Len(htmlEditor1.Content.GetFormattedPlainText()), PhaseName + " / " + s3);
                        }
                    }
                    else
                    {
                        htmlEditor1.Content.InsertText(PhaseName);
                    }

                    // The prefixed HTML goes only into CombinedPhaseNameDescription; the plain
                    // Description was saved above, before the prefix was added.
                    s2 = new SqlCommand();
                    s2.CommandText = "Update ProjectPhases set CombinedPhaseNameDescription = @CombinedPhaseNameDescription where ProjectPhaseID = " + RecordID.ToString();
                    s2.Parameters.AddWithValue("@CombinedPhaseNameDescription", htmlEditor1.BodyHtml);
                    subs.PerformUpdateQry(s2);
                    // Restores the editor to the unprefixed body, so the prefix exists only in the
                    // combined column.
                    if (Operators.CompareString(htmlBody, "", false) > 0)
                    {
                        htmlEditor1.BodyHtml = htmlBody;
                    }
                }

                // The caller's row shows the same cut text that was stored in Description.
                gRow2.Cells["Description"].Value = s;
                gRow2.Update();
            }

            ParentForm.Close();
        }

        /// <summary>
        /// Saves a sort-order edit at once. The item ID comes from the active row, which is the row
        /// whose cell was just edited, and a null value is stored as DBNull.
        /// </summary>
        void BuilderGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "SO")
            {
                var qry = new SqlCommand();
                qry.CommandText = "Update ScopeBuilder set SO = @SO where scopeBuilderID = @ScopeBuilderID";
                qry.Parameters.AddWithValue("@SO", e.Cell.Value ?? DBNull.Value);
                qry.Parameters.AddWithValue("@ScopeBuilderID", BuilderGrid.ActiveRow.Cells["ScopeBuilderID"].Value ?? DBNull.Value);
                subs.PerformUpdateQry(qry);
            }
        }

        /// <summary>
        /// Inserts an empty paragraph at the editor's cursor.
        /// </summary>
        void ToolStripButton1_Click(object sender, EventArgs e)
        {
            htmlEditor1.Content.InsertHtml("<p>&nbsp;</p>", false);
        }

        /// <summary>
        /// Inserts a tab character entity at the editor's cursor.
        /// </summary>
        void ToolStripButton2_Click(object sender, EventArgs e)
        {
            htmlEditor1.Content.InsertHtml("&Tab;", false);
        }

        /// <summary>
        /// Reloads the saved items when the grid area is expanded again, so it shows the current
        /// table contents; collapsing does nothing.
        /// </summary>
        void UltraSplitter1_CollapsedChanged(object sender, EventArgs e)
        {
            if (UltraSplitter1.Collapsed == false)
            {
                ProcessScope();
            }
        }
    }
}
