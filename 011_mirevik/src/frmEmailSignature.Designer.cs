using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    [DesignerGenerated()]
    partial class frmEmailSignature : UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components is not null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private IContainer components;
        private UltraButton _btnOk;
        private UltraButton _btnApply;
        private UltraButton _btnNew;
        private UltraTextEditor _txtName;
        private UltraCheckEditor _chkDefault;
        private UltraCheckEditor _chkForNew;
        private UltraComboEditor _txtSignatures;
        private UltraLabel _UltraLabel1;
        private UltraLabel _UltraLabel2;
        private UltraLabel _UltraLabel3;
        private Panel _pnlSig;
        private SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor _HtmlEditor1;
        private UltraButton _btnDelete;

        internal virtual UltraButton btnOk
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnOk;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnOk is not null)
                {
                    _btnOk.Click -= btnOk_Click;
                }

                _btnOk = value;
                if (_btnOk is not null)
                {
                    _btnOk.Click += btnOk_Click;
                }
            }
        }

        internal virtual UltraButton btnApply
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnApply;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnApply is not null)
                {
                    _btnApply.Click -= btnApply_Click;
                }

                _btnApply = value;
                if (_btnApply is not null)
                {
                    _btnApply.Click += btnApply_Click;
                }
            }
        }

        internal virtual UltraButton btnNew
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnNew;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnNew is not null)
                {
                    _btnNew.Click -= btnNew_Click;
                }

                _btnNew = value;
                if (_btnNew is not null)
                {
                    _btnNew.Click += btnNew_Click;
                }
            }
        }

        internal virtual UltraTextEditor txtName
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtName;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtName = value;
            }
        }

        internal virtual UltraCheckEditor chkDefault
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkDefault;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkDefault = value;
            }
        }

        internal virtual UltraCheckEditor chkForNew
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkForNew;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkForNew = value;
            }
        }

        internal virtual UltraComboEditor txtSignatures
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtSignatures;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtSignatures is not null)
                {
                    _txtSignatures.SelectionChanged -= txtSignatures_SelectionChanged;
                }

                _txtSignatures = value;
                if (_txtSignatures is not null)
                {
                    _txtSignatures.SelectionChanged += txtSignatures_SelectionChanged;
                }
            }
        }

        internal virtual UltraLabel UltraLabel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel1 = value;
            }
        }

        internal virtual UltraLabel UltraLabel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel2 = value;
            }
        }

        internal virtual UltraLabel UltraLabel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel3 = value;
            }
        }

        internal virtual Panel pnlSig
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pnlSig;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlSig = value;
            }
        }

        internal virtual SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor HtmlEditor1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _HtmlEditor1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _HtmlEditor1 = value;
            }
        }

        internal virtual UltraButton btnDelete
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnDelete;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnDelete is not null)
                {
                    _btnDelete.Click -= btnDelete_Click;
                }

                _btnDelete = value;
                if (_btnDelete is not null)
                {
                    _btnDelete.Click += btnDelete_Click;
                }
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmEmailSignature));
            var dictionaryFileInfo1 = new SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo();
            _btnOk = new UltraButton();
            _btnApply = new UltraButton();
            _btnNew = new UltraButton();
            _btnDelete = new UltraButton();
            _txtName = new UltraTextEditor();
            _chkDefault = new UltraCheckEditor();
            _chkForNew = new UltraCheckEditor();
            _txtSignatures = new UltraComboEditor();
            _UltraLabel1 = new UltraLabel();
            _UltraLabel2 = new UltraLabel();
            _UltraLabel3 = new UltraLabel();
            _pnlSig = new Panel();
            _HtmlEditor1 = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
            ((ISupportInitialize)_txtName).BeginInit();
            ((ISupportInitialize)_chkDefault).BeginInit();
            ((ISupportInitialize)_chkForNew).BeginInit();
            ((ISupportInitialize)_txtSignatures).BeginInit();
            _pnlSig.SuspendLayout();
            _HtmlEditor1.Toolbar1.SuspendLayout();
            _HtmlEditor1.Toolbar2.SuspendLayout();
            _HtmlEditor1.SuspendLayout();
            SuspendLayout();
            // 
            // btnOk
            // 
            _btnOk.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _btnOk.Location = new Point(577, 411);
            _btnOk.Name = "_btnOk";
            _btnOk.Size = new Size(98, 22);
            _btnOk.TabIndex = 9;
            _btnOk.Text = "Save and Close";
            _btnOk.Click += btnOk_Click;
            // 
            // btnApply
            // 
            _btnApply.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _btnApply.Location = new Point(529, 411);
            _btnApply.Name = "_btnApply";
            _btnApply.Size = new Size(46, 22);
            _btnApply.TabIndex = 8;
            _btnApply.Text = "Save";
            _btnApply.Click += btnApply_Click;
            // 
            // btnNew
            // 
            _btnNew.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _btnNew.Location = new Point(677, 411);
            _btnNew.Name = "_btnNew";
            _btnNew.Size = new Size(44, 22);
            _btnNew.TabIndex = 7;
            _btnNew.Text = "New";
            _btnNew.Click += btnNew_Click;
            // 
            // btnDelete
            // 
            _btnDelete.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            _btnDelete.Location = new Point(477, 411);
            _btnDelete.Name = "_btnDelete";
            _btnDelete.Size = new Size(50, 22);
            _btnDelete.TabIndex = 6;
            _btnDelete.Text = "Delete";
            _btnDelete.Click += btnDelete_Click;
            // 
            // txtName
            // 
            _txtName.Location = new Point(71, 12);
            _txtName.Name = "_txtName";
            _txtName.Size = new Size(650, 24);
            _txtName.TabIndex = 159;
            // 
            // chkDefault
            // 
            _chkDefault.Location = new Point(73, 37);
            _chkDefault.Name = "_chkDefault";
            _chkDefault.Size = new Size(170, 20);
            _chkDefault.TabIndex = 160;
            _chkDefault.Text = "Use as my default signature.";
            // 
            // chkForNew
            // 
            _chkForNew.Location = new Point(265, 37);
            _chkForNew.Name = "_chkForNew";
            _chkForNew.Size = new Size(170, 20);
            _chkForNew.TabIndex = 161;
            _chkForNew.Text = "Include on New emails.";
            // 
            // txtSignatures
            // 
            _txtSignatures.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            _txtSignatures.Location = new Point(204, 412);
            _txtSignatures.Name = "_txtSignatures";
            _txtSignatures.Size = new Size(267, 24);
            _txtSignatures.TabIndex = 162;
            _txtSignatures.SelectionChanged += txtSignatures_SelectionChanged;
            // 
            // UltraLabel1
            // 
            _UltraLabel1.Location = new Point(7, 16);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new Size(60, 15);
            _UltraLabel1.TabIndex = 163;
            _UltraLabel1.Text = "Name";
            // 
            // UltraLabel2
            // 
            _UltraLabel2.Location = new Point(7, 67);
            _UltraLabel2.Name = "_UltraLabel2";
            _UltraLabel2.Size = new Size(60, 15);
            _UltraLabel2.TabIndex = 164;
            _UltraLabel2.Text = "Signature";
            // 
            // UltraLabel3
            // 
            _UltraLabel3.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
            _UltraLabel3.Location = new Point(73, 416);
            _UltraLabel3.Name = "_UltraLabel3";
            _UltraLabel3.Size = new Size(125, 15);
            _UltraLabel3.TabIndex = 165;
            _UltraLabel3.Text = "Configured Signature(s)";
            // 
            // pnlSig
            // 
            _pnlSig.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            _pnlSig.Controls.Add(_HtmlEditor1);
            _pnlSig.Location = new Point(71, 64);
            _pnlSig.Name = "_pnlSig";
            _pnlSig.Size = new Size(650, 341);
            _pnlSig.TabIndex = 166;
            // 
            // HtmlEditor1
            // 
            _HtmlEditor1.AutoScrollMargin = new Size(0, 0);
            _HtmlEditor1.AutoScrollMinSize = new Size(0, 0);
            _HtmlEditor1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _HtmlEditor1.BodyStyle = "FONT-SIZE: 10px; FONT-FAMILY: 'Segoe UI', 'Century Gothic', Calibri; COLOR: black";
            _HtmlEditor1.BtnAlignCenter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnAlignCenter.Image = (Image)resources.GetObject("_HtmlEditor1.BtnAlignCenter.Image");
            _HtmlEditor1.BtnAlignCenter.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnAlignCenter.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnAlignCenter.Name = "_factoryBtnAlignCenter";
            _HtmlEditor1.BtnAlignCenter.Size = new Size(26, 26);
            _HtmlEditor1.BtnAlignCenter.Text = "Align Centre";
            _HtmlEditor1.BtnAlignLeft.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnAlignLeft.Image = (Image)resources.GetObject("_HtmlEditor1.BtnAlignLeft.Image");
            _HtmlEditor1.BtnAlignLeft.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnAlignLeft.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnAlignLeft.Name = "_factoryBtnAlignLeft";
            _HtmlEditor1.BtnAlignLeft.Size = new Size(26, 26);
            _HtmlEditor1.BtnAlignLeft.Text = "Align Left";
            _HtmlEditor1.BtnAlignRight.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnAlignRight.Image = (Image)resources.GetObject("_HtmlEditor1.BtnAlignRight.Image");
            _HtmlEditor1.BtnAlignRight.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnAlignRight.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnAlignRight.Name = "_factoryBtnAlignRight";
            _HtmlEditor1.BtnAlignRight.Size = new Size(26, 26);
            _HtmlEditor1.BtnAlignRight.Text = "Align Right";
            _HtmlEditor1.BtnBodyStyle.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnBodyStyle.Image = (Image)resources.GetObject("_HtmlEditor1.BtnBodyStyle.Image");
            _HtmlEditor1.BtnBodyStyle.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnBodyStyle.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnBodyStyle.Name = "_factoryBtnBodyStyle";
            _HtmlEditor1.BtnBodyStyle.Size = new Size(27, 26);
            _HtmlEditor1.BtnBodyStyle.Text = "Document Style ";
            _HtmlEditor1.BtnBodyStyle.Visible = false;
            _HtmlEditor1.BtnBold.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnBold.Image = (Image)resources.GetObject("_HtmlEditor1.BtnBold.Image");
            _HtmlEditor1.BtnBold.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnBold.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnBold.Name = "_factoryBtnBold";
            _HtmlEditor1.BtnBold.Size = new Size(23, 26);
            _HtmlEditor1.BtnBold.Text = "Bold";
            _HtmlEditor1.BtnCopy.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnCopy.Image = (Image)resources.GetObject("_HtmlEditor1.BtnCopy.Image");
            _HtmlEditor1.BtnCopy.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnCopy.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnCopy.Name = "_factoryBtnCopy";
            _HtmlEditor1.BtnCopy.Size = new Size(23, 26);
            _HtmlEditor1.BtnCopy.Text = "Copy";
            _HtmlEditor1.BtnCut.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnCut.Image = (Image)resources.GetObject("_HtmlEditor1.BtnCut.Image");
            _HtmlEditor1.BtnCut.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnCut.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnCut.Name = "_factoryBtnCut";
            _HtmlEditor1.BtnCut.Size = new Size(23, 26);
            _HtmlEditor1.BtnCut.Text = "Cut";
            _HtmlEditor1.BtnFontColor.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnFontColor.Image = (Image)resources.GetObject("_HtmlEditor1.BtnFontColor.Image");
            _HtmlEditor1.BtnFontColor.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnFontColor.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnFontColor.Name = "_factoryBtnFontColor";
            _HtmlEditor1.BtnFontColor.Size = new Size(23, 26);
            _HtmlEditor1.BtnFontColor.Text = "Apply Font Color";
            _HtmlEditor1.BtnFormatRedo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnFormatRedo.Image = (Image)resources.GetObject("_HtmlEditor1.BtnFormatRedo.Image");
            _HtmlEditor1.BtnFormatRedo.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnFormatRedo.Name = "_factoryBtnRedo";
            _HtmlEditor1.BtnFormatRedo.Size = new Size(23, 26);
            _HtmlEditor1.BtnFormatRedo.Text = "Redo";
            _HtmlEditor1.BtnFormatRedo.Visible = false;
            _HtmlEditor1.BtnFormatReset.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnFormatReset.Image = (Image)resources.GetObject("_HtmlEditor1.BtnFormatReset.Image");
            _HtmlEditor1.BtnFormatReset.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnFormatReset.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnFormatReset.Name = "_factoryBtnFormatReset";
            _HtmlEditor1.BtnFormatReset.Size = new Size(34, 26);
            _HtmlEditor1.BtnFormatReset.Text = "Remove Format";
            _HtmlEditor1.BtnFormatReset.Visible = false;
            _HtmlEditor1.BtnFormatUndo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnFormatUndo.Image = (Image)resources.GetObject("_HtmlEditor1.BtnFormatUndo.Image");
            _HtmlEditor1.BtnFormatUndo.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnFormatUndo.Name = "_factoryBtnUndo";
            _HtmlEditor1.BtnFormatUndo.Size = new Size(23, 26);
            _HtmlEditor1.BtnFormatUndo.Text = "Undo";
            _HtmlEditor1.BtnFormatUndo.Visible = false;
            _HtmlEditor1.BtnHighlightColor.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnHighlightColor.Image = (Image)resources.GetObject("_HtmlEditor1.BtnHighlightColor.Image");
            _HtmlEditor1.BtnHighlightColor.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnHighlightColor.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnHighlightColor.Name = "_factoryBtnHighlightColor";
            _HtmlEditor1.BtnHighlightColor.Size = new Size(27, 26);
            _HtmlEditor1.BtnHighlightColor.Text = "Apply Highlight Color";
            _HtmlEditor1.BtnHorizontalRule.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnHorizontalRule.Image = (Image)resources.GetObject("_HtmlEditor1.BtnHorizontalRule.Image");
            _HtmlEditor1.BtnHorizontalRule.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnHorizontalRule.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnHorizontalRule.Name = "_factoryBtnHorizontalRule";
            _HtmlEditor1.BtnHorizontalRule.Size = new Size(24, 26);
            _HtmlEditor1.BtnHorizontalRule.Text = "Insert Horizontal Rule";
            _HtmlEditor1.BtnHorizontalRule.Visible = false;
            _HtmlEditor1.BtnHyperlink.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnHyperlink.Image = (Image)resources.GetObject("_HtmlEditor1.BtnHyperlink.Image");
            _HtmlEditor1.BtnHyperlink.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnHyperlink.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnHyperlink.Name = "_factoryBtnHyperlink";
            _HtmlEditor1.BtnHyperlink.Size = new Size(23, 26);
            _HtmlEditor1.BtnHyperlink.Text = "Hyperlink";
            _HtmlEditor1.BtnImage.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnImage.Image = (Image)resources.GetObject("_HtmlEditor1.BtnImage.Image");
            _HtmlEditor1.BtnImage.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnImage.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnImage.Name = "_factoryBtnImage";
            _HtmlEditor1.BtnImage.Size = new Size(23, 26);
            _HtmlEditor1.BtnImage.Text = "Image";
            _HtmlEditor1.BtnIndent.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnIndent.Image = (Image)resources.GetObject("_HtmlEditor1.BtnIndent.Image");
            _HtmlEditor1.BtnIndent.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnIndent.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnIndent.Name = "_factoryBtnIndent";
            _HtmlEditor1.BtnIndent.Size = new Size(27, 26);
            _HtmlEditor1.BtnIndent.Text = "Indent";
            _HtmlEditor1.BtnInsertYouTubeVideo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnInsertYouTubeVideo.Image = (Image)resources.GetObject("_HtmlEditor1.BtnInsertYouTubeVideo.Image");
            _HtmlEditor1.BtnInsertYouTubeVideo.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnInsertYouTubeVideo.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnInsertYouTubeVideo.Name = "_factoryBtnInsertYouTubeVideo";
            _HtmlEditor1.BtnInsertYouTubeVideo.Size = new Size(23, 26);
            _HtmlEditor1.BtnInsertYouTubeVideo.Text = "Insert YouTube Video";
            _HtmlEditor1.BtnInsertYouTubeVideo.Visible = false;
            _HtmlEditor1.BtnItalic.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnItalic.Image = (Image)resources.GetObject("_HtmlEditor1.BtnItalic.Image");
            _HtmlEditor1.BtnItalic.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnItalic.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnItalic.Name = "_factoryBtnItalic";
            _HtmlEditor1.BtnItalic.Size = new Size(23, 26);
            _HtmlEditor1.BtnItalic.Text = "Italic";
            _HtmlEditor1.BtnNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnNew.Image = (Image)resources.GetObject("_HtmlEditor1.BtnNew.Image");
            _HtmlEditor1.BtnNew.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnNew.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnNew.Name = "_factoryBtnNew";
            _HtmlEditor1.BtnNew.Size = new Size(23, 26);
            _HtmlEditor1.BtnNew.Text = "New";
            _HtmlEditor1.BtnNew.Visible = false;
            _HtmlEditor1.BtnOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnOpen.Image = (Image)resources.GetObject("_HtmlEditor1.BtnOpen.Image");
            _HtmlEditor1.BtnOpen.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnOpen.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnOpen.Name = "_factoryBtnOpen";
            _HtmlEditor1.BtnOpen.Size = new Size(23, 26);
            _HtmlEditor1.BtnOpen.Text = "Open";
            _HtmlEditor1.BtnOpen.Visible = false;
            _HtmlEditor1.BtnOrderedList.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnOrderedList.Image = (Image)resources.GetObject("_HtmlEditor1.BtnOrderedList.Image");
            _HtmlEditor1.BtnOrderedList.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnOrderedList.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnOrderedList.Name = "_factoryBtnOrderedList";
            _HtmlEditor1.BtnOrderedList.Size = new Size(24, 26);
            _HtmlEditor1.BtnOrderedList.Text = "Numbered List";
            _HtmlEditor1.BtnOutdent.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnOutdent.Image = (Image)resources.GetObject("_HtmlEditor1.BtnOutdent.Image");
            _HtmlEditor1.BtnOutdent.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnOutdent.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnOutdent.Name = "_factoryBtnOutdent";
            _HtmlEditor1.BtnOutdent.Size = new Size(27, 26);
            _HtmlEditor1.BtnOutdent.Text = "Outdent";
            _HtmlEditor1.BtnPaste.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnPaste.Image = (Image)resources.GetObject("_HtmlEditor1.BtnPaste.Image");
            _HtmlEditor1.BtnPaste.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnPaste.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnPaste.Name = "_factoryBtnPaste";
            _HtmlEditor1.BtnPaste.Size = new Size(23, 26);
            _HtmlEditor1.BtnPaste.Text = "Paste";
            _HtmlEditor1.BtnPasteFromMSWord.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnPasteFromMSWord.Image = (Image)resources.GetObject("_HtmlEditor1.BtnPasteFromMSWord.Image");
            _HtmlEditor1.BtnPasteFromMSWord.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnPasteFromMSWord.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnPasteFromMSWord.Name = "_factoryBtnPasteFromMSWord";
            _HtmlEditor1.BtnPasteFromMSWord.Size = new Size(23, 26);
            _HtmlEditor1.BtnPasteFromMSWord.Text = "Paste the Content that you Copied from MS Word";
            _HtmlEditor1.BtnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnPrint.Image = (Image)resources.GetObject("_HtmlEditor1.BtnPrint.Image");
            _HtmlEditor1.BtnPrint.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnPrint.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnPrint.Name = "_factoryBtnPrint";
            _HtmlEditor1.BtnPrint.Size = new Size(23, 26);
            _HtmlEditor1.BtnPrint.Text = "Print";
            _HtmlEditor1.BtnPrint.Visible = false;
            _HtmlEditor1.BtnSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnSave.Image = (Image)resources.GetObject("_HtmlEditor1.BtnSave.Image");
            _HtmlEditor1.BtnSave.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnSave.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnSave.Name = "_factoryBtnSave";
            _HtmlEditor1.BtnSave.Size = new Size(23, 26);
            _HtmlEditor1.BtnSave.Text = "Save";
            _HtmlEditor1.BtnSave.Visible = false;
            _HtmlEditor1.BtnSearch.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnSearch.Image = (Image)resources.GetObject("_HtmlEditor1.BtnSearch.Image");
            _HtmlEditor1.BtnSearch.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnSearch.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnSearch.Name = "_factoryBtnSearch";
            _HtmlEditor1.BtnSearch.Size = new Size(24, 26);
            _HtmlEditor1.BtnSearch.Text = "Search";
            _HtmlEditor1.BtnSearch.Visible = false;
            _HtmlEditor1.BtnSpellCheck.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnSpellCheck.Image = (Image)resources.GetObject("_HtmlEditor1.BtnSpellCheck.Image");
            _HtmlEditor1.BtnSpellCheck.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnSpellCheck.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnSpellCheck.Name = "_factoryBtnSpellCheck";
            _HtmlEditor1.BtnSpellCheck.Size = new Size(26, 26);
            _HtmlEditor1.BtnSpellCheck.Text = "Check Spelling";
            _HtmlEditor1.BtnStrikeThrough.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnStrikeThrough.Image = (Image)resources.GetObject("_HtmlEditor1.BtnStrikeThrough.Image");
            _HtmlEditor1.BtnStrikeThrough.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnStrikeThrough.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnStrikeThrough.Name = "_factoryBtnStrikeThrough";
            _HtmlEditor1.BtnStrikeThrough.Size = new Size(24, 26);
            _HtmlEditor1.BtnStrikeThrough.Text = "Strike Thru";
            _HtmlEditor1.BtnSubscript.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnSubscript.Image = (Image)resources.GetObject("_HtmlEditor1.BtnSubscript.Image");
            _HtmlEditor1.BtnSubscript.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnSubscript.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnSubscript.Name = "_factoryBtnSubscript";
            _HtmlEditor1.BtnSubscript.Size = new Size(27, 26);
            _HtmlEditor1.BtnSubscript.Text = "Subscript";
            _HtmlEditor1.BtnSubscript.Visible = false;
            _HtmlEditor1.BtnSuperScript.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnSuperScript.Image = (Image)resources.GetObject("_HtmlEditor1.BtnSuperScript.Image");
            _HtmlEditor1.BtnSuperScript.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnSuperScript.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnSuperScript.Name = "_factoryBtnSuperScript";
            _HtmlEditor1.BtnSuperScript.Size = new Size(27, 26);
            _HtmlEditor1.BtnSuperScript.Text = "Superscript";
            _HtmlEditor1.BtnSuperScript.Visible = false;
            _HtmlEditor1.BtnSymbol.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnSymbol.Image = (Image)resources.GetObject("_HtmlEditor1.BtnSymbol.Image");
            _HtmlEditor1.BtnSymbol.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnSymbol.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnSymbol.Name = "_factoryBtnSymbol";
            _HtmlEditor1.BtnSymbol.Size = new Size(23, 26);
            _HtmlEditor1.BtnSymbol.Text = "Insert Symbols";
            _HtmlEditor1.BtnTable.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnTable.Image = (Image)resources.GetObject("_HtmlEditor1.BtnTable.Image");
            _HtmlEditor1.BtnTable.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnTable.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnTable.Name = "_factoryBtnTable";
            _HtmlEditor1.BtnTable.Size = new Size(24, 26);
            _HtmlEditor1.BtnTable.Text = "Table";
            _HtmlEditor1.BtnTable.Visible = false;
            _HtmlEditor1.BtnUnderline.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnUnderline.Image = (Image)resources.GetObject("_HtmlEditor1.BtnUnderline.Image");
            _HtmlEditor1.BtnUnderline.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnUnderline.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnUnderline.Name = "_factoryBtnUnderline";
            _HtmlEditor1.BtnUnderline.Size = new Size(23, 26);
            _HtmlEditor1.BtnUnderline.Text = "Underline";
            _HtmlEditor1.BtnUnOrderedList.DisplayStyle = ToolStripItemDisplayStyle.Image;
            _HtmlEditor1.BtnUnOrderedList.Image = (Image)resources.GetObject("_HtmlEditor1.BtnUnOrderedList.Image");
            _HtmlEditor1.BtnUnOrderedList.ImageScaling = ToolStripItemImageScaling.None;
            _HtmlEditor1.BtnUnOrderedList.ImageTransparentColor = Color.Magenta;
            _HtmlEditor1.BtnUnOrderedList.Name = "_factoryBtnUnOrderedList";
            _HtmlEditor1.BtnUnOrderedList.Size = new Size(24, 26);
            _HtmlEditor1.BtnUnOrderedList.Text = "Bullet List";
            _HtmlEditor1.CmbFontName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            _HtmlEditor1.CmbFontName.AutoCompleteSource = AutoCompleteSource.ListItems;
            _HtmlEditor1.CmbFontName.MaxDropDownItems = 17;
            _HtmlEditor1.CmbFontName.Name = "_factoryCmbFontName";
            _HtmlEditor1.CmbFontName.Size = new Size(125, 29);
            _HtmlEditor1.CmbFontName.Text = @"'Segoe UI', 'Century Gothic', Calibri";
            _HtmlEditor1.CmbFontSize.Name = "_factoryCmbFontSize";
            _HtmlEditor1.CmbFontSize.Size = new Size(75, 29);
            _HtmlEditor1.CmbFontSize.Text = "8pt";
            _HtmlEditor1.CmbTitleInsert.Name = "_factoryCmbTitleInsert";
            _HtmlEditor1.CmbTitleInsert.Size = new Size(100, 29);
            _HtmlEditor1.CmbTitleInsert.Visible = false;
            _HtmlEditor1.DefaultFontFamily = "'Segoe UI', 'Century Gothic', Calibri";
            _HtmlEditor1.DefaultFontSizeInPt = "8pt";
            _HtmlEditor1.Dock = DockStyle.Fill;
            _HtmlEditor1.DocumentHtml = resources.GetString("_HtmlEditor1.DocumentHtml");
            _HtmlEditor1.EditorContextMenuStrip = null;
            _HtmlEditor1.HeaderStyleContentElementID = "page_style";
            _HtmlEditor1.HorizontalScroll = null;
            _HtmlEditor1.Location = new Point(0, 0);
            _HtmlEditor1.Name = "_HtmlEditor1";
            _HtmlEditor1.Options.ConvertFileUrlsToLocalPaths = true;
            _HtmlEditor1.Options.CustomDOCTYPE = null;
            _HtmlEditor1.Options.FooterTagNavigatorFont = null;
            _HtmlEditor1.Options.FooterTagNavigatorTextColor = Color.Teal;
            _HtmlEditor1.Options.FTPSettingsForRemoteResources.ConnectionMode = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes.Passive;
            _HtmlEditor1.Options.FTPSettingsForRemoteResources.Host = null;
            _HtmlEditor1.Options.FTPSettingsForRemoteResources.Password = null;
            _HtmlEditor1.Options.FTPSettingsForRemoteResources.Port = null;
            _HtmlEditor1.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
            _HtmlEditor1.Options.FTPSettingsForRemoteResources.Timeout = 4000;
            _HtmlEditor1.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
            _HtmlEditor1.Options.FTPSettingsForRemoteResources.UserName = null;
            _HtmlEditor1.Size = new Size(650, 341);
            _HtmlEditor1.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
            dictionaryFileInfo1.AffixFilePath = null;
            dictionaryFileInfo1.DictionaryFilePath = null;
            dictionaryFileInfo1.EnableUserDictionary = true;
            dictionaryFileInfo1.UserDictionaryFilePath = null;
            _HtmlEditor1.SpellCheckOptions.DictionaryFile = dictionaryFileInfo1;
            _HtmlEditor1.SpellCheckOptions.FireInlineSpellCheckingOnKeyStroke = true;
            _HtmlEditor1.SpellCheckOptions.NHunspellDllFolderPath = null;
            _HtmlEditor1.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
            _HtmlEditor1.TabIndex = 0;
            _HtmlEditor1.TlstrpSeparator1.Name = "_toolStripSeparator1";
            _HtmlEditor1.TlstrpSeparator1.Size = new Size(6, 29);
            _HtmlEditor1.TlstrpSeparator2.Name = "_toolStripSeparator2";
            _HtmlEditor1.TlstrpSeparator2.Size = new Size(6, 29);
            _HtmlEditor1.TlstrpSeparator3.Name = "_toolStripSeparator3";
            _HtmlEditor1.TlstrpSeparator3.Size = new Size(6, 29);
            _HtmlEditor1.TlstrpSeparator4.Name = "_toolStripSeparator4";
            _HtmlEditor1.TlstrpSeparator4.Size = new Size(6, 29);
            _HtmlEditor1.TlstrpSeparator5.Name = "_toolStripSeparator5";
            _HtmlEditor1.TlstrpSeparator5.Size = new Size(6, 29);
            _HtmlEditor1.TlstrpSeparator6.Name = "_toolStripSeparator6";
            _HtmlEditor1.TlstrpSeparator6.Size = new Size(6, 29);
            _HtmlEditor1.TlstrpSeparator7.Name = "_toolStripSeparator7";
            _HtmlEditor1.TlstrpSeparator7.Size = new Size(6, 29);
            _HtmlEditor1.TlstrpSeparator8.Name = "_toolStripSeparator8";
            _HtmlEditor1.TlstrpSeparator8.Size = new Size(6, 29);
            _HtmlEditor1.TlstrpSeparator9.Name = "_toolStripSeparator9";
            _HtmlEditor1.TlstrpSeparator9.Size = new Size(6, 29);
            _HtmlEditor1.Toolbar1.Items.AddRange(new ToolStripItem[] { _HtmlEditor1.BtnNew, _HtmlEditor1.BtnOpen, _HtmlEditor1.BtnSave, _HtmlEditor1.TlstrpSeparator1, _HtmlEditor1.CmbFontName, _HtmlEditor1.CmbFontSize, _HtmlEditor1.TlstrpSeparator2, _HtmlEditor1.BtnCut, _HtmlEditor1.BtnCopy, _HtmlEditor1.BtnPaste, _HtmlEditor1.BtnPasteFromMSWord, _HtmlEditor1.TlstrpSeparator3, _HtmlEditor1.BtnBold, _HtmlEditor1.BtnItalic, _HtmlEditor1.BtnUnderline, _HtmlEditor1.TlstrpSeparator4, _HtmlEditor1.BtnFormatReset, _HtmlEditor1.BtnFormatUndo, _HtmlEditor1.BtnFormatRedo, _HtmlEditor1.BtnPrint, _HtmlEditor1.BtnSpellCheck, _HtmlEditor1.BtnSearch });
            _HtmlEditor1.Toolbar1.Location = new Point(0, 0);
            _HtmlEditor1.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
            _HtmlEditor1.Toolbar1.Size = new Size(650, 29);
            _HtmlEditor1.Toolbar1.TabIndex = 0;
            _HtmlEditor1.Toolbar2.Items.AddRange(new ToolStripItem[] { _HtmlEditor1.CmbTitleInsert, _HtmlEditor1.BtnHighlightColor, _HtmlEditor1.BtnFontColor, _HtmlEditor1.TlstrpSeparator5, _HtmlEditor1.BtnHyperlink, _HtmlEditor1.BtnImage, _HtmlEditor1.BtnInsertYouTubeVideo, _HtmlEditor1.BtnTable, _HtmlEditor1.BtnSymbol, _HtmlEditor1.BtnHorizontalRule, _HtmlEditor1.TlstrpSeparator6, _HtmlEditor1.BtnOrderedList, _HtmlEditor1.BtnUnOrderedList, _HtmlEditor1.TlstrpSeparator7, _HtmlEditor1.BtnAlignLeft, _HtmlEditor1.BtnAlignCenter, _HtmlEditor1.BtnAlignRight, _HtmlEditor1.TlstrpSeparator8, _HtmlEditor1.BtnOutdent, _HtmlEditor1.BtnIndent, _HtmlEditor1.TlstrpSeparator9, _HtmlEditor1.BtnStrikeThrough, _HtmlEditor1.BtnSuperScript, _HtmlEditor1.BtnSubscript, _HtmlEditor1.BtnBodyStyle });
            _HtmlEditor1.Toolbar2.Location = new Point(0, 29);
            _HtmlEditor1.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
            _HtmlEditor1.Toolbar2.Size = new Size(650, 29);
            _HtmlEditor1.Toolbar2.TabIndex = 0;
            _HtmlEditor1.ToolbarContextMenuStrip = null;
            _HtmlEditor1.ToolbarFooter.Dock = DockStyle.Bottom;
            _HtmlEditor1.ToolbarFooter.Location = new Point(0, 316);
            _HtmlEditor1.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
            _HtmlEditor1.ToolbarFooter.Size = new Size(650, 25);
            _HtmlEditor1.ToolbarFooter.TabIndex = 7;
            _HtmlEditor1.VerticalScroll = null;
            _HtmlEditor1.z__ignore = true;
            // 
            // frmEmailSignature
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(_pnlSig);
            Controls.Add(_UltraLabel3);
            Controls.Add(_UltraLabel2);
            Controls.Add(_UltraLabel1);
            Controls.Add(_txtSignatures);
            Controls.Add(_chkForNew);
            Controls.Add(_chkDefault);
            Controls.Add(_txtName);
            Controls.Add(_btnOk);
            Controls.Add(_btnNew);
            Controls.Add(_btnApply);
            Controls.Add(_btnDelete);
            Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "frmEmailSignature";
            Size = new Size(729, 441);
            ((ISupportInitialize)_txtName).EndInit();
            ((ISupportInitialize)_chkDefault).EndInit();
            ((ISupportInitialize)_chkForNew).EndInit();
            ((ISupportInitialize)_txtSignatures).EndInit();
            _pnlSig.ResumeLayout(false);
            _HtmlEditor1.Toolbar1.ResumeLayout(false);
            _HtmlEditor1.Toolbar1.PerformLayout();
            _HtmlEditor1.Toolbar2.ResumeLayout(false);
            _HtmlEditor1.Toolbar2.PerformLayout();
            _HtmlEditor1.ResumeLayout(false);
            _HtmlEditor1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
