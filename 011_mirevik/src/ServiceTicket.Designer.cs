namespace mirevik
{
    public partial class ServiceTicket : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Debugger steps over this; layout stays suspended until every control is configured.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mirevik.ServiceTicket));
            SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo _DictionaryFileInfo1 = new SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo();
            Infragistics.Win.Appearance _Appearance7 = new Infragistics.Win.Appearance();
            SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo _DictionaryFileInfo2 = new SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo();
            Infragistics.Win.Appearance _Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab _UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _UltraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _UltraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _UltraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _UltraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _UltraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _UltraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance _Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton _EditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            this._UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._pnlForeman = new System.Windows.Forms.Panel();
            this._UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._pnlSOWHTML = new System.Windows.Forms.Panel();
            this._Panel2 = new System.Windows.Forms.Panel();
            this._SOWHTML = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
            this._ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this._ToolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            this._UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this._btnSOWHTMLBuilder = new Infragistics.Win.Misc.UltraButton();
            this._btnSOWHTMLBuilder.Click += new System.EventHandler(this.btnSOWHTMLBuilder_Click);
            this._UltraSplitter3 = new Infragistics.Win.Misc.UltraSplitter();
            this._Panel4 = new System.Windows.Forms.Panel();
            this._TechNoteHTML = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
            this._ToolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this._ToolStripButton2.Click += new System.EventHandler(this.ToolStripButton2_Click);
            this._UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this._btnTechNoteHTMLBuilder = new Infragistics.Win.Misc.UltraButton();
            this._btnTechNoteHTMLBuilder.Click += new System.EventHandler(this.btnTechNoteHTMLBuilder_Click);
            this._pnlSOW = new System.Windows.Forms.Panel();
            this._pnlSOWDetails = new System.Windows.Forms.Panel();
            this._UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this._RichTextBox1 = new System.Windows.Forms.RichTextBox();
            this._Button2 = new Infragistics.Win.Misc.UltraButton();
            this._UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this._pnlNoteToTech = new System.Windows.Forms.Panel();
            this._UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this._RichTextBox2 = new System.Windows.Forms.RichTextBox();
            this._Button4 = new Infragistics.Win.Misc.UltraButton();
            this._UltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._pnlParts = new System.Windows.Forms.Panel();
            this._UTPBilTo = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._pnlBT = new System.Windows.Forms.Panel();
            this._UTEndUser = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._pnlEU = new System.Windows.Forms.Panel();
            this._UltraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._Label3 = new Infragistics.Win.Misc.UltraLabel();
            this._Label3.DragEnter += new System.Windows.Forms.DragEventHandler(this.Label13_DragEnter);
            this._Label3.DragDrop += new System.Windows.Forms.DragEventHandler(this.Label13_DragDrop);
            this._UltraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._TextBoxEx5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._AxAeEntryBox12 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._AxAeEntryBox12.Leave += new System.EventHandler(this.AxAeEntryBox12_Leave);
            this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox11 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._Label27 = new Infragistics.Win.Misc.UltraLabel();
            this._txtServiceTech = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._AxAeEntryBox9.SelectionChanged += new System.EventHandler(this.AxAeEntryBox9_SelectionChanged);
            this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._TextComboBox2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._TextComboBox2.SelectionChanged += new System.EventHandler(this.TextComboBox2_SelectedIndexChanged);
            this._lblDivision = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this._TextBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox10 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this._txtIndicentNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this._TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox5 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox6 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._Button3 = new Infragistics.Win.Misc.UltraButton();
            this._Button3.Click += new System.EventHandler(this.Button3_Click);
            this._Button5 = new Infragistics.Win.Misc.UltraButton();
            this._Button5.Click += new System.EventHandler(this.Button5_Click);
            this._Button6 = new Infragistics.Win.Misc.UltraButton();
            this._Button6.Click += new System.EventHandler(this.Button6_Click);
            this._UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this._UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._Panel3 = new System.Windows.Forms.Panel();
            this._UltraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this._UltraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._lblChanged = new Infragistics.Win.Misc.UltraLabel();
            this._btnFL = new Infragistics.Win.Misc.UltraButton();
            this._btnFL.Click += new System.EventHandler(this.btnFL_Click);
            this._textboxex4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._textboxex4.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.textboxex4_EditorButtonClick);
            this._chkRequiresImplementation = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._InboxControlStyler1 = new Infragistics.Win.AppStyling.Runtime.InboxControlStyler(this.components);
            this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this._UltraTabPageControl1.SuspendLayout();
            this._UltraTabPageControl2.SuspendLayout();
            this._pnlSOWHTML.SuspendLayout();
            this._Panel2.SuspendLayout();
            this._SOWHTML.Toolbar1.SuspendLayout();
            this._SOWHTML.Toolbar2.SuspendLayout();
            this._SOWHTML.SuspendLayout();
            this._Panel4.SuspendLayout();
            this._TechNoteHTML.Toolbar1.SuspendLayout();
            this._TechNoteHTML.Toolbar2.SuspendLayout();
            this._TechNoteHTML.SuspendLayout();
            this._pnlSOW.SuspendLayout();
            this._pnlSOWDetails.SuspendLayout();
            this._pnlNoteToTech.SuspendLayout();
            this._UltraTabPageControl3.SuspendLayout();
            this._UTPBilTo.SuspendLayout();
            this._UTEndUser.SuspendLayout();
            this._UltraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtServiceTech).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._TextComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._TextComboBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtIndicentNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._UltraTabControl1).BeginInit();
            this._UltraTabControl1.SuspendLayout();
            this._Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._UltraTabControl2).BeginInit();
            this._UltraTabControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._textboxex4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._chkRequiresImplementation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._InboxControlStyler1).BeginInit();
            this.SuspendLayout();
            // 
            // _UltraTabPageControl1
            // 
            this._UltraTabPageControl1.Controls.Add(this._pnlForeman);
            this._UltraTabPageControl1.Location = new System.Drawing.Point(2, 21);
            this._UltraTabPageControl1.Name = "_UltraTabPageControl1";
            this._UltraTabPageControl1.Size = new System.Drawing.Size(777, 337);
            // 
            // _pnlForeman
            // 
            this._pnlForeman.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlForeman.Location = new System.Drawing.Point(0, 0);
            this._pnlForeman.Name = "_pnlForeman";
            this._pnlForeman.Size = new System.Drawing.Size(777, 337);
            this._InboxControlStyler1.SetStyleSettings(this._pnlForeman, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._pnlForeman.TabIndex = 0;
            // 
            // _UltraTabPageControl2
            // 
            this._UltraTabPageControl2.Controls.Add(this._pnlSOWHTML);
            this._UltraTabPageControl2.Controls.Add(this._pnlSOW);
            this._UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabPageControl2.Name = "_UltraTabPageControl2";
            this._UltraTabPageControl2.Size = new System.Drawing.Size(777, 337);
            // 
            // _pnlSOWHTML
            // 
            this._pnlSOWHTML.Controls.Add(this._Panel2);
            this._pnlSOWHTML.Controls.Add(this._UltraSplitter3);
            this._pnlSOWHTML.Controls.Add(this._Panel4);
            this._pnlSOWHTML.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlSOWHTML.Location = new System.Drawing.Point(0, 0);
            this._pnlSOWHTML.Name = "_pnlSOWHTML";
            this._pnlSOWHTML.Size = new System.Drawing.Size(777, 337);
            this._InboxControlStyler1.SetStyleSettings(this._pnlSOWHTML, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._pnlSOWHTML.TabIndex = 312;
            // 
            // _Panel2
            // 
            this._Panel2.Controls.Add(this._SOWHTML);
            this._Panel2.Controls.Add(this._UltraLabel20);
            this._Panel2.Controls.Add(this._btnSOWHTMLBuilder);
            this._Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel2.Location = new System.Drawing.Point(0, 0);
            this._Panel2.Name = "_Panel2";
            this._Panel2.Size = new System.Drawing.Size(408, 337);
            this._InboxControlStyler1.SetStyleSettings(this._Panel2, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._Panel2.TabIndex = 2;
            // 
            // _SOWHTML
            // 
            this._SOWHTML.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._SOWHTML.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._SOWHTML.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._SOWHTML.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._SOWHTML.BodyStyle = "FONT-SIZE: 8pt; FONT-FAMILY: Verdana; COLOR: black; BACKGROUND-COLOR: white";
            // 
            // _SOWHTML.BtnAlignCenter
            // 
            this._SOWHTML.BtnAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnAlignCenter.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnAlignCenter.Image")));
            this._SOWHTML.BtnAlignCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnAlignCenter.Name = "_factoryBtnAlignCenter";
            this._SOWHTML.BtnAlignCenter.Size = new System.Drawing.Size(26, 26);
            this._SOWHTML.BtnAlignCenter.Text = "Align Centre";
            // 
            // _SOWHTML.BtnAlignLeft
            // 
            this._SOWHTML.BtnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnAlignLeft.Image")));
            this._SOWHTML.BtnAlignLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnAlignLeft.Name = "_factoryBtnAlignLeft";
            this._SOWHTML.BtnAlignLeft.Size = new System.Drawing.Size(26, 26);
            this._SOWHTML.BtnAlignLeft.Text = "Align Left";
            // 
            // _SOWHTML.BtnAlignRight
            // 
            this._SOWHTML.BtnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnAlignRight.Image")));
            this._SOWHTML.BtnAlignRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnAlignRight.Name = "_factoryBtnAlignRight";
            this._SOWHTML.BtnAlignRight.Size = new System.Drawing.Size(26, 26);
            this._SOWHTML.BtnAlignRight.Text = "Align Right";
            // 
            // _SOWHTML.BtnBodyStyle
            // 
            this._SOWHTML.BtnBodyStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnBodyStyle.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnBodyStyle.Image")));
            this._SOWHTML.BtnBodyStyle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnBodyStyle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnBodyStyle.Name = "_factoryBtnBodyStyle";
            this._SOWHTML.BtnBodyStyle.Size = new System.Drawing.Size(27, 26);
            this._SOWHTML.BtnBodyStyle.Text = "Document Style ";
            this._SOWHTML.BtnBodyStyle.Visible = false;
            // 
            // _SOWHTML.BtnBold
            // 
            this._SOWHTML.BtnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnBold.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnBold.Image")));
            this._SOWHTML.BtnBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnBold.Name = "_factoryBtnBold";
            this._SOWHTML.BtnBold.Size = new System.Drawing.Size(23, 22);
            this._SOWHTML.BtnBold.Text = "Bold";
            // 
            // _SOWHTML.BtnCopy
            // 
            this._SOWHTML.BtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnCopy.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnCopy.Image")));
            this._SOWHTML.BtnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnCopy.Name = "_factoryBtnCopy";
            this._SOWHTML.BtnCopy.Size = new System.Drawing.Size(23, 22);
            this._SOWHTML.BtnCopy.Text = "Copy";
            // 
            // _SOWHTML.BtnCut
            // 
            this._SOWHTML.BtnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnCut.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnCut.Image")));
            this._SOWHTML.BtnCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnCut.Name = "_factoryBtnCut";
            this._SOWHTML.BtnCut.Size = new System.Drawing.Size(23, 22);
            this._SOWHTML.BtnCut.Text = "Cut";
            // 
            // _SOWHTML.BtnFontColor
            // 
            this._SOWHTML.BtnFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnFontColor.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnFontColor.Image")));
            this._SOWHTML.BtnFontColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnFontColor.Name = "_factoryBtnFontColor";
            this._SOWHTML.BtnFontColor.Size = new System.Drawing.Size(23, 26);
            this._SOWHTML.BtnFontColor.Text = "Apply Font Color";
            // 
            // _SOWHTML.BtnFormatRedo
            // 
            this._SOWHTML.BtnFormatRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnFormatRedo.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnFormatRedo.Image")));
            this._SOWHTML.BtnFormatRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnFormatRedo.Name = "_factoryBtnRedo";
            this._SOWHTML.BtnFormatRedo.Size = new System.Drawing.Size(23, 20);
            this._SOWHTML.BtnFormatRedo.Text = "Redo";
            this._SOWHTML.BtnFormatRedo.Visible = false;
            // 
            // _SOWHTML.BtnFormatReset
            // 
            this._SOWHTML.BtnFormatReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnFormatReset.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnFormatReset.Image")));
            this._SOWHTML.BtnFormatReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnFormatReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnFormatReset.Name = "_factoryBtnFormatReset";
            this._SOWHTML.BtnFormatReset.Size = new System.Drawing.Size(34, 26);
            this._SOWHTML.BtnFormatReset.Text = "Remove Format";
            this._SOWHTML.BtnFormatReset.Visible = false;
            // 
            // _SOWHTML.BtnFormatUndo
            // 
            this._SOWHTML.BtnFormatUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnFormatUndo.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnFormatUndo.Image")));
            this._SOWHTML.BtnFormatUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnFormatUndo.Name = "_factoryBtnUndo";
            this._SOWHTML.BtnFormatUndo.Size = new System.Drawing.Size(23, 20);
            this._SOWHTML.BtnFormatUndo.Text = "Undo";
            this._SOWHTML.BtnFormatUndo.Visible = false;
            // 
            // _SOWHTML.BtnHighlightColor
            // 
            this._SOWHTML.BtnHighlightColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnHighlightColor.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnHighlightColor.Image")));
            this._SOWHTML.BtnHighlightColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnHighlightColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnHighlightColor.Name = "_factoryBtnHighlightColor";
            this._SOWHTML.BtnHighlightColor.Size = new System.Drawing.Size(27, 26);
            this._SOWHTML.BtnHighlightColor.Text = "Apply Highlight Color";
            // 
            // _SOWHTML.BtnHorizontalRule
            // 
            this._SOWHTML.BtnHorizontalRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnHorizontalRule.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnHorizontalRule.Image")));
            this._SOWHTML.BtnHorizontalRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnHorizontalRule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnHorizontalRule.Name = "_factoryBtnHorizontalRule";
            this._SOWHTML.BtnHorizontalRule.Size = new System.Drawing.Size(24, 26);
            this._SOWHTML.BtnHorizontalRule.Text = "Insert Horizontal Rule";
            this._SOWHTML.BtnHorizontalRule.Visible = false;
            // 
            // _SOWHTML.BtnHyperlink
            // 
            this._SOWHTML.BtnHyperlink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnHyperlink.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnHyperlink.Image")));
            this._SOWHTML.BtnHyperlink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnHyperlink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnHyperlink.Name = "_factoryBtnHyperlink";
            this._SOWHTML.BtnHyperlink.Size = new System.Drawing.Size(23, 26);
            this._SOWHTML.BtnHyperlink.Text = "Hyperlink";
            // 
            // _SOWHTML.BtnImage
            // 
            this._SOWHTML.BtnImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnImage.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnImage.Image")));
            this._SOWHTML.BtnImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnImage.Name = "_factoryBtnImage";
            this._SOWHTML.BtnImage.Size = new System.Drawing.Size(23, 26);
            this._SOWHTML.BtnImage.Text = "Image";
            this._SOWHTML.BtnImage.Visible = false;
            // 
            // _SOWHTML.BtnIndent
            // 
            this._SOWHTML.BtnIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnIndent.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnIndent.Image")));
            this._SOWHTML.BtnIndent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnIndent.Name = "_factoryBtnIndent";
            this._SOWHTML.BtnIndent.Size = new System.Drawing.Size(27, 26);
            this._SOWHTML.BtnIndent.Text = "Indent";
            // 
            // _SOWHTML.BtnInsertYouTubeVideo
            // 
            this._SOWHTML.BtnInsertYouTubeVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnInsertYouTubeVideo.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnInsertYouTubeVideo.Image")));
            this._SOWHTML.BtnInsertYouTubeVideo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnInsertYouTubeVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnInsertYouTubeVideo.Name = "_factoryBtnInsertYouTubeVideo";
            this._SOWHTML.BtnInsertYouTubeVideo.Size = new System.Drawing.Size(23, 26);
            this._SOWHTML.BtnInsertYouTubeVideo.Text = "Insert YouTube Video";
            this._SOWHTML.BtnInsertYouTubeVideo.Visible = false;
            // 
            // _SOWHTML.BtnItalic
            // 
            this._SOWHTML.BtnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnItalic.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnItalic.Image")));
            this._SOWHTML.BtnItalic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnItalic.Name = "_factoryBtnItalic";
            this._SOWHTML.BtnItalic.Size = new System.Drawing.Size(23, 22);
            this._SOWHTML.BtnItalic.Text = "Italic";
            // 
            // _SOWHTML.BtnNew
            // 
            this._SOWHTML.BtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnNew.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnNew.Image")));
            this._SOWHTML.BtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnNew.Name = "_factoryBtnNew";
            this._SOWHTML.BtnNew.Size = new System.Drawing.Size(23, 26);
            this._SOWHTML.BtnNew.Text = "New";
            this._SOWHTML.BtnNew.Visible = false;
            // 
            // _SOWHTML.BtnOpen
            // 
            this._SOWHTML.BtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnOpen.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnOpen.Image")));
            this._SOWHTML.BtnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnOpen.Name = "_factoryBtnOpen";
            this._SOWHTML.BtnOpen.Size = new System.Drawing.Size(23, 26);
            this._SOWHTML.BtnOpen.Text = "Open";
            this._SOWHTML.BtnOpen.Visible = false;
            // 
            // _SOWHTML.BtnOrderedList
            // 
            this._SOWHTML.BtnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnOrderedList.Image")));
            this._SOWHTML.BtnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnOrderedList.Name = "_factoryBtnOrderedList";
            this._SOWHTML.BtnOrderedList.Size = new System.Drawing.Size(24, 26);
            this._SOWHTML.BtnOrderedList.Text = "Numbered List";
            this._SOWHTML.BtnOrderedList.Visible = false;
            // 
            // _SOWHTML.BtnOutdent
            // 
            this._SOWHTML.BtnOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnOutdent.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnOutdent.Image")));
            this._SOWHTML.BtnOutdent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnOutdent.Name = "_factoryBtnOutdent";
            this._SOWHTML.BtnOutdent.Size = new System.Drawing.Size(27, 26);
            this._SOWHTML.BtnOutdent.Text = "Outdent";
            // 
            // _SOWHTML.BtnPaste
            // 
            this._SOWHTML.BtnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnPaste.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnPaste.Image")));
            this._SOWHTML.BtnPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnPaste.Name = "_factoryBtnPaste";
            this._SOWHTML.BtnPaste.Size = new System.Drawing.Size(23, 22);
            this._SOWHTML.BtnPaste.Text = "Paste";
            // 
            // _SOWHTML.BtnPasteFromMSWord
            // 
            this._SOWHTML.BtnPasteFromMSWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnPasteFromMSWord.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnPasteFromMSWord.Image")));
            this._SOWHTML.BtnPasteFromMSWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnPasteFromMSWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnPasteFromMSWord.Name = "_factoryBtnPasteFromMSWord";
            this._SOWHTML.BtnPasteFromMSWord.Size = new System.Drawing.Size(23, 22);
            this._SOWHTML.BtnPasteFromMSWord.Text = "Paste the Content that you Copied from MS Word";
            // 
            // _SOWHTML.BtnPrint
            // 
            this._SOWHTML.BtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnPrint.Image")));
            this._SOWHTML.BtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnPrint.Name = "_factoryBtnPrint";
            this._SOWHTML.BtnPrint.Size = new System.Drawing.Size(23, 20);
            this._SOWHTML.BtnPrint.Text = "Print";
            this._SOWHTML.BtnPrint.Visible = false;
            // 
            // _SOWHTML.BtnSave
            // 
            this._SOWHTML.BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnSave.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnSave.Image")));
            this._SOWHTML.BtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnSave.Name = "_factoryBtnSave";
            this._SOWHTML.BtnSave.Size = new System.Drawing.Size(23, 26);
            this._SOWHTML.BtnSave.Text = "Save";
            this._SOWHTML.BtnSave.Visible = false;
            // 
            // _SOWHTML.BtnSearch
            // 
            this._SOWHTML.BtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnSearch.Image")));
            this._SOWHTML.BtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnSearch.Name = "_factoryBtnSearch";
            this._SOWHTML.BtnSearch.Size = new System.Drawing.Size(24, 24);
            this._SOWHTML.BtnSearch.Text = "Search";
            this._SOWHTML.BtnSearch.Visible = false;
            // 
            // _SOWHTML.BtnSpellCheck
            // 
            this._SOWHTML.BtnSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnSpellCheck.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnSpellCheck.Image")));
            this._SOWHTML.BtnSpellCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnSpellCheck.Name = "_factoryBtnSpellCheck";
            this._SOWHTML.BtnSpellCheck.Size = new System.Drawing.Size(26, 26);
            this._SOWHTML.BtnSpellCheck.Text = "Check Spelling";
            this._SOWHTML.BtnSpellCheck.Visible = false;
            // 
            // _SOWHTML.BtnStrikeThrough
            // 
            this._SOWHTML.BtnStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnStrikeThrough.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnStrikeThrough.Image")));
            this._SOWHTML.BtnStrikeThrough.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnStrikeThrough.Name = "_factoryBtnStrikeThrough";
            this._SOWHTML.BtnStrikeThrough.Size = new System.Drawing.Size(24, 26);
            this._SOWHTML.BtnStrikeThrough.Text = "Strike Thru";
            // 
            // _SOWHTML.BtnSubscript
            // 
            this._SOWHTML.BtnSubscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnSubscript.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnSubscript.Image")));
            this._SOWHTML.BtnSubscript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnSubscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnSubscript.Name = "_factoryBtnSubscript";
            this._SOWHTML.BtnSubscript.Size = new System.Drawing.Size(27, 26);
            this._SOWHTML.BtnSubscript.Text = "Subscript";
            this._SOWHTML.BtnSubscript.Visible = false;
            // 
            // _SOWHTML.BtnSuperScript
            // 
            this._SOWHTML.BtnSuperScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnSuperScript.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnSuperScript.Image")));
            this._SOWHTML.BtnSuperScript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnSuperScript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnSuperScript.Name = "_factoryBtnSuperScript";
            this._SOWHTML.BtnSuperScript.Size = new System.Drawing.Size(27, 26);
            this._SOWHTML.BtnSuperScript.Text = "Superscript";
            this._SOWHTML.BtnSuperScript.Visible = false;
            // 
            // _SOWHTML.BtnSymbol
            // 
            this._SOWHTML.BtnSymbol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnSymbol.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnSymbol.Image")));
            this._SOWHTML.BtnSymbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnSymbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnSymbol.Name = "_factoryBtnSymbol";
            this._SOWHTML.BtnSymbol.Size = new System.Drawing.Size(23, 26);
            this._SOWHTML.BtnSymbol.Text = "Insert Symbols";
            this._SOWHTML.BtnSymbol.Visible = false;
            // 
            // _SOWHTML.BtnTable
            // 
            this._SOWHTML.BtnTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnTable.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnTable.Image")));
            this._SOWHTML.BtnTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnTable.Name = "_factoryBtnTable";
            this._SOWHTML.BtnTable.Size = new System.Drawing.Size(24, 26);
            this._SOWHTML.BtnTable.Text = "Table";
            this._SOWHTML.BtnTable.Visible = false;
            // 
            // _SOWHTML.BtnUnderline
            // 
            this._SOWHTML.BtnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnUnderline.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnUnderline.Image")));
            this._SOWHTML.BtnUnderline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnUnderline.Name = "_factoryBtnUnderline";
            this._SOWHTML.BtnUnderline.Size = new System.Drawing.Size(23, 22);
            this._SOWHTML.BtnUnderline.Text = "Underline";
            // 
            // _SOWHTML.BtnUnOrderedList
            // 
            this._SOWHTML.BtnUnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._SOWHTML.BtnUnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("SOWHTML.BtnUnOrderedList.Image")));
            this._SOWHTML.BtnUnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._SOWHTML.BtnUnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._SOWHTML.BtnUnOrderedList.Name = "_factoryBtnUnOrderedList";
            this._SOWHTML.BtnUnOrderedList.Size = new System.Drawing.Size(24, 26);
            this._SOWHTML.BtnUnOrderedList.Text = "Bullet List";
            this._SOWHTML.BtnUnOrderedList.Visible = false;
            // 
            // _SOWHTML.CmbFontName
            // 
            this._SOWHTML.CmbFontName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this._SOWHTML.CmbFontName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this._SOWHTML.CmbFontName.MaxDropDownItems = 17;
            this._SOWHTML.CmbFontName.Name = "_factoryCmbFontName";
            this._SOWHTML.CmbFontName.Size = new System.Drawing.Size(125, 25);
            this._SOWHTML.CmbFontName.Text = "Verdana";
            // 
            // _SOWHTML.CmbFontSize
            // 
            this._SOWHTML.CmbFontSize.Name = "_factoryCmbFontSize";
            this._SOWHTML.CmbFontSize.Size = new System.Drawing.Size(75, 25);
            this._SOWHTML.CmbFontSize.Text = "8pt";
            // 
            // _SOWHTML.CmbTitleInsert
            // 
            this._SOWHTML.CmbTitleInsert.Name = "_factoryCmbTitleInsert";
            this._SOWHTML.CmbTitleInsert.Size = new System.Drawing.Size(100, 29);
            this._SOWHTML.DefaultFontFamily = "Verdana";
            this._SOWHTML.DefaultFontSizeInPt = "8pt";
            this._SOWHTML.DocumentHtml = resources.GetString("SOWHTML.DocumentHtml");
            this._SOWHTML.EditorContextMenuStrip = null;
            this._SOWHTML.HeaderStyleContentElementID = "page_style";
            this._SOWHTML.HorizontalScroll = null;
            this._SOWHTML.Location = new System.Drawing.Point(4, 28);
            this._SOWHTML.Name = "_SOWHTML";
            this._SOWHTML.Options.ConvertFileUrlsToLocalPaths = true;
            this._SOWHTML.Options.CustomDOCTYPE = null;
            this._SOWHTML.Options.FooterTagNavigatorFont = null;
            this._SOWHTML.Options.FooterTagNavigatorTextColor = System.Drawing.Color.Teal;
            this._SOWHTML.Options.FTPSettingsForRemoteResources.ConnectionMode = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes.Passive;
            this._SOWHTML.Options.FTPSettingsForRemoteResources.Host = null;
            this._SOWHTML.Options.FTPSettingsForRemoteResources.Password = null;
            this._SOWHTML.Options.FTPSettingsForRemoteResources.Port = null;
            this._SOWHTML.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
            this._SOWHTML.Options.FTPSettingsForRemoteResources.Timeout = 4000;
            this._SOWHTML.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
            this._SOWHTML.Options.FTPSettingsForRemoteResources.UserName = null;
            this._SOWHTML.Size = new System.Drawing.Size(399, 304);
            _DictionaryFileInfo1.AffixFilePath = null;
            _DictionaryFileInfo1.DictionaryFilePath = null;
            _DictionaryFileInfo1.EnableUserDictionary = true;
            _DictionaryFileInfo1.UserDictionaryFilePath = "";
            this._SOWHTML.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
            this._SOWHTML.SpellCheckOptions.DictionaryFile = _DictionaryFileInfo1;
            this._SOWHTML.SpellCheckOptions.FireInlineSpellCheckingOnKeyStroke = true;
            this._SOWHTML.SpellCheckOptions.NHunspellDllFolderPath = null;
            this._SOWHTML.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
            this._SOWHTML.TabIndex = 310;
            this._SOWHTML.TlstrpSeparator1.Name = "_toolStripSeparator1";
            this._SOWHTML.TlstrpSeparator1.Size = new System.Drawing.Size(6, 29);
            this._SOWHTML.TlstrpSeparator1.Visible = false;
            this._SOWHTML.TlstrpSeparator2.Name = "_toolStripSeparator2";
            this._SOWHTML.TlstrpSeparator2.Size = new System.Drawing.Size(6, 29);
            this._SOWHTML.TlstrpSeparator2.Visible = false;
            this._SOWHTML.TlstrpSeparator3.Name = "_toolStripSeparator3";
            this._SOWHTML.TlstrpSeparator3.Size = new System.Drawing.Size(6, 29);
            this._SOWHTML.TlstrpSeparator3.Visible = false;
            this._SOWHTML.TlstrpSeparator4.Name = "_toolStripSeparator4";
            this._SOWHTML.TlstrpSeparator4.Size = new System.Drawing.Size(6, 29);
            this._SOWHTML.TlstrpSeparator4.Visible = false;
            this._SOWHTML.TlstrpSeparator5.Name = "_toolStripSeparator5";
            this._SOWHTML.TlstrpSeparator5.Size = new System.Drawing.Size(6, 29);
            this._SOWHTML.TlstrpSeparator5.Visible = false;
            this._SOWHTML.TlstrpSeparator6.Name = "_toolStripSeparator6";
            this._SOWHTML.TlstrpSeparator6.Size = new System.Drawing.Size(6, 29);
            this._SOWHTML.TlstrpSeparator6.Visible = false;
            this._SOWHTML.TlstrpSeparator7.Name = "_toolStripSeparator7";
            this._SOWHTML.TlstrpSeparator7.Size = new System.Drawing.Size(6, 29);
            this._SOWHTML.TlstrpSeparator7.Visible = false;
            this._SOWHTML.TlstrpSeparator8.Name = "_toolStripSeparator8";
            this._SOWHTML.TlstrpSeparator8.Size = new System.Drawing.Size(6, 29);
            this._SOWHTML.TlstrpSeparator8.Visible = false;
            this._SOWHTML.TlstrpSeparator9.Name = "_toolStripSeparator9";
            this._SOWHTML.TlstrpSeparator9.Size = new System.Drawing.Size(6, 29);
            this._SOWHTML.TlstrpSeparator9.Visible = false;
            this._SOWHTML.Toolbar1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._SOWHTML.Toolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._SOWHTML.TlstrpSeparator1,
            this._SOWHTML.TlstrpSeparator2,
            this._SOWHTML.TlstrpSeparator3,
            this._SOWHTML.TlstrpSeparator4,
            this._SOWHTML.BtnNew,
            this._SOWHTML.BtnOpen,
            this._SOWHTML.BtnSave,
            this._SOWHTML.CmbFontName,
            this._SOWHTML.CmbFontSize,
            this._SOWHTML.BtnCut,
            this._SOWHTML.BtnCopy,
            this._SOWHTML.BtnPaste,
            this._SOWHTML.BtnPasteFromMSWord,
            this._SOWHTML.BtnBold,
            this._SOWHTML.BtnItalic,
            this._SOWHTML.BtnUnderline,
            this._SOWHTML.BtnFormatReset,
            this._SOWHTML.BtnFormatUndo,
            this._SOWHTML.BtnFormatRedo,
            this._SOWHTML.BtnPrint,
            this._SOWHTML.BtnSpellCheck,
            this._SOWHTML.BtnSearch});
            this._SOWHTML.Toolbar1.Location = new System.Drawing.Point(0, 0);
            this._SOWHTML.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
            this._SOWHTML.Toolbar1.Size = new System.Drawing.Size(399, 25);
            this._InboxControlStyler1.SetStyleSettings(this._SOWHTML.Toolbar1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._SOWHTML.Toolbar1.TabIndex = 0;
            this._SOWHTML.Toolbar2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._SOWHTML.Toolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._SOWHTML.TlstrpSeparator5,
            this._SOWHTML.TlstrpSeparator6,
            this._SOWHTML.TlstrpSeparator7,
            this._SOWHTML.TlstrpSeparator8,
            this._SOWHTML.TlstrpSeparator9,
            this._SOWHTML.CmbTitleInsert,
            this._SOWHTML.BtnHighlightColor,
            this._SOWHTML.BtnFontColor,
            this._SOWHTML.BtnHyperlink,
            this._SOWHTML.BtnImage,
            this._SOWHTML.BtnInsertYouTubeVideo,
            this._SOWHTML.BtnTable,
            this._SOWHTML.BtnSymbol,
            this._SOWHTML.BtnHorizontalRule,
            this._SOWHTML.BtnOrderedList,
            this._SOWHTML.BtnUnOrderedList,
            this._SOWHTML.BtnAlignLeft,
            this._SOWHTML.BtnAlignCenter,
            this._SOWHTML.BtnAlignRight,
            this._SOWHTML.BtnOutdent,
            this._SOWHTML.BtnIndent,
            this._SOWHTML.BtnStrikeThrough,
            this._SOWHTML.BtnSuperScript,
            this._SOWHTML.BtnSubscript,
            this._SOWHTML.BtnBodyStyle,
            this._ToolStripButton1});
            this._SOWHTML.Toolbar2.Location = new System.Drawing.Point(0, 25);
            this._SOWHTML.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
            this._SOWHTML.Toolbar2.Size = new System.Drawing.Size(399, 29);
            this._InboxControlStyler1.SetStyleSettings(this._SOWHTML.Toolbar2, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._SOWHTML.Toolbar2.TabIndex = 0;
            this._SOWHTML.ToolbarContextMenuStrip = null;
            this._SOWHTML.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._SOWHTML.ToolbarFooter.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._SOWHTML.ToolbarFooter.Location = new System.Drawing.Point(0, 279);
            this._SOWHTML.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
            this._SOWHTML.ToolbarFooter.Size = new System.Drawing.Size(399, 25);
            this._InboxControlStyler1.SetStyleSettings(this._SOWHTML.ToolbarFooter, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._SOWHTML.ToolbarFooter.TabIndex = 7;
            this._SOWHTML.ToolbarFooter.Visible = false;
            this._SOWHTML.VerticalScroll = null;
            this._SOWHTML.z__ignore = true;
            // 
            // _ToolStripButton1
            // 
            this._ToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._ToolStripButton1.Image = mirevik.My.Resources.Resources.formatting_symbols;
            this._ToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton1.Name = "_ToolStripButton1";
            this._ToolStripButton1.Size = new System.Drawing.Size(23, 26);
            this._ToolStripButton1.Text = "Insert Paragraph";
            this._ToolStripButton1.Visible = false;

            // 
            // _UltraLabel20
            // 
            _Appearance7.FontData.BoldAsString = "True";
            this._UltraLabel20.Appearance = _Appearance7;
            this._UltraLabel20.AutoSize = true;
            this._UltraLabel20.Location = new System.Drawing.Point(6, 7);
            this._UltraLabel20.Name = "_UltraLabel20";
            this._UltraLabel20.Size = new System.Drawing.Size(81, 14);
            this._UltraLabel20.TabIndex = 309;
            this._UltraLabel20.Text = "Scope of Work";
            // 
            // _btnSOWHTMLBuilder
            // 
            this._btnSOWHTMLBuilder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnSOWHTMLBuilder.Location = new System.Drawing.Point(317, 3);
            this._btnSOWHTMLBuilder.Name = "_btnSOWHTMLBuilder";
            this._btnSOWHTMLBuilder.ShowFocusRect = false;
            this._btnSOWHTMLBuilder.Size = new System.Drawing.Size(88, 21);
            this._btnSOWHTMLBuilder.TabIndex = 307;
            this._btnSOWHTMLBuilder.Text = "Scope Builder";

            // 
            // _UltraSplitter3
            // 
            this._UltraSplitter3.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter3.Dock = System.Windows.Forms.DockStyle.Right;
            this._UltraSplitter3.Location = new System.Drawing.Point(408, 0);
            this._UltraSplitter3.Name = "_UltraSplitter3";
            this._UltraSplitter3.RestoreExtent = 406;
            this._UltraSplitter3.Size = new System.Drawing.Size(6, 337);
            this._UltraSplitter3.TabIndex = 1;
            // 
            // _Panel4
            // 
            this._Panel4.Controls.Add(this._TechNoteHTML);
            this._Panel4.Controls.Add(this._UltraLabel21);
            this._Panel4.Controls.Add(this._btnTechNoteHTMLBuilder);
            this._Panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this._Panel4.Location = new System.Drawing.Point(414, 0);
            this._Panel4.Name = "_Panel4";
            this._Panel4.Size = new System.Drawing.Size(363, 337);
            this._InboxControlStyler1.SetStyleSettings(this._Panel4, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._Panel4.TabIndex = 0;
            // 
            // _TechNoteHTML
            // 
            this._TechNoteHTML.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._TechNoteHTML.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this._TechNoteHTML.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this._TechNoteHTML.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._TechNoteHTML.BodyStyle = "FONT-SIZE: 8pt; FONT-FAMILY: Verdana; COLOR: black; BACKGROUND-COLOR: white";
            // 
            // _TechNoteHTML.BtnAlignCenter
            // 
            this._TechNoteHTML.BtnAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnAlignCenter.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnAlignCenter.Image")));
            this._TechNoteHTML.BtnAlignCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnAlignCenter.Name = "_factoryBtnAlignCenter";
            this._TechNoteHTML.BtnAlignCenter.Size = new System.Drawing.Size(26, 26);
            this._TechNoteHTML.BtnAlignCenter.Text = "Align Centre";
            // 
            // _TechNoteHTML.BtnAlignLeft
            // 
            this._TechNoteHTML.BtnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnAlignLeft.Image")));
            this._TechNoteHTML.BtnAlignLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnAlignLeft.Name = "_factoryBtnAlignLeft";
            this._TechNoteHTML.BtnAlignLeft.Size = new System.Drawing.Size(26, 26);
            this._TechNoteHTML.BtnAlignLeft.Text = "Align Left";
            // 
            // _TechNoteHTML.BtnAlignRight
            // 
            this._TechNoteHTML.BtnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnAlignRight.Image")));
            this._TechNoteHTML.BtnAlignRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnAlignRight.Name = "_factoryBtnAlignRight";
            this._TechNoteHTML.BtnAlignRight.Size = new System.Drawing.Size(26, 26);
            this._TechNoteHTML.BtnAlignRight.Text = "Align Right";
            // 
            // _TechNoteHTML.BtnBodyStyle
            // 
            this._TechNoteHTML.BtnBodyStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnBodyStyle.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnBodyStyle.Image")));
            this._TechNoteHTML.BtnBodyStyle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnBodyStyle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnBodyStyle.Name = "_factoryBtnBodyStyle";
            this._TechNoteHTML.BtnBodyStyle.Size = new System.Drawing.Size(27, 26);
            this._TechNoteHTML.BtnBodyStyle.Text = "Document Style ";
            this._TechNoteHTML.BtnBodyStyle.Visible = false;
            // 
            // _TechNoteHTML.BtnBold
            // 
            this._TechNoteHTML.BtnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnBold.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnBold.Image")));
            this._TechNoteHTML.BtnBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnBold.Name = "_factoryBtnBold";
            this._TechNoteHTML.BtnBold.Size = new System.Drawing.Size(23, 22);
            this._TechNoteHTML.BtnBold.Text = "Bold";
            // 
            // _TechNoteHTML.BtnCopy
            // 
            this._TechNoteHTML.BtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnCopy.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnCopy.Image")));
            this._TechNoteHTML.BtnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnCopy.Name = "_factoryBtnCopy";
            this._TechNoteHTML.BtnCopy.Size = new System.Drawing.Size(23, 22);
            this._TechNoteHTML.BtnCopy.Text = "Copy";
            // 
            // _TechNoteHTML.BtnCut
            // 
            this._TechNoteHTML.BtnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnCut.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnCut.Image")));
            this._TechNoteHTML.BtnCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnCut.Name = "_factoryBtnCut";
            this._TechNoteHTML.BtnCut.Size = new System.Drawing.Size(23, 22);
            this._TechNoteHTML.BtnCut.Text = "Cut";
            // 
            // _TechNoteHTML.BtnFontColor
            // 
            this._TechNoteHTML.BtnFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnFontColor.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnFontColor.Image")));
            this._TechNoteHTML.BtnFontColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnFontColor.Name = "_factoryBtnFontColor";
            this._TechNoteHTML.BtnFontColor.Size = new System.Drawing.Size(23, 26);
            this._TechNoteHTML.BtnFontColor.Text = "Apply Font Color";
            // 
            // _TechNoteHTML.BtnFormatRedo
            // 
            this._TechNoteHTML.BtnFormatRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnFormatRedo.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnFormatRedo.Image")));
            this._TechNoteHTML.BtnFormatRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnFormatRedo.Name = "_factoryBtnRedo";
            this._TechNoteHTML.BtnFormatRedo.Size = new System.Drawing.Size(23, 20);
            this._TechNoteHTML.BtnFormatRedo.Text = "Redo";
            this._TechNoteHTML.BtnFormatRedo.Visible = false;
            // 
            // _TechNoteHTML.BtnFormatReset
            // 
            this._TechNoteHTML.BtnFormatReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnFormatReset.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnFormatReset.Image")));
            this._TechNoteHTML.BtnFormatReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnFormatReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnFormatReset.Name = "_factoryBtnFormatReset";
            this._TechNoteHTML.BtnFormatReset.Size = new System.Drawing.Size(34, 20);
            this._TechNoteHTML.BtnFormatReset.Text = "Remove Format";
            this._TechNoteHTML.BtnFormatReset.Visible = false;
            // 
            // _TechNoteHTML.BtnFormatUndo
            // 
            this._TechNoteHTML.BtnFormatUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnFormatUndo.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnFormatUndo.Image")));
            this._TechNoteHTML.BtnFormatUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnFormatUndo.Name = "_factoryBtnUndo";
            this._TechNoteHTML.BtnFormatUndo.Size = new System.Drawing.Size(23, 20);
            this._TechNoteHTML.BtnFormatUndo.Text = "Undo";
            this._TechNoteHTML.BtnFormatUndo.Visible = false;
            // 
            // _TechNoteHTML.BtnHighlightColor
            // 
            this._TechNoteHTML.BtnHighlightColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnHighlightColor.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnHighlightColor.Image")));
            this._TechNoteHTML.BtnHighlightColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnHighlightColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnHighlightColor.Name = "_factoryBtnHighlightColor";
            this._TechNoteHTML.BtnHighlightColor.Size = new System.Drawing.Size(27, 26);
            this._TechNoteHTML.BtnHighlightColor.Text = "Apply Highlight Color";
            // 
            // _TechNoteHTML.BtnHorizontalRule
            // 
            this._TechNoteHTML.BtnHorizontalRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnHorizontalRule.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnHorizontalRule.Image")));
            this._TechNoteHTML.BtnHorizontalRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnHorizontalRule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnHorizontalRule.Name = "_factoryBtnHorizontalRule";
            this._TechNoteHTML.BtnHorizontalRule.Size = new System.Drawing.Size(24, 26);
            this._TechNoteHTML.BtnHorizontalRule.Text = "Insert Horizontal Rule";
            this._TechNoteHTML.BtnHorizontalRule.Visible = false;
            // 
            // _TechNoteHTML.BtnHyperlink
            // 
            this._TechNoteHTML.BtnHyperlink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnHyperlink.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnHyperlink.Image")));
            this._TechNoteHTML.BtnHyperlink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnHyperlink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnHyperlink.Name = "_factoryBtnHyperlink";
            this._TechNoteHTML.BtnHyperlink.Size = new System.Drawing.Size(23, 26);
            this._TechNoteHTML.BtnHyperlink.Text = "Hyperlink";
            // 
            // _TechNoteHTML.BtnImage
            // 
            this._TechNoteHTML.BtnImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnImage.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnImage.Image")));
            this._TechNoteHTML.BtnImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnImage.Name = "_factoryBtnImage";
            this._TechNoteHTML.BtnImage.Size = new System.Drawing.Size(23, 26);
            this._TechNoteHTML.BtnImage.Text = "Image";
            this._TechNoteHTML.BtnImage.Visible = false;
            // 
            // _TechNoteHTML.BtnIndent
            // 
            this._TechNoteHTML.BtnIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnIndent.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnIndent.Image")));
            this._TechNoteHTML.BtnIndent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnIndent.Name = "_factoryBtnIndent";
            this._TechNoteHTML.BtnIndent.Size = new System.Drawing.Size(27, 26);
            this._TechNoteHTML.BtnIndent.Text = "Indent";
            // 
            // _TechNoteHTML.BtnInsertYouTubeVideo
            // 
            this._TechNoteHTML.BtnInsertYouTubeVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnInsertYouTubeVideo.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnInsertYouTubeVideo.Image")));
            this._TechNoteHTML.BtnInsertYouTubeVideo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnInsertYouTubeVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnInsertYouTubeVideo.Name = "_factoryBtnInsertYouTubeVideo";
            this._TechNoteHTML.BtnInsertYouTubeVideo.Size = new System.Drawing.Size(23, 26);
            this._TechNoteHTML.BtnInsertYouTubeVideo.Text = "Insert YouTube Video";
            this._TechNoteHTML.BtnInsertYouTubeVideo.Visible = false;
            // 
            // _TechNoteHTML.BtnItalic
            // 
            this._TechNoteHTML.BtnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnItalic.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnItalic.Image")));
            this._TechNoteHTML.BtnItalic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnItalic.Name = "_factoryBtnItalic";
            this._TechNoteHTML.BtnItalic.Size = new System.Drawing.Size(23, 26);
            this._TechNoteHTML.BtnItalic.Text = "Italic";
            // 
            // _TechNoteHTML.BtnNew
            // 
            this._TechNoteHTML.BtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnNew.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnNew.Image")));
            this._TechNoteHTML.BtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnNew.Name = "_factoryBtnNew";
            this._TechNoteHTML.BtnNew.Size = new System.Drawing.Size(23, 26);
            this._TechNoteHTML.BtnNew.Text = "New";
            this._TechNoteHTML.BtnNew.Visible = false;
            // 
            // _TechNoteHTML.BtnOpen
            // 
            this._TechNoteHTML.BtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnOpen.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnOpen.Image")));
            this._TechNoteHTML.BtnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnOpen.Name = "_factoryBtnOpen";
            this._TechNoteHTML.BtnOpen.Size = new System.Drawing.Size(23, 26);
            this._TechNoteHTML.BtnOpen.Text = "Open";
            this._TechNoteHTML.BtnOpen.Visible = false;
            // 
            // _TechNoteHTML.BtnOrderedList
            // 
            this._TechNoteHTML.BtnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnOrderedList.Image")));
            this._TechNoteHTML.BtnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnOrderedList.Name = "_factoryBtnOrderedList";
            this._TechNoteHTML.BtnOrderedList.Size = new System.Drawing.Size(24, 26);
            this._TechNoteHTML.BtnOrderedList.Text = "Numbered List";
            this._TechNoteHTML.BtnOrderedList.Visible = false;
            // 
            // _TechNoteHTML.BtnOutdent
            // 
            this._TechNoteHTML.BtnOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnOutdent.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnOutdent.Image")));
            this._TechNoteHTML.BtnOutdent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnOutdent.Name = "_factoryBtnOutdent";
            this._TechNoteHTML.BtnOutdent.Size = new System.Drawing.Size(27, 26);
            this._TechNoteHTML.BtnOutdent.Text = "Outdent";
            // 
            // _TechNoteHTML.BtnPaste
            // 
            this._TechNoteHTML.BtnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnPaste.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnPaste.Image")));
            this._TechNoteHTML.BtnPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnPaste.Name = "_factoryBtnPaste";
            this._TechNoteHTML.BtnPaste.Size = new System.Drawing.Size(23, 22);
            this._TechNoteHTML.BtnPaste.Text = "Paste";
            // 
            // _TechNoteHTML.BtnPasteFromMSWord
            // 
            this._TechNoteHTML.BtnPasteFromMSWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnPasteFromMSWord.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnPasteFromMSWord.Image")));
            this._TechNoteHTML.BtnPasteFromMSWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnPasteFromMSWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnPasteFromMSWord.Name = "_factoryBtnPasteFromMSWord";
            this._TechNoteHTML.BtnPasteFromMSWord.Size = new System.Drawing.Size(23, 22);
            this._TechNoteHTML.BtnPasteFromMSWord.Text = "Paste the Content that you Copied from MS Word";
            // 
            // _TechNoteHTML.BtnPrint
            // 
            this._TechNoteHTML.BtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnPrint.Image")));
            this._TechNoteHTML.BtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnPrint.Name = "_factoryBtnPrint";
            this._TechNoteHTML.BtnPrint.Size = new System.Drawing.Size(23, 20);
            this._TechNoteHTML.BtnPrint.Text = "Print";
            this._TechNoteHTML.BtnPrint.Visible = false;
            // 
            // _TechNoteHTML.BtnSave
            // 
            this._TechNoteHTML.BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnSave.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnSave.Image")));
            this._TechNoteHTML.BtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnSave.Name = "_factoryBtnSave";
            this._TechNoteHTML.BtnSave.Size = new System.Drawing.Size(23, 26);
            this._TechNoteHTML.BtnSave.Text = "Save";
            this._TechNoteHTML.BtnSave.Visible = false;
            // 
            // _TechNoteHTML.BtnSearch
            // 
            this._TechNoteHTML.BtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnSearch.Image")));
            this._TechNoteHTML.BtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnSearch.Name = "_factoryBtnSearch";
            this._TechNoteHTML.BtnSearch.Size = new System.Drawing.Size(24, 24);
            this._TechNoteHTML.BtnSearch.Text = "Search";
            this._TechNoteHTML.BtnSearch.Visible = false;
            // 
            // _TechNoteHTML.BtnSpellCheck
            // 
            this._TechNoteHTML.BtnSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnSpellCheck.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnSpellCheck.Image")));
            this._TechNoteHTML.BtnSpellCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnSpellCheck.Name = "_factoryBtnSpellCheck";
            this._TechNoteHTML.BtnSpellCheck.Size = new System.Drawing.Size(26, 26);
            this._TechNoteHTML.BtnSpellCheck.Text = "Check Spelling";
            this._TechNoteHTML.BtnSpellCheck.Visible = false;
            // 
            // _TechNoteHTML.BtnStrikeThrough
            // 
            this._TechNoteHTML.BtnStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnStrikeThrough.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnStrikeThrough.Image")));
            this._TechNoteHTML.BtnStrikeThrough.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnStrikeThrough.Name = "_factoryBtnStrikeThrough";
            this._TechNoteHTML.BtnStrikeThrough.Size = new System.Drawing.Size(24, 26);
            this._TechNoteHTML.BtnStrikeThrough.Text = "Strike Thru";
            // 
            // _TechNoteHTML.BtnSubscript
            // 
            this._TechNoteHTML.BtnSubscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnSubscript.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnSubscript.Image")));
            this._TechNoteHTML.BtnSubscript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnSubscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnSubscript.Name = "_factoryBtnSubscript";
            this._TechNoteHTML.BtnSubscript.Size = new System.Drawing.Size(27, 26);
            this._TechNoteHTML.BtnSubscript.Text = "Subscript";
            this._TechNoteHTML.BtnSubscript.Visible = false;
            // 
            // _TechNoteHTML.BtnSuperScript
            // 
            this._TechNoteHTML.BtnSuperScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnSuperScript.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnSuperScript.Image")));
            this._TechNoteHTML.BtnSuperScript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnSuperScript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnSuperScript.Name = "_factoryBtnSuperScript";
            this._TechNoteHTML.BtnSuperScript.Size = new System.Drawing.Size(27, 26);
            this._TechNoteHTML.BtnSuperScript.Text = "Superscript";
            this._TechNoteHTML.BtnSuperScript.Visible = false;
            // 
            // _TechNoteHTML.BtnSymbol
            // 
            this._TechNoteHTML.BtnSymbol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnSymbol.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnSymbol.Image")));
            this._TechNoteHTML.BtnSymbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnSymbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnSymbol.Name = "_factoryBtnSymbol";
            this._TechNoteHTML.BtnSymbol.Size = new System.Drawing.Size(23, 26);
            this._TechNoteHTML.BtnSymbol.Text = "Insert Symbols";
            this._TechNoteHTML.BtnSymbol.Visible = false;
            // 
            // _TechNoteHTML.BtnTable
            // 
            this._TechNoteHTML.BtnTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnTable.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnTable.Image")));
            this._TechNoteHTML.BtnTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnTable.Name = "_factoryBtnTable";
            this._TechNoteHTML.BtnTable.Size = new System.Drawing.Size(24, 26);
            this._TechNoteHTML.BtnTable.Text = "Table";
            this._TechNoteHTML.BtnTable.Visible = false;
            // 
            // _TechNoteHTML.BtnUnderline
            // 
            this._TechNoteHTML.BtnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnUnderline.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnUnderline.Image")));
            this._TechNoteHTML.BtnUnderline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnUnderline.Name = "_factoryBtnUnderline";
            this._TechNoteHTML.BtnUnderline.Size = new System.Drawing.Size(23, 26);
            this._TechNoteHTML.BtnUnderline.Text = "Underline";
            // 
            // _TechNoteHTML.BtnUnOrderedList
            // 
            this._TechNoteHTML.BtnUnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._TechNoteHTML.BtnUnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("TechNoteHTML.BtnUnOrderedList.Image")));
            this._TechNoteHTML.BtnUnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._TechNoteHTML.BtnUnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._TechNoteHTML.BtnUnOrderedList.Name = "_factoryBtnUnOrderedList";
            this._TechNoteHTML.BtnUnOrderedList.Size = new System.Drawing.Size(24, 26);
            this._TechNoteHTML.BtnUnOrderedList.Text = "Bullet List";
            this._TechNoteHTML.BtnUnOrderedList.Visible = false;
            // 
            // _TechNoteHTML.CmbFontName
            // 
            this._TechNoteHTML.CmbFontName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this._TechNoteHTML.CmbFontName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this._TechNoteHTML.CmbFontName.MaxDropDownItems = 17;
            this._TechNoteHTML.CmbFontName.Name = "_factoryCmbFontName";
            this._TechNoteHTML.CmbFontName.Size = new System.Drawing.Size(125, 25);
            this._TechNoteHTML.CmbFontName.Text = "Verdana";
            // 
            // _TechNoteHTML.CmbFontSize
            // 
            this._TechNoteHTML.CmbFontSize.Name = "_factoryCmbFontSize";
            this._TechNoteHTML.CmbFontSize.Size = new System.Drawing.Size(75, 25);
            this._TechNoteHTML.CmbFontSize.Text = "8pt";
            // 
            // _TechNoteHTML.CmbTitleInsert
            // 
            this._TechNoteHTML.CmbTitleInsert.Name = "_factoryCmbTitleInsert";
            this._TechNoteHTML.CmbTitleInsert.Size = new System.Drawing.Size(100, 29);
            this._TechNoteHTML.CmbTitleInsert.Visible = false;
            this._TechNoteHTML.DefaultFontFamily = "Verdana";
            this._TechNoteHTML.DefaultFontSizeInPt = "8pt";
            this._TechNoteHTML.DocumentHtml = resources.GetString("TechNoteHTML.DocumentHtml");
            this._TechNoteHTML.EditorContextMenuStrip = null;
            this._TechNoteHTML.HeaderStyleContentElementID = "page_style";
            this._TechNoteHTML.HorizontalScroll = null;
            this._TechNoteHTML.Location = new System.Drawing.Point(4, 28);
            this._TechNoteHTML.Name = "_TechNoteHTML";
            this._TechNoteHTML.Options.ConvertFileUrlsToLocalPaths = true;
            this._TechNoteHTML.Options.CustomDOCTYPE = null;
            this._TechNoteHTML.Options.FooterTagNavigatorFont = null;
            this._TechNoteHTML.Options.FooterTagNavigatorTextColor = System.Drawing.Color.Teal;
            this._TechNoteHTML.Options.FTPSettingsForRemoteResources.ConnectionMode = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes.Passive;
            this._TechNoteHTML.Options.FTPSettingsForRemoteResources.Host = null;
            this._TechNoteHTML.Options.FTPSettingsForRemoteResources.Password = null;
            this._TechNoteHTML.Options.FTPSettingsForRemoteResources.Port = null;
            this._TechNoteHTML.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
            this._TechNoteHTML.Options.FTPSettingsForRemoteResources.Timeout = 4000;
            this._TechNoteHTML.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
            this._TechNoteHTML.Options.FTPSettingsForRemoteResources.UserName = null;
            this._TechNoteHTML.Size = new System.Drawing.Size(355, 304);
            _DictionaryFileInfo2.AffixFilePath = null;
            _DictionaryFileInfo2.DictionaryFilePath = null;
            _DictionaryFileInfo2.EnableUserDictionary = true;
            _DictionaryFileInfo2.UserDictionaryFilePath = "";
            this._TechNoteHTML.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
            this._TechNoteHTML.SpellCheckOptions.DictionaryFile = _DictionaryFileInfo2;
            this._TechNoteHTML.SpellCheckOptions.FireInlineSpellCheckingOnKeyStroke = true;
            this._TechNoteHTML.SpellCheckOptions.NHunspellDllFolderPath = null;
            this._TechNoteHTML.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
            this._TechNoteHTML.TabIndex = 311;
            this._TechNoteHTML.TlstrpSeparator1.Name = "_toolStripSeparator1";
            this._TechNoteHTML.TlstrpSeparator1.Size = new System.Drawing.Size(6, 29);
            this._TechNoteHTML.TlstrpSeparator1.Visible = false;
            this._TechNoteHTML.TlstrpSeparator2.Name = "_toolStripSeparator2";
            this._TechNoteHTML.TlstrpSeparator2.Size = new System.Drawing.Size(6, 29);
            this._TechNoteHTML.TlstrpSeparator2.Visible = false;
            this._TechNoteHTML.TlstrpSeparator3.Name = "_toolStripSeparator3";
            this._TechNoteHTML.TlstrpSeparator3.Size = new System.Drawing.Size(6, 29);
            this._TechNoteHTML.TlstrpSeparator3.Visible = false;
            this._TechNoteHTML.TlstrpSeparator4.Name = "_toolStripSeparator4";
            this._TechNoteHTML.TlstrpSeparator4.Size = new System.Drawing.Size(6, 29);
            this._TechNoteHTML.TlstrpSeparator4.Visible = false;
            this._TechNoteHTML.TlstrpSeparator5.Name = "_toolStripSeparator5";
            this._TechNoteHTML.TlstrpSeparator5.Size = new System.Drawing.Size(6, 29);
            this._TechNoteHTML.TlstrpSeparator5.Visible = false;
            this._TechNoteHTML.TlstrpSeparator6.Name = "_toolStripSeparator6";
            this._TechNoteHTML.TlstrpSeparator6.Size = new System.Drawing.Size(6, 29);
            this._TechNoteHTML.TlstrpSeparator6.Visible = false;
            this._TechNoteHTML.TlstrpSeparator7.Name = "_toolStripSeparator7";
            this._TechNoteHTML.TlstrpSeparator7.Size = new System.Drawing.Size(6, 29);
            this._TechNoteHTML.TlstrpSeparator7.Visible = false;
            this._TechNoteHTML.TlstrpSeparator8.Name = "_toolStripSeparator8";
            this._TechNoteHTML.TlstrpSeparator8.Size = new System.Drawing.Size(6, 29);
            this._TechNoteHTML.TlstrpSeparator8.Visible = false;
            this._TechNoteHTML.TlstrpSeparator9.Name = "_toolStripSeparator9";
            this._TechNoteHTML.TlstrpSeparator9.Size = new System.Drawing.Size(6, 29);
            this._TechNoteHTML.TlstrpSeparator9.Visible = false;
            this._TechNoteHTML.Toolbar1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._TechNoteHTML.Toolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._TechNoteHTML.TlstrpSeparator1,
            this._TechNoteHTML.TlstrpSeparator2,
            this._TechNoteHTML.TlstrpSeparator3,
            this._TechNoteHTML.TlstrpSeparator4,
            this._TechNoteHTML.BtnNew,
            this._TechNoteHTML.BtnOpen,
            this._TechNoteHTML.BtnSave,
            this._TechNoteHTML.CmbFontName,
            this._TechNoteHTML.CmbFontSize,
            this._TechNoteHTML.BtnCut,
            this._TechNoteHTML.BtnCopy,
            this._TechNoteHTML.BtnPaste,
            this._TechNoteHTML.BtnPasteFromMSWord,
            this._TechNoteHTML.BtnBold,
            this._TechNoteHTML.BtnItalic,
            this._TechNoteHTML.BtnUnderline,
            this._TechNoteHTML.BtnFormatReset,
            this._TechNoteHTML.BtnFormatUndo,
            this._TechNoteHTML.BtnFormatRedo,
            this._TechNoteHTML.BtnPrint,
            this._TechNoteHTML.BtnSpellCheck,
            this._TechNoteHTML.BtnSearch});
            this._TechNoteHTML.Toolbar1.Location = new System.Drawing.Point(0, 0);
            this._TechNoteHTML.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
            this._TechNoteHTML.Toolbar1.Size = new System.Drawing.Size(355, 25);
            this._InboxControlStyler1.SetStyleSettings(this._TechNoteHTML.Toolbar1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._TechNoteHTML.Toolbar1.TabIndex = 0;
            this._TechNoteHTML.Toolbar2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._TechNoteHTML.Toolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._TechNoteHTML.TlstrpSeparator5,
            this._TechNoteHTML.TlstrpSeparator6,
            this._TechNoteHTML.TlstrpSeparator7,
            this._TechNoteHTML.TlstrpSeparator8,
            this._TechNoteHTML.TlstrpSeparator9,
            this._TechNoteHTML.CmbTitleInsert,
            this._TechNoteHTML.BtnHighlightColor,
            this._TechNoteHTML.BtnFontColor,
            this._TechNoteHTML.BtnHyperlink,
            this._TechNoteHTML.BtnImage,
            this._TechNoteHTML.BtnInsertYouTubeVideo,
            this._TechNoteHTML.BtnTable,
            this._TechNoteHTML.BtnSymbol,
            this._TechNoteHTML.BtnHorizontalRule,
            this._TechNoteHTML.BtnOrderedList,
            this._TechNoteHTML.BtnUnOrderedList,
            this._TechNoteHTML.BtnAlignLeft,
            this._TechNoteHTML.BtnAlignCenter,
            this._TechNoteHTML.BtnAlignRight,
            this._TechNoteHTML.BtnOutdent,
            this._TechNoteHTML.BtnIndent,
            this._TechNoteHTML.BtnStrikeThrough,
            this._TechNoteHTML.BtnSuperScript,
            this._TechNoteHTML.BtnSubscript,
            this._TechNoteHTML.BtnBodyStyle,
            this._ToolStripButton2});
            this._TechNoteHTML.Toolbar2.Location = new System.Drawing.Point(0, 25);
            this._TechNoteHTML.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
            this._TechNoteHTML.Toolbar2.Size = new System.Drawing.Size(355, 29);
            this._InboxControlStyler1.SetStyleSettings(this._TechNoteHTML.Toolbar2, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._TechNoteHTML.Toolbar2.TabIndex = 0;
            this._TechNoteHTML.ToolbarContextMenuStrip = null;
            this._TechNoteHTML.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._TechNoteHTML.ToolbarFooter.Location = new System.Drawing.Point(0, 279);
            this._TechNoteHTML.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
            this._TechNoteHTML.ToolbarFooter.Size = new System.Drawing.Size(355, 25);
            this._InboxControlStyler1.SetStyleSettings(this._TechNoteHTML.ToolbarFooter, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._TechNoteHTML.ToolbarFooter.TabIndex = 7;
            this._TechNoteHTML.ToolbarFooter.Visible = false;
            this._TechNoteHTML.VerticalScroll = null;
            this._TechNoteHTML.z__ignore = true;
            // 
            // _ToolStripButton2
            // 
            this._ToolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._ToolStripButton2.Image = mirevik.My.Resources.Resources.formatting_symbols;
            this._ToolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButton2.Name = "_ToolStripButton2";
            this._ToolStripButton2.Size = new System.Drawing.Size(23, 26);
            this._ToolStripButton2.Text = "Insert Paragraph";
            this._ToolStripButton2.Visible = false;

            // 
            // _UltraLabel21
            // 
            _Appearance8.FontData.BoldAsString = "True";
            this._UltraLabel21.Appearance = _Appearance8;
            this._UltraLabel21.AutoSize = true;
            this._UltraLabel21.Location = new System.Drawing.Point(10, 7);
            this._UltraLabel21.Name = "_UltraLabel21";
            this._UltraLabel21.Size = new System.Drawing.Size(75, 14);
            this._UltraLabel21.TabIndex = 310;
            this._UltraLabel21.Text = "Note To Tech";
            // 
            // _btnTechNoteHTMLBuilder
            // 
            this._btnTechNoteHTMLBuilder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnTechNoteHTMLBuilder.Location = new System.Drawing.Point(272, 3);
            this._btnTechNoteHTMLBuilder.Name = "_btnTechNoteHTMLBuilder";
            this._btnTechNoteHTMLBuilder.ShowFocusRect = false;
            this._btnTechNoteHTMLBuilder.Size = new System.Drawing.Size(88, 21);
            this._btnTechNoteHTMLBuilder.TabIndex = 308;
            this._btnTechNoteHTMLBuilder.Text = "Scope Builder";

            // 
            // _pnlSOW
            // 
            this._pnlSOW.Controls.Add(this._pnlSOWDetails);
            this._pnlSOW.Controls.Add(this._UltraSplitter2);
            this._pnlSOW.Controls.Add(this._pnlNoteToTech);
            this._pnlSOW.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlSOW.Location = new System.Drawing.Point(0, 0);
            this._pnlSOW.Name = "_pnlSOW";
            this._pnlSOW.Size = new System.Drawing.Size(777, 337);
            this._InboxControlStyler1.SetStyleSettings(this._pnlSOW, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._pnlSOW.TabIndex = 311;
            // 
            // _pnlSOWDetails
            // 
            this._pnlSOWDetails.Controls.Add(this._UltraLabel18);
            this._pnlSOWDetails.Controls.Add(this._RichTextBox1);
            this._pnlSOWDetails.Controls.Add(this._Button2);
            this._pnlSOWDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlSOWDetails.Location = new System.Drawing.Point(0, 0);
            this._pnlSOWDetails.Name = "_pnlSOWDetails";
            this._pnlSOWDetails.Size = new System.Drawing.Size(365, 337);
            this._InboxControlStyler1.SetStyleSettings(this._pnlSOWDetails, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._pnlSOWDetails.TabIndex = 2;
            // 
            // _UltraLabel18
            // 
            this._UltraLabel18.AutoSize = true;
            this._UltraLabel18.Location = new System.Drawing.Point(6, 7);
            this._UltraLabel18.Name = "_UltraLabel18";
            this._UltraLabel18.Size = new System.Drawing.Size(78, 14);
            this._UltraLabel18.TabIndex = 309;
            this._UltraLabel18.Text = "Scope of Work";
            // 
            // _RichTextBox1
            // 
            this._RichTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._RichTextBox1.BackColor = System.Drawing.Color.LightGray;
            this._RichTextBox1.Location = new System.Drawing.Point(5, 26);
            this._RichTextBox1.Name = "_RichTextBox1";
            this._RichTextBox1.Size = new System.Drawing.Size(355, 308);
            this._InboxControlStyler1.SetStyleSettings(this._RichTextBox1, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._RichTextBox1.TabIndex = 0;
            this._RichTextBox1.Text = "";
            // 
            // _Button2
            // 
            this._Button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._Button2.Location = new System.Drawing.Point(272, 3);
            this._Button2.Name = "_Button2";
            this._Button2.ShowFocusRect = false;
            this._Button2.Size = new System.Drawing.Size(88, 21);
            this._Button2.TabIndex = 307;
            this._Button2.Text = "Use Text Builder";
            // 
            // _UltraSplitter2
            // 
            this._UltraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter2.Dock = System.Windows.Forms.DockStyle.Right;
            this._UltraSplitter2.Location = new System.Drawing.Point(365, 0);
            this._UltraSplitter2.Name = "_UltraSplitter2";
            this._UltraSplitter2.RestoreExtent = 406;
            this._UltraSplitter2.Size = new System.Drawing.Size(6, 337);
            this._UltraSplitter2.TabIndex = 1;
            // 
            // _pnlNoteToTech
            // 
            this._pnlNoteToTech.Controls.Add(this._UltraLabel19);
            this._pnlNoteToTech.Controls.Add(this._RichTextBox2);
            this._pnlNoteToTech.Controls.Add(this._Button4);
            this._pnlNoteToTech.Dock = System.Windows.Forms.DockStyle.Right;
            this._pnlNoteToTech.Location = new System.Drawing.Point(371, 0);
            this._pnlNoteToTech.Name = "_pnlNoteToTech";
            this._pnlNoteToTech.Size = new System.Drawing.Size(406, 337);
            this._InboxControlStyler1.SetStyleSettings(this._pnlNoteToTech, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._pnlNoteToTech.TabIndex = 0;
            // 
            // _UltraLabel19
            // 
            this._UltraLabel19.AutoSize = true;
            this._UltraLabel19.Location = new System.Drawing.Point(10, 7);
            this._UltraLabel19.Name = "_UltraLabel19";
            this._UltraLabel19.Size = new System.Drawing.Size(73, 14);
            this._UltraLabel19.TabIndex = 310;
            this._UltraLabel19.Text = "Note To Tech";
            // 
            // _RichTextBox2
            // 
            this._RichTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._RichTextBox2.BackColor = System.Drawing.Color.LightGray;
            this._RichTextBox2.Location = new System.Drawing.Point(6, 26);
            this._RichTextBox2.Name = "_RichTextBox2";
            this._RichTextBox2.Size = new System.Drawing.Size(395, 308);
            this._InboxControlStyler1.SetStyleSettings(this._RichTextBox2, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._RichTextBox2.TabIndex = 1;
            this._RichTextBox2.Text = "";
            // 
            // _Button4
            // 
            this._Button4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._Button4.Location = new System.Drawing.Point(313, 3);
            this._Button4.Name = "_Button4";
            this._Button4.ShowFocusRect = false;
            this._Button4.Size = new System.Drawing.Size(88, 21);
            this._Button4.TabIndex = 308;
            this._Button4.Text = "Use Text Builder";
            // 
            // _UltraTabPageControl3
            // 
            this._UltraTabPageControl3.Controls.Add(this._pnlParts);
            this._UltraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabPageControl3.Name = "_UltraTabPageControl3";
            this._UltraTabPageControl3.Size = new System.Drawing.Size(777, 337);
            // 
            // _pnlParts
            // 
            this._pnlParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlParts.Location = new System.Drawing.Point(0, 0);
            this._pnlParts.Name = "_pnlParts";
            this._pnlParts.Size = new System.Drawing.Size(777, 337);
            this._InboxControlStyler1.SetStyleSettings(this._pnlParts, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._pnlParts.TabIndex = 1;
            // 
            // _UTPBilTo
            // 
            this._UTPBilTo.Controls.Add(this._pnlBT);
            this._UTPBilTo.Location = new System.Drawing.Point(2, 2);
            this._UTPBilTo.Name = "_UTPBilTo";
            this._UTPBilTo.Size = new System.Drawing.Size(307, 160);
            // 
            // _pnlBT
            // 
            this._pnlBT.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlBT.Location = new System.Drawing.Point(0, 0);
            this._pnlBT.Name = "_pnlBT";
            this._pnlBT.Size = new System.Drawing.Size(307, 160);
            this._InboxControlStyler1.SetStyleSettings(this._pnlBT, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._pnlBT.TabIndex = 281;
            // 
            // _UTEndUser
            // 
            this._UTEndUser.Controls.Add(this._pnlEU);
            this._UTEndUser.Location = new System.Drawing.Point(-10000, -10000);
            this._UTEndUser.Name = "_UTEndUser";
            this._UTEndUser.Size = new System.Drawing.Size(307, 160);
            // 
            // _pnlEU
            // 
            this._pnlEU.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlEU.Location = new System.Drawing.Point(0, 0);
            this._pnlEU.Name = "_pnlEU";
            this._pnlEU.Size = new System.Drawing.Size(307, 160);
            this._InboxControlStyler1.SetStyleSettings(this._pnlEU, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._pnlEU.TabIndex = 282;
            // 
            // _UltraTabPageControl4
            // 
            this._UltraTabPageControl4.Controls.Add(this._Label3);
            this._UltraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabPageControl4.Name = "_UltraTabPageControl4";
            this._UltraTabPageControl4.Size = new System.Drawing.Size(307, 160);
            // 
            // _Label3
            // 
            this._Label3.AllowDrop = true;
            this._Label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Label3.Location = new System.Drawing.Point(0, 0);
            this._Label3.Name = "_Label3";
            this._Label3.Size = new System.Drawing.Size(307, 160);
            this._Label3.TabIndex = 0;
            this._Label3.Tag = "0";
            // 
            // _UltraTabPageControl5
            // 
            this._UltraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabPageControl5.Name = "_UltraTabPageControl5";
            this._UltraTabPageControl5.Size = new System.Drawing.Size(307, 160);
            // 
            // _TextBoxEx5
            // 
            this._TextBoxEx5.AutoSize = false;
            this._TextBoxEx5.Location = new System.Drawing.Point(190, 163);
            this._TextBoxEx5.Name = "_TextBoxEx5";
            this._TextBoxEx5.Size = new System.Drawing.Size(59, 20);
            this._TextBoxEx5.TabIndex = 280;
            // 
            // _AxAeEntryBox12
            // 
            this._AxAeEntryBox12.AutoSize = false;
            this._AxAeEntryBox12.Location = new System.Drawing.Point(97, 163);
            this._AxAeEntryBox12.Name = "_AxAeEntryBox12";
            this._AxAeEntryBox12.Size = new System.Drawing.Size(91, 20);
            this._AxAeEntryBox12.TabIndex = 278;
            // 
            // _UltraLabel6
            // 
            this._UltraLabel6.AutoSize = true;
            this._UltraLabel6.Location = new System.Drawing.Point(8, 166);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new System.Drawing.Size(62, 14);
            this._UltraLabel6.TabIndex = 279;
            this._UltraLabel6.Text = "Phone / Ext";
            // 
            // _AxAeEntryBox11
            // 
            this._AxAeEntryBox11.AutoSize = false;
            this._AxAeEntryBox11.Location = new System.Drawing.Point(97, 141);
            this._AxAeEntryBox11.Name = "_AxAeEntryBox11";
            this._AxAeEntryBox11.Size = new System.Drawing.Size(152, 20);
            this._AxAeEntryBox11.TabIndex = 276;
            // 
            // _Label27
            // 
            this._Label27.AutoSize = true;
            this._Label27.Location = new System.Drawing.Point(8, 144);
            this._Label27.Name = "_Label27";
            this._Label27.Size = new System.Drawing.Size(75, 14);
            this._Label27.TabIndex = 277;
            this._Label27.Text = "Requested By";
            // 
            // _txtServiceTech
            // 
            this._txtServiceTech.AutoSize = false;
            this._txtServiceTech.Location = new System.Drawing.Point(97, 119);
            this._txtServiceTech.Name = "_txtServiceTech";
            this._txtServiceTech.Size = new System.Drawing.Size(152, 20);
            this._txtServiceTech.TabIndex = 268;
            // 
            // _UltraLabel4
            // 
            this._UltraLabel4.AutoSize = true;
            this._UltraLabel4.Location = new System.Drawing.Point(8, 122);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(70, 14);
            this._UltraLabel4.TabIndex = 269;
            this._UltraLabel4.Text = "Service Tech";
            // 
            // _AxAeEntryBox7
            // 
            this._AxAeEntryBox7.AutoSize = false;
            this._AxAeEntryBox7.Location = new System.Drawing.Point(97, 97);
            this._AxAeEntryBox7.Name = "_AxAeEntryBox7";
            this._AxAeEntryBox7.Size = new System.Drawing.Size(152, 20);
            this._AxAeEntryBox7.TabIndex = 266;
            // 
            // _UltraLabel5
            // 
            this._UltraLabel5.AutoSize = true;
            this._UltraLabel5.Location = new System.Drawing.Point(8, 100);
            this._UltraLabel5.Name = "_UltraLabel5";
            this._UltraLabel5.Size = new System.Drawing.Size(44, 14);
            this._UltraLabel5.TabIndex = 267;
            this._UltraLabel5.Text = "Status *";
            // 
            // _AxAeEntryBox8
            // 
            this._AxAeEntryBox8.AutoSize = false;
            this._AxAeEntryBox8.Location = new System.Drawing.Point(97, 75);
            this._AxAeEntryBox8.Name = "_AxAeEntryBox8";
            this._AxAeEntryBox8.Size = new System.Drawing.Size(152, 20);
            this._AxAeEntryBox8.TabIndex = 264;
            // 
            // _UltraLabel2
            // 
            this._UltraLabel2.AutoSize = true;
            this._UltraLabel2.Location = new System.Drawing.Point(8, 77);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(47, 14);
            this._UltraLabel2.TabIndex = 265;
            this._UltraLabel2.Text = "Priority *";
            // 
            // _AxAeEntryBox9
            // 
            this._AxAeEntryBox9.AutoSize = false;
            this._AxAeEntryBox9.Location = new System.Drawing.Point(97, 30);
            this._AxAeEntryBox9.Name = "_AxAeEntryBox9";
            this._AxAeEntryBox9.Size = new System.Drawing.Size(152, 20);
            this._AxAeEntryBox9.TabIndex = 262;
            // 
            // _UltraLabel3
            // 
            this._UltraLabel3.AutoSize = true;
            this._UltraLabel3.Location = new System.Drawing.Point(8, 33);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(70, 14);
            this._UltraLabel3.TabIndex = 263;
            this._UltraLabel3.Text = "Ticket Type *";
            // 
            // _TextComboBox1
            // 
            this._TextComboBox1.AutoSize = false;
            this._TextComboBox1.Location = new System.Drawing.Point(880, 247);
            this._TextComboBox1.Name = "_TextComboBox1";
            this._TextComboBox1.Size = new System.Drawing.Size(162, 20);
            this._TextComboBox1.TabIndex = 260;
            this._TextComboBox1.Visible = false;
            // 
            // _UltraLabel1
            // 
            this._UltraLabel1.AutoSize = true;
            this._UltraLabel1.Location = new System.Drawing.Point(781, 250);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(67, 14);
            this._UltraLabel1.TabIndex = 261;
            this._UltraLabel1.Text = "Salesperson";
            this._UltraLabel1.Visible = false;
            // 
            // _TextComboBox2
            // 
            this._TextComboBox2.AutoSize = false;
            this._TextComboBox2.Location = new System.Drawing.Point(97, 8);
            this._TextComboBox2.Name = "_TextComboBox2";
            this._TextComboBox2.Size = new System.Drawing.Size(152, 20);
            this._TextComboBox2.TabIndex = 258;
            // 
            // _lblDivision
            // 
            this._lblDivision.AutoSize = true;
            this._lblDivision.Location = new System.Drawing.Point(8, 11);
            this._lblDivision.Name = "_lblDivision";
            this._lblDivision.Size = new System.Drawing.Size(79, 14);
            this._lblDivision.TabIndex = 259;
            this._lblDivision.Text = "Corp Division *";
            // 
            // _AxAeEntryBox1
            // 
            this._AxAeEntryBox1.AutoSize = false;
            this._AxAeEntryBox1.Location = new System.Drawing.Point(328, 8);
            this._AxAeEntryBox1.Name = "_AxAeEntryBox1";
            this._AxAeEntryBox1.ReadOnly = true;
            this._AxAeEntryBox1.Size = new System.Drawing.Size(124, 20);
            this._AxAeEntryBox1.TabIndex = 284;
            // 
            // _UltraLabel7
            // 
            this._UltraLabel7.AutoSize = true;
            this._UltraLabel7.Location = new System.Drawing.Point(259, 11);
            this._UltraLabel7.Name = "_UltraLabel7";
            this._UltraLabel7.Size = new System.Drawing.Size(44, 14);
            this._UltraLabel7.TabIndex = 285;
            this._UltraLabel7.Text = "Ticket #";
            // 
            // _AxAeEntryBox2
            // 
            this._AxAeEntryBox2.AutoSize = false;
            this._AxAeEntryBox2.Location = new System.Drawing.Point(906, 230);
            this._AxAeEntryBox2.Name = "_AxAeEntryBox2";
            this._AxAeEntryBox2.ReadOnly = true;
            this._AxAeEntryBox2.Size = new System.Drawing.Size(113, 20);
            this._AxAeEntryBox2.TabIndex = 286;
            this._AxAeEntryBox2.Visible = false;
            // 
            // _UltraLabel8
            // 
            this._UltraLabel8.AutoSize = true;
            this._UltraLabel8.Location = new System.Drawing.Point(823, 233);
            this._UltraLabel8.Name = "_UltraLabel8";
            this._UltraLabel8.Size = new System.Drawing.Size(61, 14);
            this._UltraLabel8.TabIndex = 287;
            this._UltraLabel8.Text = "Created By";
            this._UltraLabel8.Visible = false;
            // 
            // _AxAeEntryBox3
            // 
            this._AxAeEntryBox3.AutoSize = false;
            this._AxAeEntryBox3.Location = new System.Drawing.Point(906, 252);
            this._AxAeEntryBox3.Name = "_AxAeEntryBox3";
            this._AxAeEntryBox3.ReadOnly = true;
            this._AxAeEntryBox3.Size = new System.Drawing.Size(113, 20);
            this._AxAeEntryBox3.TabIndex = 288;
            this._AxAeEntryBox3.Visible = false;
            // 
            // _UltraLabel9
            // 
            this._UltraLabel9.AutoSize = true;
            this._UltraLabel9.Location = new System.Drawing.Point(823, 255);
            this._UltraLabel9.Name = "_UltraLabel9";
            this._UltraLabel9.Size = new System.Drawing.Size(65, 14);
            this._UltraLabel9.TabIndex = 289;
            this._UltraLabel9.Text = "Create Date";
            this._UltraLabel9.Visible = false;
            // 
            // _TextBoxEx2
            // 
            this._TextBoxEx2.AutoSize = false;
            this._TextBoxEx2.Location = new System.Drawing.Point(97, 185);
            this._TextBoxEx2.Name = "_TextBoxEx2";
            this._TextBoxEx2.Size = new System.Drawing.Size(152, 20);
            this._TextBoxEx2.TabIndex = 294;
            // 
            // _UltraLabel10
            // 
            this._UltraLabel10.AutoSize = true;
            this._UltraLabel10.Location = new System.Drawing.Point(8, 188);
            this._UltraLabel10.Name = "_UltraLabel10";
            this._UltraLabel10.Size = new System.Drawing.Size(75, 14);
            this._UltraLabel10.TabIndex = 295;
            this._UltraLabel10.Text = "Accounting ID";
            // 
            // _AxAeEntryBox10
            // 
            this._AxAeEntryBox10.AutoSize = false;
            this._AxAeEntryBox10.Location = new System.Drawing.Point(328, 75);
            this._AxAeEntryBox10.Name = "_AxAeEntryBox10";
            this._AxAeEntryBox10.Size = new System.Drawing.Size(124, 20);
            this._AxAeEntryBox10.TabIndex = 292;
            // 
            // _UltraLabel11
            // 
            this._UltraLabel11.AutoSize = true;
            this._UltraLabel11.Location = new System.Drawing.Point(259, 78);
            this._UltraLabel11.Name = "_UltraLabel11";
            this._UltraLabel11.Size = new System.Drawing.Size(32, 14);
            this._UltraLabel11.TabIndex = 293;
            this._UltraLabel11.Text = "Job #";
            // 
            // _txtIndicentNumber
            // 
            this._txtIndicentNumber.AutoSize = false;
            this._txtIndicentNumber.Location = new System.Drawing.Point(328, 30);
            this._txtIndicentNumber.Name = "_txtIndicentNumber";
            this._txtIndicentNumber.ReadOnly = true;
            this._txtIndicentNumber.Size = new System.Drawing.Size(124, 20);
            this._txtIndicentNumber.TabIndex = 290;
            // 
            // _UltraLabel12
            // 
            this._UltraLabel12.AutoSize = true;
            this._UltraLabel12.Location = new System.Drawing.Point(259, 33);
            this._UltraLabel12.Name = "_UltraLabel12";
            this._UltraLabel12.Size = new System.Drawing.Size(53, 14);
            this._UltraLabel12.TabIndex = 291;
            this._UltraLabel12.Text = "Incident #";
            // 
            // _TextBoxEx1
            // 
            this._TextBoxEx1.AutoSize = false;
            this._TextBoxEx1.Location = new System.Drawing.Point(328, 119);
            this._TextBoxEx1.Name = "_TextBoxEx1";
            this._TextBoxEx1.Size = new System.Drawing.Size(124, 20);
            this._TextBoxEx1.TabIndex = 298;
            // 
            // _UltraLabel13
            // 
            this._UltraLabel13.AutoSize = true;
            this._UltraLabel13.Location = new System.Drawing.Point(259, 123);
            this._UltraLabel13.Name = "_UltraLabel13";
            this._UltraLabel13.Size = new System.Drawing.Size(47, 14);
            this._UltraLabel13.TabIndex = 299;
            this._UltraLabel13.Text = "Cust PO";
            // 
            // _UltraLabel14
            // 
            this._UltraLabel14.AutoSize = true;
            this._UltraLabel14.Location = new System.Drawing.Point(259, 100);
            this._UltraLabel14.Name = "_UltraLabel14";
            this._UltraLabel14.Size = new System.Drawing.Size(53, 14);
            this._UltraLabel14.TabIndex = 297;
            this._UltraLabel14.Text = "Tax Code";
            // 
            // _UltraLabel15
            // 
            this._UltraLabel15.AutoSize = true;
            this._UltraLabel15.Location = new System.Drawing.Point(259, 145);
            this._UltraLabel15.Name = "_UltraLabel15";
            this._UltraLabel15.Size = new System.Drawing.Size(27, 14);
            this._UltraLabel15.TabIndex = 301;
            this._UltraLabel15.Text = "Cost";
            // 
            // _AxAeEntryBox5
            // 
            this._AxAeEntryBox5.AutoSize = false;
            this._AxAeEntryBox5.Location = new System.Drawing.Point(328, 141);
            this._AxAeEntryBox5.Name = "_AxAeEntryBox5";
            this._AxAeEntryBox5.Size = new System.Drawing.Size(124, 20);
            this._AxAeEntryBox5.TabIndex = 300;
            // 
            // _UltraLabel16
            // 
            this._UltraLabel16.AutoSize = true;
            this._UltraLabel16.Location = new System.Drawing.Point(259, 167);
            this._UltraLabel16.Name = "_UltraLabel16";
            this._UltraLabel16.Size = new System.Drawing.Size(23, 14);
            this._UltraLabel16.TabIndex = 303;
            this._UltraLabel16.Text = "Tax";
            // 
            // _AxAeEntryBox6
            // 
            this._AxAeEntryBox6.AutoSize = false;
            this._AxAeEntryBox6.Location = new System.Drawing.Point(328, 163);
            this._AxAeEntryBox6.Name = "_AxAeEntryBox6";
            this._AxAeEntryBox6.Size = new System.Drawing.Size(124, 20);
            this._AxAeEntryBox6.TabIndex = 302;
            // 
            // _UltraLabel17
            // 
            this._UltraLabel17.AutoSize = true;
            this._UltraLabel17.Location = new System.Drawing.Point(259, 189);
            this._UltraLabel17.Name = "_UltraLabel17";
            this._UltraLabel17.Size = new System.Drawing.Size(27, 14);
            this._UltraLabel17.TabIndex = 305;
            this._UltraLabel17.Text = "Sale";
            // 
            // _AxAeEntryBox4
            // 
            this._AxAeEntryBox4.AutoSize = false;
            this._AxAeEntryBox4.Location = new System.Drawing.Point(328, 185);
            this._AxAeEntryBox4.Name = "_AxAeEntryBox4";
            this._AxAeEntryBox4.Size = new System.Drawing.Size(124, 20);
            this._AxAeEntryBox4.TabIndex = 304;
            // 
            // _Button3
            // 
            this._Button3.Location = new System.Drawing.Point(735, 213);
            this._Button3.Name = "_Button3";
            this._Button3.ShowFocusRect = false;
            this._Button3.Size = new System.Drawing.Size(38, 22);
            this._Button3.TabIndex = 306;
            this._Button3.Text = "Save";
            // 
            // _Button5
            // 
            this._Button5.Location = new System.Drawing.Point(696, 213);
            this._Button5.Name = "_Button5";
            this._Button5.ShowFocusRect = false;
            this._Button5.Size = new System.Drawing.Size(38, 22);
            this._Button5.TabIndex = 307;
            this._Button5.Text = "Print";
            // 
            // _Button6
            // 
            this._Button6.Location = new System.Drawing.Point(637, 213);
            this._Button6.Name = "_Button6";
            this._Button6.ShowFocusRect = false;
            this._Button6.Size = new System.Drawing.Size(58, 22);
            this._Button6.TabIndex = 308;
            this._Button6.Text = "Schedule";

            // 
            // _UltraTabControl1
            // 
            this._UltraTabControl1.Controls.Add(this._UltraTabSharedControlsPage1);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl1);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl2);
            this._UltraTabControl1.Controls.Add(this._UltraTabPageControl3);
            this._UltraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._UltraTabControl1.Location = new System.Drawing.Point(0, 248);
            this._UltraTabControl1.Name = "_UltraTabControl1";
            this._UltraTabControl1.SharedControlsPage = this._UltraTabSharedControlsPage1;
            this._UltraTabControl1.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this._UltraTabControl1.Size = new System.Drawing.Size(781, 360);
            this._UltraTabControl1.TabIndex = 309;
            _UltraTab1.Key = "fRating";
            _UltraTab1.TabPage = this._UltraTabPageControl1;
            _UltraTab1.Text = "Foreman Rating";
            _UltraTab2.Key = "SOW";
            _UltraTab2.TabPage = this._UltraTabPageControl2;
            _UltraTab2.Text = "Scope of Work";
            _UltraTab3.Key = "Parts";
            _UltraTab3.TabPage = this._UltraTabPageControl3;
            _UltraTab3.Text = "Parts";
            this._UltraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            _UltraTab1,
            _UltraTab2,
            _UltraTab3});
            this._UltraTabControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            // 
            // _UltraTabSharedControlsPage1
            // 
            this._UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabSharedControlsPage1.Name = "_UltraTabSharedControlsPage1";
            this._UltraTabSharedControlsPage1.Size = new System.Drawing.Size(777, 337);
            // 
            // _Panel3
            // 
            this._Panel3.Controls.Add(this._UltraTabControl2);
            this._Panel3.Controls.Add(this._lblChanged);
            this._Panel3.Controls.Add(this._TextComboBox2);
            this._Panel3.Controls.Add(this._btnFL);
            this._Panel3.Controls.Add(this._UltraLabel14);
            this._Panel3.Controls.Add(this._Button6);
            this._Panel3.Controls.Add(this._AxAeEntryBox8);
            this._Panel3.Controls.Add(this._Button5);
            this._Panel3.Controls.Add(this._UltraLabel5);
            this._Panel3.Controls.Add(this._Button3);
            this._Panel3.Controls.Add(this._TextBoxEx2);
            this._Panel3.Controls.Add(this._textboxex4);
            this._Panel3.Controls.Add(this._UltraLabel2);
            this._Panel3.Controls.Add(this._chkRequiresImplementation);
            this._Panel3.Controls.Add(this._AxAeEntryBox7);
            this._Panel3.Controls.Add(this._UltraLabel13);
            this._Panel3.Controls.Add(this._UltraLabel10);
            this._Panel3.Controls.Add(this._AxAeEntryBox9);
            this._Panel3.Controls.Add(this._AxAeEntryBox1);
            this._Panel3.Controls.Add(this._UltraLabel4);
            this._Panel3.Controls.Add(this._UltraLabel7);
            this._Panel3.Controls.Add(this._TextBoxEx1);
            this._Panel3.Controls.Add(this._UltraLabel8);
            this._Panel3.Controls.Add(this._AxAeEntryBox10);
            this._Panel3.Controls.Add(this._AxAeEntryBox2);
            this._Panel3.Controls.Add(this._UltraLabel3);
            this._Panel3.Controls.Add(this._txtServiceTech);
            this._Panel3.Controls.Add(this._TextBoxEx5);
            this._Panel3.Controls.Add(this._AxAeEntryBox5);
            this._Panel3.Controls.Add(this._UltraLabel17);
            this._Panel3.Controls.Add(this._UltraLabel11);
            this._Panel3.Controls.Add(this._UltraLabel9);
            this._Panel3.Controls.Add(this._TextComboBox1);
            this._Panel3.Controls.Add(this._AxAeEntryBox4);
            this._Panel3.Controls.Add(this._Label27);
            this._Panel3.Controls.Add(this._AxAeEntryBox12);
            this._Panel3.Controls.Add(this._UltraLabel15);
            this._Panel3.Controls.Add(this._lblDivision);
            this._Panel3.Controls.Add(this._txtIndicentNumber);
            this._Panel3.Controls.Add(this._AxAeEntryBox3);
            this._Panel3.Controls.Add(this._UltraLabel1);
            this._Panel3.Controls.Add(this._UltraLabel16);
            this._Panel3.Controls.Add(this._AxAeEntryBox11);
            this._Panel3.Controls.Add(this._UltraLabel6);
            this._Panel3.Controls.Add(this._AxAeEntryBox6);
            this._Panel3.Controls.Add(this._UltraLabel12);
            this._Panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this._Panel3.Location = new System.Drawing.Point(0, 0);
            this._Panel3.Name = "_Panel3";
            this._Panel3.Size = new System.Drawing.Size(781, 242);
            this._InboxControlStyler1.SetStyleSettings(this._Panel3, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._Panel3.TabIndex = 0;
            // 
            // _UltraTabControl2
            // 
            this._UltraTabControl2.Controls.Add(this._UltraTabSharedControlsPage2);
            this._UltraTabControl2.Controls.Add(this._UTPBilTo);
            this._UltraTabControl2.Controls.Add(this._UTEndUser);
            this._UltraTabControl2.Controls.Add(this._UltraTabPageControl4);
            this._UltraTabControl2.Controls.Add(this._UltraTabPageControl5);
            this._UltraTabControl2.Location = new System.Drawing.Point(465, 8);
            this._UltraTabControl2.Name = "_UltraTabControl2";
            this._UltraTabControl2.SharedControlsPage = this._UltraTabSharedControlsPage2;
            this._UltraTabControl2.ShowTabListButton = Infragistics.Win.DefaultableBoolean.False;
            this._UltraTabControl2.Size = new System.Drawing.Size(311, 183);
            this._UltraTabControl2.TabIndex = 1197;
            this._UltraTabControl2.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            _UltraTab4.Key = "BillTo";
            _UltraTab4.TabPage = this._UTPBilTo;
            _UltraTab4.Text = "Bill To";
            _UltraTab5.Key = "EndUser";
            _UltraTab5.TabPage = this._UTEndUser;
            _UltraTab5.Text = "End User";
            _UltraTab6.Key = "ServItem";
            _UltraTab6.TabPage = this._UltraTabPageControl4;
            _UltraTab6.Text = "Serviceable Item";
            _UltraTab7.Key = "Credit";
            _UltraTab7.TabPage = this._UltraTabPageControl5;
            _UltraTab7.Text = "Sales Credit";
            this._UltraTabControl2.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            _UltraTab4,
            _UltraTab5,
            _UltraTab6,
            _UltraTab7});
            this._UltraTabControl2.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
            // 
            // _UltraTabSharedControlsPage2
            // 
            this._UltraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this._UltraTabSharedControlsPage2.Name = "_UltraTabSharedControlsPage2";
            this._UltraTabSharedControlsPage2.Size = new System.Drawing.Size(307, 160);
            // 
            // _lblChanged
            // 
            _Appearance1.TextHAlignAsString = "Right";
            this._lblChanged.Appearance = _Appearance1;
            this._lblChanged.Location = new System.Drawing.Point(465, 195);
            this._lblChanged.Name = "_lblChanged";
            this._lblChanged.Size = new System.Drawing.Size(305, 15);
            this._lblChanged.TabIndex = 313;
            this._lblChanged.Text = "This Ticket Has Changed and Needs to be Saved";
            this._lblChanged.Visible = false;

            // 
            // _btnFL
            // 
            this._btnFL.Location = new System.Drawing.Point(329, 163);
            this._btnFL.Name = "_btnFL";
            this._btnFL.ShowFocusRect = false;
            this._btnFL.Size = new System.Drawing.Size(25, 20);
            this._btnFL.TabIndex = 312;
            this._btnFL.Text = "SP";
            // 
            // _textboxex4
            // 
            this._textboxex4.AutoSize = false;
            _EditorButton1.Text = "Apply";
            this._textboxex4.ButtonsRight.Add(_EditorButton1);
            this._textboxex4.Location = new System.Drawing.Point(328, 97);
            this._textboxex4.Name = "_textboxex4";
            this._textboxex4.Size = new System.Drawing.Size(124, 20);
            this._textboxex4.TabIndex = 311;
            // 
            // _chkRequiresImplementation
            // 
            this._chkRequiresImplementation.Location = new System.Drawing.Point(97, 54);
            this._chkRequiresImplementation.Name = "_chkRequiresImplementation";
            this._chkRequiresImplementation.Size = new System.Drawing.Size(152, 17);
            this._chkRequiresImplementation.TabIndex = 310;
            this._chkRequiresImplementation.Text = "Requires Implementation";

            // 
            // _InboxControlStyler1
            // 
            this._InboxControlStyler1.ApplyAppStyling = Infragistics.Win.AppStyling.Runtime.ApplyAppStyling.UseOnlySpecifiedSettings;
            // 
            // _UltraSplitter1
            // 
            this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this._UltraSplitter1.Location = new System.Drawing.Point(0, 242);
            this._UltraSplitter1.Name = "_UltraSplitter1";
            this._UltraSplitter1.RestoreExtent = 347;
            this._UltraSplitter1.Size = new System.Drawing.Size(781, 6);
            this._UltraSplitter1.TabIndex = 311;
            // 
            // ServiceTicket
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(778, 602);
            this.Controls.Add(this._UltraTabControl1);
            this.Controls.Add(this._UltraSplitter1);
            this.Controls.Add(this._Panel3);
            this.Name = "ServiceTicket";
            this.Size = new System.Drawing.Size(781, 608);
            this._InboxControlStyler1.SetStyleSettings(this, new Infragistics.Win.AppStyling.Runtime.InboxControlStyleSettings(Infragistics.Win.DefaultableBoolean.Default));
            this._UltraTabPageControl1.ResumeLayout(false);
            this._UltraTabPageControl2.ResumeLayout(false);
            this._pnlSOWHTML.ResumeLayout(false);
            this._Panel2.ResumeLayout(false);
            this._Panel2.PerformLayout();
            this._SOWHTML.Toolbar1.ResumeLayout(false);
            this._SOWHTML.Toolbar1.PerformLayout();
            this._SOWHTML.Toolbar2.ResumeLayout(false);
            this._SOWHTML.Toolbar2.PerformLayout();
            this._SOWHTML.ResumeLayout(false);
            this._SOWHTML.PerformLayout();
            this._Panel4.ResumeLayout(false);
            this._Panel4.PerformLayout();
            this._TechNoteHTML.Toolbar1.ResumeLayout(false);
            this._TechNoteHTML.Toolbar1.PerformLayout();
            this._TechNoteHTML.Toolbar2.ResumeLayout(false);
            this._TechNoteHTML.Toolbar2.PerformLayout();
            this._TechNoteHTML.ResumeLayout(false);
            this._TechNoteHTML.PerformLayout();
            this._pnlSOW.ResumeLayout(false);
            this._pnlSOWDetails.ResumeLayout(false);
            this._pnlSOWDetails.PerformLayout();
            this._pnlNoteToTech.ResumeLayout(false);
            this._pnlNoteToTech.PerformLayout();
            this._UltraTabPageControl3.ResumeLayout(false);
            this._UTPBilTo.ResumeLayout(false);
            this._UTEndUser.ResumeLayout(false);
            this._UltraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox12).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox11).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtServiceTech).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._TextComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._TextComboBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox10).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtIndicentNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._TextBoxEx1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._UltraTabControl1).EndInit();
            this._UltraTabControl1.ResumeLayout(false);
            this._Panel3.ResumeLayout(false);
            this._Panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._UltraTabControl2).EndInit();
            this._UltraTabControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._textboxex4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._chkRequiresImplementation).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._InboxControlStyler1).EndInit();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl1;
        private System.Windows.Forms.Panel _pnlForeman;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl2;
        private System.Windows.Forms.Panel _pnlSOWHTML;
        private System.Windows.Forms.Panel _Panel2;
        private SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor _SOWHTML;
        private System.Windows.Forms.ToolStripButton _ToolStripButton1;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel20;
        private Infragistics.Win.Misc.UltraButton _btnSOWHTMLBuilder;
        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter3;
        private System.Windows.Forms.Panel _Panel4;
        private SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor _TechNoteHTML;
        private System.Windows.Forms.ToolStripButton _ToolStripButton2;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel21;
        private Infragistics.Win.Misc.UltraButton _btnTechNoteHTMLBuilder;
        private System.Windows.Forms.Panel _pnlSOW;
        private System.Windows.Forms.Panel _pnlSOWDetails;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel18;
        private System.Windows.Forms.RichTextBox _RichTextBox1;
        private Infragistics.Win.Misc.UltraButton _Button2;
        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter2;
        private System.Windows.Forms.Panel _pnlNoteToTech;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel19;
        private System.Windows.Forms.RichTextBox _RichTextBox2;
        private Infragistics.Win.Misc.UltraButton _Button4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl3;
        private System.Windows.Forms.Panel _pnlParts;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UTPBilTo;
        private System.Windows.Forms.Panel _pnlBT;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UTEndUser;
        private System.Windows.Forms.Panel _pnlEU;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl4;
        private Infragistics.Win.Misc.UltraLabel _Label3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _UltraTabPageControl5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBoxEx5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox12;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox11;
        private Infragistics.Win.Misc.UltraLabel _Label27;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _txtServiceTech;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox7;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox8;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox9;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _TextComboBox1;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _TextComboBox2;
        private Infragistics.Win.Misc.UltraLabel _lblDivision;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox1;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox2;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox3;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBoxEx2;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox10;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtIndicentNumber;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBoxEx1;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel13;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel14;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox5;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox6;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel17;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _AxAeEntryBox4;
        private Infragistics.Win.Misc.UltraButton _Button3;
        private Infragistics.Win.Misc.UltraButton _Button5;
        private Infragistics.Win.Misc.UltraButton _Button6;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl _UltraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage _UltraTabSharedControlsPage1;
        private System.Windows.Forms.Panel _Panel3;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl _UltraTabControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage _UltraTabSharedControlsPage2;
        private Infragistics.Win.Misc.UltraLabel _lblChanged;
        private Infragistics.Win.Misc.UltraButton _btnFL;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _textboxex4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkRequiresImplementation;
        private Infragistics.Win.AppStyling.Runtime.InboxControlStyler _InboxControlStyler1;
        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;
    }
}
