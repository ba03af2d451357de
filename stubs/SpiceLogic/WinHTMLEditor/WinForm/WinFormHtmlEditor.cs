// Stand-in for SpiceLogic's WinFormHtmlEditor (SpiceLogic's HTML editor is not served; no HTML rendering engine
// here): a UserControl with the editor's two toolbars and footer, editing the document's body HTML as text in a
// multi-line TextBox. BodyHtml is that text; DocumentHtml wraps it in a page.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SpiceLogic.HtmlEditorControl.Domain.BOs;
using SpiceLogic.HtmlEditorControl.Domain.BOs.EditorEventArgs;
using SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions;

namespace SpiceLogic.WinHTMLEditor.WinForm
{
    /// <summary>
    /// Setting DataSource only stores the table here and the grid shown stays empty, unlike
    /// Telerik's, which lays the source out as a pivot; PrintPreview does nothing here, unlike
    /// Telerik's, which opens a preview.
    /// </summary>
    public class WinFormHtmlEditor : UserControl
    {
        private readonly TextBox body = new TextBox { Multiline = true, AcceptsReturn = true, AcceptsTab = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };

        /// <summary>The text colour a new document starts with.</summary>
        public new System.Drawing.Color DefaultForeColor { get => body.ForeColor; set => body.ForeColor = value; }

        public WinFormHtmlEditor()
        {
            Toolbar1.Items.AddRange(new ToolStripItem[] { BtnAlignCenter, BtnAlignLeft, BtnAlignRight, BtnBodyStyle, BtnBold, BtnCopy, BtnCut, BtnFontColor, BtnFormatRedo, BtnFormatReset, BtnFormatUndo, BtnHighlightColor, BtnHorizontalRule, BtnHyperlink, BtnImage, BtnIndent, BtnInsertYouTubeVideo, BtnItalic, CmbFontName, CmbFontSize, CmbTitleInsert });
            Toolbar2.Items.AddRange(new ToolStripItem[] { BtnNew, BtnOpen, BtnOrderedList, BtnOutdent, BtnPaste, BtnPasteFromMSWord, BtnPrint, BtnSave, BtnSearch, BtnSpellCheck, BtnStrikeThrough, BtnSubscript, BtnSuperScript, BtnSymbol, BtnTable, BtnUnOrderedList, BtnUnderline });
            Toolbar1.Dock = DockStyle.Top;
            Toolbar2.Dock = DockStyle.Top;
            ToolbarFooter.Dock = DockStyle.Bottom;
            Controls.Add(body);
            Controls.Add(ToolbarFooter);
            Controls.Add(Toolbar2);
            Controls.Add(Toolbar1);
            Content = new HtmlEditorContent(body);
            Editor = new HtmlEditorDocument(body);
            body.KeyDown += (s, e) =>
            {
                if (e.Control && e.KeyCode == Keys.V && Pasting != null)
                {
                    var args = new PastingHtmlEventArgs(Clipboard.ContainsText(TextDataFormat.Html) && Clipboard.GetText(TextDataFormat.Html).Contains("urn:schemas-microsoft-com:office:word"));
                    Pasting(this, args);
                }
            };
        }

        public event EventHandler<PastingHtmlEventArgs> Pasting;

        public ToolStrip Toolbar1 { get; } = new ToolStrip();
        public ToolStrip Toolbar2 { get; } = new ToolStrip();
        public ToolStrip ToolbarFooter { get; } = new ToolStrip();
        public ToolStripButton BtnAlignCenter { get; } = new ToolStripButton("AlignCenter") { Name = "BtnAlignCenter" };
        public ToolStripButton BtnAlignLeft { get; } = new ToolStripButton("AlignLeft") { Name = "BtnAlignLeft" };
        public ToolStripButton BtnAlignRight { get; } = new ToolStripButton("AlignRight") { Name = "BtnAlignRight" };
        public ToolStripButton BtnBodyStyle { get; } = new ToolStripButton("BodyStyle") { Name = "BtnBodyStyle" };
        public ToolStripButton BtnBold { get; } = new ToolStripButton("Bold") { Name = "BtnBold" };
        public ToolStripButton BtnCopy { get; } = new ToolStripButton("Copy") { Name = "BtnCopy" };
        public ToolStripButton BtnCut { get; } = new ToolStripButton("Cut") { Name = "BtnCut" };
        public ToolStripButton BtnFontColor { get; } = new ToolStripButton("FontColor") { Name = "BtnFontColor" };
        public ToolStripButton BtnFormatRedo { get; } = new ToolStripButton("FormatRedo") { Name = "BtnFormatRedo" };
        public ToolStripButton BtnFormatReset { get; } = new ToolStripButton("FormatReset") { Name = "BtnFormatReset" };
        public ToolStripButton BtnFormatUndo { get; } = new ToolStripButton("FormatUndo") { Name = "BtnFormatUndo" };
        public ToolStripButton BtnHighlightColor { get; } = new ToolStripButton("HighlightColor") { Name = "BtnHighlightColor" };
        public ToolStripButton BtnHorizontalRule { get; } = new ToolStripButton("HorizontalRule") { Name = "BtnHorizontalRule" };
        public ToolStripButton BtnHyperlink { get; } = new ToolStripButton("Hyperlink") { Name = "BtnHyperlink" };
        public ToolStripButton BtnImage { get; } = new ToolStripButton("Image") { Name = "BtnImage" };
        public ToolStripButton BtnIndent { get; } = new ToolStripButton("Indent") { Name = "BtnIndent" };
        public ToolStripButton BtnInsertYouTubeVideo { get; } = new ToolStripButton("InsertYouTubeVideo") { Name = "BtnInsertYouTubeVideo" };
        public ToolStripButton BtnItalic { get; } = new ToolStripButton("Italic") { Name = "BtnItalic" };
        public ToolStripButton BtnNew { get; } = new ToolStripButton("New") { Name = "BtnNew" };
        public ToolStripButton BtnOpen { get; } = new ToolStripButton("Open") { Name = "BtnOpen" };
        public ToolStripButton BtnOrderedList { get; } = new ToolStripButton("OrderedList") { Name = "BtnOrderedList" };
        public ToolStripButton BtnOutdent { get; } = new ToolStripButton("Outdent") { Name = "BtnOutdent" };
        public ToolStripButton BtnPaste { get; } = new ToolStripButton("Paste") { Name = "BtnPaste" };
        public ToolStripButton BtnPasteFromMSWord { get; } = new ToolStripButton("PasteFromMSWord") { Name = "BtnPasteFromMSWord" };
        public ToolStripButton BtnPrint { get; } = new ToolStripButton("Print") { Name = "BtnPrint" };
        public ToolStripButton BtnSave { get; } = new ToolStripButton("Save") { Name = "BtnSave" };
        public ToolStripButton BtnSearch { get; } = new ToolStripButton("Search") { Name = "BtnSearch" };
        public ToolStripButton BtnSpellCheck { get; } = new ToolStripButton("SpellCheck") { Name = "BtnSpellCheck" };
        public ToolStripButton BtnStrikeThrough { get; } = new ToolStripButton("StrikeThrough") { Name = "BtnStrikeThrough" };
        public ToolStripButton BtnSubscript { get; } = new ToolStripButton("Subscript") { Name = "BtnSubscript" };
        public ToolStripButton BtnSuperScript { get; } = new ToolStripButton("SuperScript") { Name = "BtnSuperScript" };
        public ToolStripButton BtnSymbol { get; } = new ToolStripButton("Symbol") { Name = "BtnSymbol" };
        public ToolStripButton BtnTable { get; } = new ToolStripButton("Table") { Name = "BtnTable" };
        public ToolStripButton BtnUnOrderedList { get; } = new ToolStripButton("UnOrderedList") { Name = "BtnUnOrderedList" };
        public ToolStripButton BtnUnderline { get; } = new ToolStripButton("Underline") { Name = "BtnUnderline" };
        public ToolStripComboBox CmbFontName { get; } = new ToolStripComboBox("CmbFontName");
        public ToolStripComboBox CmbFontSize { get; } = new ToolStripComboBox("CmbFontSize");
        public ToolStripComboBox CmbTitleInsert { get; } = new ToolStripComboBox("CmbTitleInsert");
        public ToolStripSeparator TlstrpSeparator1 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator2 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator3 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator4 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator5 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator6 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator7 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator8 { get; } = new ToolStripSeparator();
        public ToolStripSeparator TlstrpSeparator9 { get; } = new ToolStripSeparator();

        public EditorOptions Options { get; } = new EditorOptions();
        public SpellCheckOptions SpellCheckOptions { get; } = new SpellCheckOptions();
        public HtmlEditorContent Content { get; }
        public HtmlEditorDocument Editor { get; }

        public string BackgroundImagePath { get; set; }
        public string BaseUrl { get; set; }
        public string BodyCSSClassName { get; set; }
        public Color BodyColor { get; set; }
        public string BodyStyle { get; set; }
        public string Charset { get; set; }
        public string DefaultFontFamily { get; set; }
        public string DefaultFontSizeInPt { get; set; }
        public string DocumentCSSFilePath { get; set; }
        public string DocumentTitle { get; set; }
        public ContextMenuStrip EditorContextMenuStrip { get; set; }
        public string HeaderStyleContent { get; set; }
        public string HeaderStyleContentElementID { get; set; }
        public new object HorizontalScroll { get; set; }
        public new object VerticalScroll { get; set; }
        public ScrollBarVisibility ScrollBarSetting { get; set; }
        public ContextMenuStrip ToolbarContextMenuStrip { get; set; }
        public bool z__ignore { get; set; }

        /// <summary>The HTML inside the document's body.</summary>
        public string BodyHtml
        {
            get => body.Text;
            set => body.Text = value ?? "";
        }

        /// <summary>The whole page: title, header style and the body HTML. Setting it keeps what stands inside its body element.</summary>
        public string DocumentHtml
        {
            get => "<html><head>" + (string.IsNullOrEmpty(DocumentTitle) ? "" : "<title>" + DocumentTitle + "</title>")
                + (string.IsNullOrEmpty(HeaderStyleContent) ? "" : "<style>" + HeaderStyleContent + "</style>")
                + "</head><body" + (string.IsNullOrEmpty(BodyStyle) ? "" : " style=\"" + BodyStyle + "\"") + ">" + BodyHtml + "</body></html>";
            set
            {
                var m = Regex.Match(value ?? "", @"<body[^>]*>(.*)</body>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                BodyHtml = m.Success ? m.Groups[1].Value : value;
            }
        }
    }
}
