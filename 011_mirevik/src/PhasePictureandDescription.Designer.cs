namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class PhasePictureandDescription : DevExpress.XtraEditors.XtraForm
    {

        // XtraForm overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is not null)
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
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhasePictureandDescription));
            SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo q = new SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo();
            LayoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            Panel4 = new System.Windows.Forms.Panel();
            btnPasteClipboardImage = new DevExpress.XtraEditors.SimpleButton();
            btnPasteClipboardImage.Click += new System.EventHandler(btnPasteClipboardImage_Click);
            PictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            Panel1 = new System.Windows.Forms.Panel();
            btnCancelEdit = new DevExpress.XtraEditors.SimpleButton();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            btnAdd = new DevExpress.XtraEditors.SimpleButton();
            btnAdd.Click += new System.EventHandler(btnAdd_Click);
            btnEdit = new DevExpress.XtraEditors.SimpleButton();
            btnEdit.Click += new System.EventHandler(btnEdit_Click);
            btnAddOne = new DevExpress.XtraEditors.SimpleButton();
            btnAddOne.Click += new System.EventHandler(btnAddOne_Click);
            Panel2 = new System.Windows.Forms.Panel();
            btnSaveForLater = new DevExpress.XtraEditors.SimpleButton();
            btnSaveForLater.Click += new System.EventHandler(btnSaveForLater_Click);
            btnAccept = new DevExpress.XtraEditors.SimpleButton();
            btnAccept.Click += new System.EventHandler(btnAccept_Click);
            Panel3 = new System.Windows.Forms.Panel();
            txtSavePic = new DevExpress.XtraEditors.ButtonEdit();
            txtSavePic.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtSavePic_ButtonClick);
            SplitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            SplitContainerControl2.SplitGroupPanelCollapsed += new DevExpress.XtraEditors.SplitGroupPanelCollapsedEventHandler(SplitContainerControl2_SplitGroupPanelCollapsed);
            htmlEditor1 = new SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor();
            htmlEditor1.Pasting += new System.EventHandler<SpiceLogic.HtmlEditorControl.Domain.BOs.EditorEventArgs.PastingHtmlEventArgs>(editorPaste);
            NewToolStripButton = new System.Windows.Forms.ToolStripButton();
            OpenToolStripButton = new System.Windows.Forms.ToolStripButton();
            SaveToolStripButton = new System.Windows.Forms.ToolStripButton();
            PrintToolStripButton = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            CutToolStripButton = new System.Windows.Forms.ToolStripButton();
            CopyToolStripButton = new System.Windows.Forms.ToolStripButton();
            PasteToolStripButton = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            HelpToolStripButton = new System.Windows.Forms.ToolStripButton();
            LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            lyPicApply = new DevExpress.XtraLayout.LayoutControlItem();
            lyAccept = new DevExpress.XtraLayout.LayoutControlItem();
            lyScope = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            miniToolStrip = new System.Windows.Forms.ToolStrip();
            CmbTitleInsert = new System.Windows.Forms.ToolStripComboBox();
            BtnHighlightColor = new System.Windows.Forms.ToolStripButton();
            BtnFontColor = new System.Windows.Forms.ToolStripButton();
            TlstrpSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            BtnHyperlink = new System.Windows.Forms.ToolStripButton();
            BtnImage = new System.Windows.Forms.ToolStripButton();
            BtnInsertYouTubeVideo = new System.Windows.Forms.ToolStripButton();
            BtnTable = new System.Windows.Forms.ToolStripButton();
            BtnSymbol = new System.Windows.Forms.ToolStripButton();
            BtnHorizontalRule = new System.Windows.Forms.ToolStripButton();
            TlstrpSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            BtnOrderedList = new System.Windows.Forms.ToolStripButton();
            BtnUnOrderedList = new System.Windows.Forms.ToolStripButton();
            TlstrpSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            BtnAlignLeft = new System.Windows.Forms.ToolStripButton();
            BtnAlignCenter = new System.Windows.Forms.ToolStripButton();
            BtnAlignRight = new System.Windows.Forms.ToolStripButton();
            TlstrpSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            BtnOutdent = new System.Windows.Forms.ToolStripButton();
            BtnIndent = new System.Windows.Forms.ToolStripButton();
            TlstrpSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            BtnStrikeThrough = new System.Windows.Forms.ToolStripButton();
            BtnSuperScript = new System.Windows.Forms.ToolStripButton();
            BtnSubscript = new System.Windows.Forms.ToolStripButton();
            BtnBodyStyle = new System.Windows.Forms.ToolStripButton();
            WinFormHtmlEditor_ToolbarFooter = new System.Windows.Forms.ToolStrip();
            LoadPic = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)LayoutControl1).BeginInit();
            LayoutControl1.SuspendLayout();
            Panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureEdit1.Properties).BeginInit();
            Panel1.SuspendLayout();
            Panel2.SuspendLayout();
            Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtSavePic.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl2.Panel1).BeginInit();
            SplitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl2.Panel2).BeginInit();
            SplitContainerControl2.SuspendLayout();
            htmlEditor1.Toolbar1.SuspendLayout();
            htmlEditor1.Toolbar2.SuspendLayout();
            htmlEditor1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyPicApply).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyAccept).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lyScope).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem3).BeginInit();
            SuspendLayout();
            // 
            // LayoutControl1
            // 
            LayoutControl1.Controls.Add(Panel4);
            LayoutControl1.Controls.Add(Panel1);
            LayoutControl1.Controls.Add(Panel2);
            LayoutControl1.Controls.Add(Panel3);
            LayoutControl1.Controls.Add(SplitContainerControl2);
            LayoutControl1.CustomizationMode = DevExpress.XtraLayout.CustomizationModes.Quick;
            LayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            LayoutControl1.Location = new System.Drawing.Point(0, 0);
            LayoutControl1.Name = "LayoutControl1";
            LayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1875, 671, 475, 350);
            LayoutControl1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AutoSize;
            LayoutControl1.Root = LayoutControlGroup1;
            LayoutControl1.Size = new System.Drawing.Size(928, 568);
            LayoutControl1.TabIndex = 1169;
            LayoutControl1.Text = "LayoutControl1";
            // 
            // Panel4
            // 
            Panel4.Controls.Add(btnPasteClipboardImage);
            Panel4.Controls.Add(PictureEdit1);
            Panel4.Location = new System.Drawing.Point(537, 0);
            Panel4.Name = "Panel4";
            Panel4.Size = new System.Drawing.Size(391, 537);
            Panel4.TabIndex = 1174;
            // 
            // btnPasteClipboardImage
            // 
            btnPasteClipboardImage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnPasteClipboardImage.ImageOptions.Image = global::mirevik.My.Resources.Resources.image_blur;
            btnPasteClipboardImage.Location = new System.Drawing.Point(371, 6);
            btnPasteClipboardImage.Name = "btnPasteClipboardImage";
            btnPasteClipboardImage.Size = new System.Drawing.Size(24, 24);
            btnPasteClipboardImage.TabIndex = 1171;
            btnPasteClipboardImage.ToolTip = "Paste image from clipboard";
            // 
            // PictureEdit1
            // 
            PictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            PictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            PictureEdit1.Location = new System.Drawing.Point(0, 0);
            PictureEdit1.Name = "PictureEdit1";
            PictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            PictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            PictureEdit1.Size = new System.Drawing.Size(391, 537);
            PictureEdit1.TabIndex = 1167;
            // 
            // Panel1
            // 
            Panel1.Controls.Add(btnCancelEdit);
            Panel1.Controls.Add(btnDelete);
            Panel1.Controls.Add(btnAdd);
            Panel1.Controls.Add(btnEdit);
            Panel1.Controls.Add(btnAddOne);
            Panel1.Location = new System.Drawing.Point(0, 516);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(537, 26);
            Panel1.TabIndex = 0;
            // 
            // btnCancelEdit
            // 
            btnCancelEdit.Location = new System.Drawing.Point(101, 3);
            btnCancelEdit.Name = "btnCancelEdit";
            btnCancelEdit.Size = new System.Drawing.Size(70, 20);
            btnCancelEdit.TabIndex = 4;
            btnCancelEdit.Text = "Cancel Edit";
            btnCancelEdit.Visible = false;
            // 
            // btnDelete
            // 
            btnDelete.Location = new System.Drawing.Point(3, 3);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(95, 20);
            btnDelete.TabIndex = 3;
            btnDelete.Text = "Delete Selected";
            // 
            // btnAdd
            // 
            btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAdd.Location = new System.Drawing.Point(302, 3);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(119, 20);
            btnAdd.TabIndex = 2;
            btnAdd.Text = "Add Checked Item(s)";
            // 
            // btnEdit
            // 
            btnEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnEdit.Location = new System.Drawing.Point(219, 3);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(80, 20);
            btnEdit.TabIndex = 1;
            btnEdit.Text = "Edit Selected";
            // 
            // btnAddOne
            // 
            btnAddOne.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAddOne.Location = new System.Drawing.Point(424, 3);
            btnAddOne.Name = "btnAddOne";
            btnAddOne.Size = new System.Drawing.Size(100, 20);
            btnAddOne.TabIndex = 0;
            btnAddOne.Text = "Add to HTML Box";
            // 
            // Panel2
            // 
            Panel2.Controls.Add(btnSaveForLater);
            Panel2.Controls.Add(btnAccept);
            Panel2.Location = new System.Drawing.Point(0, 542);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(537, 26);
            Panel2.TabIndex = 1170;
            // 
            // btnSaveForLater
            // 
            btnSaveForLater.Location = new System.Drawing.Point(3, 3);
            btnSaveForLater.Name = "btnSaveForLater";
            btnSaveForLater.Size = new System.Drawing.Size(104, 20);
            btnSaveForLater.TabIndex = 1;
            btnSaveForLater.Text = "Save For Re-Use";
            // 
            // btnAccept
            // 
            btnAccept.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnAccept.Location = new System.Drawing.Point(398, 3);
            btnAccept.Name = "btnAccept";
            btnAccept.Size = new System.Drawing.Size(126, 20);
            btnAccept.TabIndex = 0;
            btnAccept.Text = "Save && Close";
            // 
            // Panel3
            // 
            Panel3.Controls.Add(txtSavePic);
            Panel3.Location = new System.Drawing.Point(537, 539);
            Panel3.Name = "Panel3";
            Panel3.Size = new System.Drawing.Size(391, 29);
            Panel3.TabIndex = 1172;
            // 
            // txtSavePic
            // 
            txtSavePic.Dock = System.Windows.Forms.DockStyle.Fill;
            txtSavePic.Location = new System.Drawing.Point(0, 0);
            txtSavePic.Name = "txtSavePic";

            txtSavePic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Clear", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Clear this picture from the BOM Quote", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Browse", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Find an image file on your local or network drive(s)", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Apply", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Save this picture for use in BOM Quote", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtSavePic.Size = new System.Drawing.Size(391, 20);
            txtSavePic.StyleController = LayoutControl1;
            txtSavePic.TabIndex = 6;
            // 
            // SplitContainerControl2
            // 
            SplitContainerControl2.Collapsed = true;
            SplitContainerControl2.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            SplitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            SplitContainerControl2.Horizontal = false;
            SplitContainerControl2.Location = new System.Drawing.Point(0, 0);
            SplitContainerControl2.Name = "SplitContainerControl2";
            // 
            // SplitContainerControl2.Panel1
            // 
            SplitContainerControl2.Panel1.Controls.Add(htmlEditor1);
            SplitContainerControl2.Size = new System.Drawing.Size(537, 516);
            SplitContainerControl2.SplitterPosition = 325;
            SplitContainerControl2.TabIndex = 1171;
            // 
            // htmlEditor1
            // 
            htmlEditor1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            htmlEditor1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            htmlEditor1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            htmlEditor1.BodyStyle = "FONT-SIZE: 7.85pt; FONT-FAMILY: Segoe UI; COLOR: black";
            htmlEditor1.BtnAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnAlignCenter.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnAlignCenter.Image");
            htmlEditor1.BtnAlignCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnAlignCenter.Name = "_factoryBtnAlignCenter";
            htmlEditor1.BtnAlignCenter.Size = new System.Drawing.Size(26, 26);
            htmlEditor1.BtnAlignCenter.Text = "Align Centre";
            htmlEditor1.BtnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnAlignLeft.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnAlignLeft.Image");
            htmlEditor1.BtnAlignLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnAlignLeft.Name = "_factoryBtnAlignLeft";
            htmlEditor1.BtnAlignLeft.Size = new System.Drawing.Size(26, 26);
            htmlEditor1.BtnAlignLeft.Text = "Align Left";
            htmlEditor1.BtnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnAlignRight.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnAlignRight.Image");
            htmlEditor1.BtnAlignRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnAlignRight.Name = "_factoryBtnAlignRight";
            htmlEditor1.BtnAlignRight.Size = new System.Drawing.Size(26, 26);
            htmlEditor1.BtnAlignRight.Text = "Align Right";
            htmlEditor1.BtnBodyStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnBodyStyle.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnBodyStyle.Image");
            htmlEditor1.BtnBodyStyle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnBodyStyle.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnBodyStyle.Name = "_factoryBtnBodyStyle";
            htmlEditor1.BtnBodyStyle.Size = new System.Drawing.Size(27, 15);
            htmlEditor1.BtnBodyStyle.Text = "Document Style ";
            htmlEditor1.BtnBold.AccessibleName = "_factoryBtnBold";
            htmlEditor1.BtnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnBold.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnBold.Image");
            htmlEditor1.BtnBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnBold.Name = "_factoryBtnBold";
            htmlEditor1.BtnBold.Size = new System.Drawing.Size(23, 26);
            htmlEditor1.BtnBold.Text = "Bold";
            htmlEditor1.BtnCopy.AccessibleName = "_factoryBtnCopy";
            htmlEditor1.BtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnCopy.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnCopy.Image");
            htmlEditor1.BtnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnCopy.Name = "_factoryBtnCopy";
            htmlEditor1.BtnCopy.Size = new System.Drawing.Size(23, 26);
            htmlEditor1.BtnCopy.Text = "Copy";
            htmlEditor1.BtnCut.AccessibleName = "_factoryBtnCut";
            htmlEditor1.BtnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnCut.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnCut.Image");
            htmlEditor1.BtnCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnCut.Name = "_factoryBtnCut";
            htmlEditor1.BtnCut.Size = new System.Drawing.Size(23, 26);
            htmlEditor1.BtnCut.Text = "Cut";
            htmlEditor1.BtnFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnFontColor.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnFontColor.Image");
            htmlEditor1.BtnFontColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnFontColor.Name = "_factoryBtnFontColor";
            htmlEditor1.BtnFontColor.Size = new System.Drawing.Size(23, 26);
            htmlEditor1.BtnFontColor.Text = "Apply Font Color";
            htmlEditor1.BtnFormatRedo.AccessibleName = "_factoryBtnRedo";
            htmlEditor1.BtnFormatRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnFormatRedo.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnFormatRedo.Image");
            htmlEditor1.BtnFormatRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnFormatRedo.Name = "_factoryBtnRedo";
            htmlEditor1.BtnFormatRedo.Size = new System.Drawing.Size(23, 26);
            htmlEditor1.BtnFormatRedo.Text = "Redo";
            htmlEditor1.BtnFormatReset.AccessibleName = "_factoryBtnFormatReset";
            htmlEditor1.BtnFormatReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnFormatReset.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnFormatReset.Image");
            htmlEditor1.BtnFormatReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnFormatReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnFormatReset.Name = "_factoryBtnFormatReset";
            htmlEditor1.BtnFormatReset.Size = new System.Drawing.Size(34, 26);
            htmlEditor1.BtnFormatReset.Text = "Remove Format";
            htmlEditor1.BtnFormatUndo.AccessibleName = "_factoryBtnUndo";
            htmlEditor1.BtnFormatUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnFormatUndo.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnFormatUndo.Image");
            htmlEditor1.BtnFormatUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnFormatUndo.Name = "_factoryBtnUndo";
            htmlEditor1.BtnFormatUndo.Size = new System.Drawing.Size(23, 26);
            htmlEditor1.BtnFormatUndo.Text = "Undo";
            htmlEditor1.BtnHighlightColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnHighlightColor.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnHighlightColor.Image");
            htmlEditor1.BtnHighlightColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnHighlightColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnHighlightColor.Name = "_factoryBtnHighlightColor";
            htmlEditor1.BtnHighlightColor.Size = new System.Drawing.Size(27, 26);
            htmlEditor1.BtnHighlightColor.Text = "Apply Highlight Color";
            htmlEditor1.BtnHorizontalRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnHorizontalRule.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnHorizontalRule.Image");
            htmlEditor1.BtnHorizontalRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnHorizontalRule.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnHorizontalRule.Name = "_factoryBtnHorizontalRule";
            htmlEditor1.BtnHorizontalRule.Size = new System.Drawing.Size(24, 26);
            htmlEditor1.BtnHorizontalRule.Text = "Insert Horizontal Rule";
            htmlEditor1.BtnHorizontalRule.Visible = false;
            htmlEditor1.BtnHyperlink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnHyperlink.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnHyperlink.Image");
            htmlEditor1.BtnHyperlink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnHyperlink.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnHyperlink.Name = "_factoryBtnHyperlink";
            htmlEditor1.BtnHyperlink.Size = new System.Drawing.Size(23, 26);
            htmlEditor1.BtnHyperlink.Text = "Hyperlink";
            htmlEditor1.BtnImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnImage.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnImage.Image");
            htmlEditor1.BtnImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnImage.Name = "_factoryBtnImage";
            htmlEditor1.BtnImage.Size = new System.Drawing.Size(23, 26);
            htmlEditor1.BtnImage.Text = "Image";
            htmlEditor1.BtnImage.Visible = false;
            htmlEditor1.BtnIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnIndent.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnIndent.Image");
            htmlEditor1.BtnIndent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnIndent.Name = "_factoryBtnIndent";
            htmlEditor1.BtnIndent.Size = new System.Drawing.Size(27, 26);
            htmlEditor1.BtnIndent.Text = "Indent";
            htmlEditor1.BtnInsertYouTubeVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnInsertYouTubeVideo.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnInsertYouTubeVideo.Image");
            htmlEditor1.BtnInsertYouTubeVideo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnInsertYouTubeVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnInsertYouTubeVideo.Name = "_factoryBtnInsertYouTubeVideo";
            htmlEditor1.BtnInsertYouTubeVideo.Size = new System.Drawing.Size(23, 26);
            htmlEditor1.BtnInsertYouTubeVideo.Text = "Insert YouTube Video";
            htmlEditor1.BtnInsertYouTubeVideo.Visible = false;
            htmlEditor1.BtnItalic.AccessibleName = "_factoryBtnItalic";
            htmlEditor1.BtnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnItalic.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnItalic.Image");
            htmlEditor1.BtnItalic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnItalic.Name = "_factoryBtnItalic";
            htmlEditor1.BtnItalic.Size = new System.Drawing.Size(23, 26);
            htmlEditor1.BtnItalic.Text = "Italic";
            htmlEditor1.BtnNew.AccessibleName = "_factoryBtnNew";
            htmlEditor1.BtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnNew.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnNew.Image");
            htmlEditor1.BtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnNew.Name = "_factoryBtnNew";
            htmlEditor1.BtnNew.Size = new System.Drawing.Size(23, 26);
            htmlEditor1.BtnNew.Text = "New";
            htmlEditor1.BtnNew.Visible = false;
            htmlEditor1.BtnOpen.AccessibleName = "_factoryBtnOpen";
            htmlEditor1.BtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnOpen.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnOpen.Image");
            htmlEditor1.BtnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnOpen.Name = "_factoryBtnOpen";
            htmlEditor1.BtnOpen.Size = new System.Drawing.Size(23, 26);
            htmlEditor1.BtnOpen.Text = "Open";
            htmlEditor1.BtnOpen.Visible = false;
            htmlEditor1.BtnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnOrderedList.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnOrderedList.Image");
            htmlEditor1.BtnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnOrderedList.Name = "_factoryBtnOrderedList";
            htmlEditor1.BtnOrderedList.Size = new System.Drawing.Size(24, 26);
            htmlEditor1.BtnOrderedList.Text = "Numbered List";
            htmlEditor1.BtnOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnOutdent.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnOutdent.Image");
            htmlEditor1.BtnOutdent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnOutdent.Name = "_factoryBtnOutdent";
            htmlEditor1.BtnOutdent.Size = new System.Drawing.Size(27, 26);
            htmlEditor1.BtnOutdent.Text = "Outdent";
            htmlEditor1.BtnPaste.AccessibleName = "_factoryBtnPaste";
            htmlEditor1.BtnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnPaste.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnPaste.Image");
            htmlEditor1.BtnPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnPaste.Name = "_factoryBtnPaste";
            htmlEditor1.BtnPaste.Size = new System.Drawing.Size(23, 26);
            htmlEditor1.BtnPaste.Text = "Paste";
            htmlEditor1.BtnPaste.Visible = false;
            htmlEditor1.BtnPasteFromMSWord.AccessibleName = "_factoryBtnPasteFromMSWord";
            htmlEditor1.BtnPasteFromMSWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnPasteFromMSWord.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnPasteFromMSWord.Image");
            htmlEditor1.BtnPasteFromMSWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnPasteFromMSWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnPasteFromMSWord.Name = "_factoryBtnPasteFromMSWord";
            htmlEditor1.BtnPasteFromMSWord.Size = new System.Drawing.Size(23, 26);
            htmlEditor1.BtnPasteFromMSWord.Text = "Paste";
            htmlEditor1.BtnPrint.AccessibleName = "_factoryBtnPrint";
            htmlEditor1.BtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnPrint.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnPrint.Image");
            htmlEditor1.BtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnPrint.Name = "_factoryBtnPrint";
            htmlEditor1.BtnPrint.Size = new System.Drawing.Size(23, 26);
            htmlEditor1.BtnPrint.Text = "Print";
            htmlEditor1.BtnSave.AccessibleName = "_factoryBtnSave";
            htmlEditor1.BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnSave.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnSave.Image");
            htmlEditor1.BtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnSave.Name = "_factoryBtnSave";
            htmlEditor1.BtnSave.Size = new System.Drawing.Size(23, 26);
            htmlEditor1.BtnSave.Text = "Save";
            htmlEditor1.BtnSave.Visible = false;
            htmlEditor1.BtnSearch.AccessibleName = "_factoryBtnSearch";
            htmlEditor1.BtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnSearch.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnSearch.Image");
            htmlEditor1.BtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnSearch.Name = "_factoryBtnSearch";
            htmlEditor1.BtnSearch.Size = new System.Drawing.Size(24, 26);
            htmlEditor1.BtnSearch.Text = "Search";
            htmlEditor1.BtnSpellCheck.AccessibleName = "_factoryBtnSpellCheck";
            htmlEditor1.BtnSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnSpellCheck.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnSpellCheck.Image");
            htmlEditor1.BtnSpellCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnSpellCheck.Name = "_factoryBtnSpellCheck";
            htmlEditor1.BtnSpellCheck.Size = new System.Drawing.Size(26, 26);
            htmlEditor1.BtnSpellCheck.Text = "Check Spelling";
            htmlEditor1.BtnStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnStrikeThrough.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnStrikeThrough.Image");
            htmlEditor1.BtnStrikeThrough.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnStrikeThrough.Name = "_factoryBtnStrikeThrough";
            htmlEditor1.BtnStrikeThrough.Size = new System.Drawing.Size(24, 26);
            htmlEditor1.BtnStrikeThrough.Text = "Strike Thru";
            htmlEditor1.BtnSubscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnSubscript.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnSubscript.Image");
            htmlEditor1.BtnSubscript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnSubscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnSubscript.Name = "_factoryBtnSubscript";
            htmlEditor1.BtnSubscript.Size = new System.Drawing.Size(27, 26);
            htmlEditor1.BtnSubscript.Text = "Subscript";
            htmlEditor1.BtnSuperScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnSuperScript.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnSuperScript.Image");
            htmlEditor1.BtnSuperScript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnSuperScript.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnSuperScript.Name = "_factoryBtnSuperScript";
            htmlEditor1.BtnSuperScript.Size = new System.Drawing.Size(27, 26);
            htmlEditor1.BtnSuperScript.Text = "Superscript";
            htmlEditor1.BtnSymbol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnSymbol.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnSymbol.Image");
            htmlEditor1.BtnSymbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnSymbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnSymbol.Name = "_factoryBtnSymbol";
            htmlEditor1.BtnSymbol.Size = new System.Drawing.Size(23, 26);
            htmlEditor1.BtnSymbol.Text = "Insert Symbols";
            htmlEditor1.BtnTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnTable.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnTable.Image");
            htmlEditor1.BtnTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnTable.Name = "_factoryBtnTable";
            htmlEditor1.BtnTable.Size = new System.Drawing.Size(24, 26);
            htmlEditor1.BtnTable.Text = "Table";
            htmlEditor1.BtnTable.Visible = false;
            htmlEditor1.BtnUnderline.AccessibleName = "_factoryBtnUnderline";
            htmlEditor1.BtnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnUnderline.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnUnderline.Image");
            htmlEditor1.BtnUnderline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnUnderline.Name = "_factoryBtnUnderline";
            htmlEditor1.BtnUnderline.Size = new System.Drawing.Size(23, 26);
            htmlEditor1.BtnUnderline.Text = "Underline";
            htmlEditor1.BtnUnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            htmlEditor1.BtnUnOrderedList.Image = (System.Drawing.Image)resources.GetObject("htmlEditor1.BtnUnOrderedList.Image");
            htmlEditor1.BtnUnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            htmlEditor1.BtnUnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            htmlEditor1.BtnUnOrderedList.Name = "_factoryBtnUnOrderedList";
            htmlEditor1.BtnUnOrderedList.Size = new System.Drawing.Size(24, 26);
            htmlEditor1.BtnUnOrderedList.Text = "Bullet List";
            htmlEditor1.CmbFontName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            htmlEditor1.CmbFontName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            htmlEditor1.CmbFontName.MaxDropDownItems = 17;
            htmlEditor1.CmbFontName.Name = "_factoryCmbFontName";
            htmlEditor1.CmbFontName.Size = new System.Drawing.Size(125, 29);
            htmlEditor1.CmbFontName.Text = "Segoe UI";
            htmlEditor1.CmbFontSize.Name = "_factoryCmbFontSize";
            htmlEditor1.CmbFontSize.Size = new System.Drawing.Size(75, 29);
            htmlEditor1.CmbFontSize.Text = "7.85pt";
            htmlEditor1.CmbTitleInsert.Name = "_factoryCmbTitleInsert";
            htmlEditor1.CmbTitleInsert.Size = new System.Drawing.Size(100, 29);
            htmlEditor1.DefaultFontFamily = "Segoe UI";
            htmlEditor1.DefaultFontSizeInPt = "7.85pt";
            htmlEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            htmlEditor1.DocumentHtml = resources.GetString("htmlEditor1.DocumentHtml");
            htmlEditor1.EditorContextMenuStrip = null;
            htmlEditor1.HeaderStyleContentElementID = "page_style";
            htmlEditor1.HorizontalScroll = null;
            htmlEditor1.Location = new System.Drawing.Point(0, 0);
            htmlEditor1.Name = "htmlEditor1";
            htmlEditor1.Options.ConvertFileUrlsToLocalPaths = true;
            htmlEditor1.Options.CustomDOCTYPE = null;
            htmlEditor1.Options.FooterTagNavigatorFont = null;
            htmlEditor1.Options.FooterTagNavigatorTextColor = System.Drawing.Color.Teal;
            htmlEditor1.Options.FTPSettingsForRemoteResources.ConnectionMode = SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes.Passive;
            htmlEditor1.Options.FTPSettingsForRemoteResources.Host = null;
            htmlEditor1.Options.FTPSettingsForRemoteResources.Password = null;
            htmlEditor1.Options.FTPSettingsForRemoteResources.Port = default;
            htmlEditor1.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
            htmlEditor1.Options.FTPSettingsForRemoteResources.Timeout = 4000;
            htmlEditor1.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
            htmlEditor1.Options.FTPSettingsForRemoteResources.UserName = null;
            htmlEditor1.Size = new System.Drawing.Size(537, 504);
            htmlEditor1.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
            q.AffixFilePath = null;
            q.DictionaryFilePath = null;
            q.EnableUserDictionary = true;
            q.UserDictionaryFilePath = null;
            htmlEditor1.SpellCheckOptions.DictionaryFile = q;
            htmlEditor1.SpellCheckOptions.NHunspellDllFolderPath = null;
            htmlEditor1.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
            htmlEditor1.TabIndex = 1169;
            htmlEditor1.TlstrpSeparator1.AccessibleName = "_toolStripSeparator1";
            htmlEditor1.TlstrpSeparator1.Name = "_toolStripSeparator1";
            htmlEditor1.TlstrpSeparator1.Size = new System.Drawing.Size(6, 29);
            htmlEditor1.TlstrpSeparator1.Visible = false;
            htmlEditor1.TlstrpSeparator2.AccessibleName = "_toolStripSeparator2";
            htmlEditor1.TlstrpSeparator2.Name = "_toolStripSeparator2";
            htmlEditor1.TlstrpSeparator2.Size = new System.Drawing.Size(6, 29);
            htmlEditor1.TlstrpSeparator3.AccessibleName = "_toolStripSeparator3";
            htmlEditor1.TlstrpSeparator3.Name = "_toolStripSeparator3";
            htmlEditor1.TlstrpSeparator3.Size = new System.Drawing.Size(6, 29);
            htmlEditor1.TlstrpSeparator4.AccessibleName = "_toolStripSeparator4";
            htmlEditor1.TlstrpSeparator4.Name = "_toolStripSeparator4";
            htmlEditor1.TlstrpSeparator4.Size = new System.Drawing.Size(6, 29);
            htmlEditor1.TlstrpSeparator5.Name = "_toolStripSeparator5";
            htmlEditor1.TlstrpSeparator5.Size = new System.Drawing.Size(6, 29);
            htmlEditor1.TlstrpSeparator6.Name = "_toolStripSeparator6";
            htmlEditor1.TlstrpSeparator6.Size = new System.Drawing.Size(6, 29);
            htmlEditor1.TlstrpSeparator7.Name = "_toolStripSeparator7";
            htmlEditor1.TlstrpSeparator7.Size = new System.Drawing.Size(6, 29);
            htmlEditor1.TlstrpSeparator8.Name = "_toolStripSeparator8";
            htmlEditor1.TlstrpSeparator8.Size = new System.Drawing.Size(6, 29);
            htmlEditor1.TlstrpSeparator9.Name = "_toolStripSeparator9";
            htmlEditor1.TlstrpSeparator9.Size = new System.Drawing.Size(6, 29);
            htmlEditor1.Toolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { htmlEditor1.BtnPaste, htmlEditor1.BtnNew, htmlEditor1.BtnOpen, htmlEditor1.BtnSave, htmlEditor1.TlstrpSeparator1, htmlEditor1.CmbFontName, htmlEditor1.CmbFontSize, htmlEditor1.TlstrpSeparator2, htmlEditor1.BtnCut, htmlEditor1.BtnCopy, htmlEditor1.BtnPasteFromMSWord, htmlEditor1.TlstrpSeparator3, htmlEditor1.BtnBold, htmlEditor1.BtnItalic, htmlEditor1.BtnUnderline, htmlEditor1.TlstrpSeparator4, htmlEditor1.BtnFormatReset, htmlEditor1.BtnFormatUndo, htmlEditor1.BtnFormatRedo, htmlEditor1.BtnPrint, htmlEditor1.BtnSpellCheck, htmlEditor1.BtnSearch });
            htmlEditor1.Toolbar1.Location = new System.Drawing.Point(0, 0);
            htmlEditor1.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
            htmlEditor1.Toolbar1.Size = new System.Drawing.Size(537, 29);
            htmlEditor1.Toolbar1.TabIndex = 0;
            htmlEditor1.Toolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { htmlEditor1.CmbTitleInsert, htmlEditor1.BtnHighlightColor, htmlEditor1.BtnFontColor, htmlEditor1.TlstrpSeparator5, htmlEditor1.BtnHyperlink, htmlEditor1.BtnImage, htmlEditor1.BtnInsertYouTubeVideo, htmlEditor1.BtnTable, htmlEditor1.BtnSymbol, htmlEditor1.BtnHorizontalRule, htmlEditor1.TlstrpSeparator6, htmlEditor1.BtnOrderedList, htmlEditor1.BtnUnOrderedList, htmlEditor1.TlstrpSeparator7, htmlEditor1.BtnAlignLeft, htmlEditor1.BtnAlignCenter, htmlEditor1.BtnAlignRight, htmlEditor1.TlstrpSeparator8, htmlEditor1.BtnOutdent, htmlEditor1.BtnIndent, htmlEditor1.TlstrpSeparator9, htmlEditor1.BtnStrikeThrough, htmlEditor1.BtnSuperScript, htmlEditor1.BtnSubscript, htmlEditor1.BtnBodyStyle, NewToolStripButton, OpenToolStripButton, SaveToolStripButton, PrintToolStripButton, toolStripSeparator, CutToolStripButton, CopyToolStripButton, PasteToolStripButton, toolStripSeparator1, HelpToolStripButton });
            htmlEditor1.Toolbar2.Location = new System.Drawing.Point(0, 29);
            htmlEditor1.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
            htmlEditor1.Toolbar2.Size = new System.Drawing.Size(537, 29);
            htmlEditor1.Toolbar2.TabIndex = 0;
            htmlEditor1.ToolbarContextMenuStrip = null;
            htmlEditor1.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            htmlEditor1.ToolbarFooter.Location = new System.Drawing.Point(0, 479);
            htmlEditor1.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
            htmlEditor1.ToolbarFooter.Size = new System.Drawing.Size(537, 25);
            htmlEditor1.ToolbarFooter.TabIndex = 7;
            htmlEditor1.VerticalScroll = null;
            htmlEditor1.z__ignore = false;
            // 
            // NewToolStripButton
            // 
            NewToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            NewToolStripButton.Image = (System.Drawing.Image)resources.GetObject("NewToolStripButton.Image");
            NewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            NewToolStripButton.Name = "NewToolStripButton";
            NewToolStripButton.Size = new System.Drawing.Size(23, 20);
            NewToolStripButton.Text = "&New";
            NewToolStripButton.Visible = false;
            // 
            // OpenToolStripButton
            // 
            OpenToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            OpenToolStripButton.Image = (System.Drawing.Image)resources.GetObject("OpenToolStripButton.Image");
            OpenToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            OpenToolStripButton.Name = "OpenToolStripButton";
            OpenToolStripButton.Size = new System.Drawing.Size(23, 20);
            OpenToolStripButton.Text = "&Open";
            OpenToolStripButton.Visible = false;
            // 
            // SaveToolStripButton
            // 
            SaveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            SaveToolStripButton.Image = (System.Drawing.Image)resources.GetObject("SaveToolStripButton.Image");
            SaveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            SaveToolStripButton.Name = "SaveToolStripButton";
            SaveToolStripButton.Size = new System.Drawing.Size(23, 20);
            SaveToolStripButton.Text = "&Save";
            SaveToolStripButton.Visible = false;
            // 
            // PrintToolStripButton
            // 
            PrintToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            PrintToolStripButton.Image = (System.Drawing.Image)resources.GetObject("PrintToolStripButton.Image");
            PrintToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            PrintToolStripButton.Name = "PrintToolStripButton";
            PrintToolStripButton.Size = new System.Drawing.Size(23, 20);
            PrintToolStripButton.Text = "&Print";
            PrintToolStripButton.Visible = false;
            // 
            // toolStripSeparator
            // 
            toolStripSeparator.Name = "toolStripSeparator";
            toolStripSeparator.Size = new System.Drawing.Size(6, 29);
            // 
            // CutToolStripButton
            // 
            CutToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            CutToolStripButton.Image = (System.Drawing.Image)resources.GetObject("CutToolStripButton.Image");
            CutToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            CutToolStripButton.Name = "CutToolStripButton";
            CutToolStripButton.Size = new System.Drawing.Size(23, 20);
            CutToolStripButton.Text = "C&ut";
            // 
            // CopyToolStripButton
            // 
            CopyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            CopyToolStripButton.Image = (System.Drawing.Image)resources.GetObject("CopyToolStripButton.Image");
            CopyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            CopyToolStripButton.Name = "CopyToolStripButton";
            CopyToolStripButton.Size = new System.Drawing.Size(23, 20);
            CopyToolStripButton.Text = "&Copy";
            // 
            // PasteToolStripButton
            // 
            PasteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            PasteToolStripButton.Image = (System.Drawing.Image)resources.GetObject("PasteToolStripButton.Image");
            PasteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            PasteToolStripButton.Name = "PasteToolStripButton";
            PasteToolStripButton.Size = new System.Drawing.Size(23, 20);
            PasteToolStripButton.Text = "&Paste";
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 6);
            // 
            // HelpToolStripButton
            // 
            HelpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            HelpToolStripButton.Image = (System.Drawing.Image)resources.GetObject("HelpToolStripButton.Image");
            HelpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            HelpToolStripButton.Name = "HelpToolStripButton";
            HelpToolStripButton.Size = new System.Drawing.Size(23, 20);
            HelpToolStripButton.Text = "He&lp";
            // 
            // LayoutControlGroup1
            // 
            LayoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            LayoutControlGroup1.GroupBordersVisible = false;
            LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem2, lyPicApply, lyAccept, lyScope, LayoutControlItem3 });
            LayoutControlGroup1.Name = "Root";
            LayoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            LayoutControlGroup1.Size = new System.Drawing.Size(928, 568);
            LayoutControlGroup1.TextVisible = false;
            // 
            // LayoutControlItem2
            // 
            LayoutControlItem2.Control = SplitContainerControl2;
            LayoutControlItem2.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem2.Name = "LayoutControlItem2";
            LayoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            LayoutControlItem2.Size = new System.Drawing.Size(537, 516);
            LayoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            LayoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem2.TextVisible = false;
            // 
            // lyPicApply
            // 
            lyPicApply.Control = Panel3;
            lyPicApply.CustomizationFormText = "imagePanel";
            lyPicApply.Location = new System.Drawing.Point(537, 537);
            lyPicApply.Name = "lyPicApply";
            lyPicApply.OptionsTableLayoutItem.RowIndex = 1;
            lyPicApply.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 0);
            lyPicApply.Size = new System.Drawing.Size(391, 31);
            lyPicApply.TextSize = new System.Drawing.Size(0, 0);
            lyPicApply.TextVisible = false;
            // 
            // lyAccept
            // 
            lyAccept.Control = Panel2;
            lyAccept.Location = new System.Drawing.Point(0, 542);
            lyAccept.MaxSize = new System.Drawing.Size(0, 26);
            lyAccept.MinSize = new System.Drawing.Size(104, 26);
            lyAccept.Name = "lyAccept";
            lyAccept.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lyAccept.Size = new System.Drawing.Size(537, 26);
            lyAccept.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lyAccept.TextSize = new System.Drawing.Size(0, 0);
            lyAccept.TextVisible = false;
            // 
            // lyScope
            // 
            lyScope.Control = Panel1;
            lyScope.Location = new System.Drawing.Point(0, 516);
            lyScope.MaxSize = new System.Drawing.Size(0, 26);
            lyScope.MinSize = new System.Drawing.Size(104, 24);
            lyScope.Name = "lyScope";
            lyScope.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lyScope.Size = new System.Drawing.Size(537, 26);
            lyScope.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lyScope.TextSize = new System.Drawing.Size(0, 0);
            lyScope.TextVisible = false;
            lyScope.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LayoutControlItem3
            // 
            LayoutControlItem3.Control = Panel4;
            LayoutControlItem3.Location = new System.Drawing.Point(537, 0);
            LayoutControlItem3.Name = "LayoutControlItem3";
            LayoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            LayoutControlItem3.Size = new System.Drawing.Size(391, 537);
            LayoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem3.TextVisible = false;
            // 
            // miniToolStrip
            // 
            miniToolStrip.AutoSize = false;
            miniToolStrip.CanOverflow = false;
            miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            miniToolStrip.Location = new System.Drawing.Point(1, 529);
            miniToolStrip.Name = "miniToolStrip";
            miniToolStrip.Size = new System.Drawing.Size(350, 29);
            miniToolStrip.TabIndex = 0;
            // 
            // CmbTitleInsert
            // 
            CmbTitleInsert.Name = "CmbTitleInsert";
            CmbTitleInsert.Size = new System.Drawing.Size(100, 23);
            // 
            // BtnHighlightColor
            // 
            BtnHighlightColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnHighlightColor.Image = (System.Drawing.Image)resources.GetObject("BtnHighlightColor.Image");
            BtnHighlightColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            BtnHighlightColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnHighlightColor.Name = "BtnHighlightColor";
            BtnHighlightColor.Size = new System.Drawing.Size(27, 26);
            BtnHighlightColor.Text = "Apply Highlight Color";
            // 
            // BtnFontColor
            // 
            BtnFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnFontColor.Image = (System.Drawing.Image)resources.GetObject("BtnFontColor.Image");
            BtnFontColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            BtnFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnFontColor.Name = "BtnFontColor";
            BtnFontColor.Size = new System.Drawing.Size(23, 26);
            BtnFontColor.Text = "Apply Font Color";
            // 
            // TlstrpSeparator5
            // 
            TlstrpSeparator5.Name = "TlstrpSeparator5";
            TlstrpSeparator5.Size = new System.Drawing.Size(6, 29);
            // 
            // BtnHyperlink
            // 
            BtnHyperlink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnHyperlink.Image = (System.Drawing.Image)resources.GetObject("BtnHyperlink.Image");
            BtnHyperlink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            BtnHyperlink.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnHyperlink.Name = "BtnHyperlink";
            BtnHyperlink.Size = new System.Drawing.Size(23, 26);
            BtnHyperlink.Text = "Hyperlink";
            // 
            // BtnImage
            // 
            BtnImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnImage.Image = (System.Drawing.Image)resources.GetObject("BtnImage.Image");
            BtnImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            BtnImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnImage.Name = "BtnImage";
            BtnImage.Size = new System.Drawing.Size(23, 26);
            BtnImage.Text = "Image";
            // 
            // BtnInsertYouTubeVideo
            // 
            BtnInsertYouTubeVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnInsertYouTubeVideo.Image = (System.Drawing.Image)resources.GetObject("BtnInsertYouTubeVideo.Image");
            BtnInsertYouTubeVideo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            BtnInsertYouTubeVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnInsertYouTubeVideo.Name = "BtnInsertYouTubeVideo";
            BtnInsertYouTubeVideo.Size = new System.Drawing.Size(23, 26);
            BtnInsertYouTubeVideo.Text = "Insert YouTube Video";
            // 
            // BtnTable
            // 
            BtnTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnTable.Image = (System.Drawing.Image)resources.GetObject("BtnTable.Image");
            BtnTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            BtnTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnTable.Name = "BtnTable";
            BtnTable.Size = new System.Drawing.Size(24, 26);
            BtnTable.Text = "Table";
            // 
            // BtnSymbol
            // 
            BtnSymbol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnSymbol.Image = (System.Drawing.Image)resources.GetObject("BtnSymbol.Image");
            BtnSymbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            BtnSymbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnSymbol.Name = "BtnSymbol";
            BtnSymbol.Size = new System.Drawing.Size(23, 26);
            BtnSymbol.Text = "Insert Symbols";
            // 
            // BtnHorizontalRule
            // 
            BtnHorizontalRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnHorizontalRule.Image = (System.Drawing.Image)resources.GetObject("BtnHorizontalRule.Image");
            BtnHorizontalRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            BtnHorizontalRule.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnHorizontalRule.Name = "BtnHorizontalRule";
            BtnHorizontalRule.Size = new System.Drawing.Size(24, 26);
            BtnHorizontalRule.Text = "Insert Horizontal Rule";
            // 
            // TlstrpSeparator6
            // 
            TlstrpSeparator6.Name = "TlstrpSeparator6";
            TlstrpSeparator6.Size = new System.Drawing.Size(6, 29);
            // 
            // BtnOrderedList
            // 
            BtnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnOrderedList.Image = (System.Drawing.Image)resources.GetObject("BtnOrderedList.Image");
            BtnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            BtnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnOrderedList.Name = "BtnOrderedList";
            BtnOrderedList.Size = new System.Drawing.Size(24, 26);
            BtnOrderedList.Text = "Numbered List";
            // 
            // BtnUnOrderedList
            // 
            BtnUnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnUnOrderedList.Image = (System.Drawing.Image)resources.GetObject("BtnUnOrderedList.Image");
            BtnUnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            BtnUnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnUnOrderedList.Name = "BtnUnOrderedList";
            BtnUnOrderedList.Size = new System.Drawing.Size(24, 26);
            BtnUnOrderedList.Text = "Bullet List";
            // 
            // TlstrpSeparator7
            // 
            TlstrpSeparator7.Name = "TlstrpSeparator7";
            TlstrpSeparator7.Size = new System.Drawing.Size(6, 29);
            // 
            // BtnAlignLeft
            // 
            BtnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnAlignLeft.Image = (System.Drawing.Image)resources.GetObject("BtnAlignLeft.Image");
            BtnAlignLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            BtnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnAlignLeft.Name = "BtnAlignLeft";
            BtnAlignLeft.Size = new System.Drawing.Size(26, 26);
            BtnAlignLeft.Text = "Align Left";
            // 
            // BtnAlignCenter
            // 
            BtnAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnAlignCenter.Image = (System.Drawing.Image)resources.GetObject("BtnAlignCenter.Image");
            BtnAlignCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            BtnAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnAlignCenter.Name = "BtnAlignCenter";
            BtnAlignCenter.Size = new System.Drawing.Size(26, 26);
            BtnAlignCenter.Text = "Align Centre";
            // 
            // BtnAlignRight
            // 
            BtnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnAlignRight.Image = (System.Drawing.Image)resources.GetObject("BtnAlignRight.Image");
            BtnAlignRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            BtnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnAlignRight.Name = "BtnAlignRight";
            BtnAlignRight.Size = new System.Drawing.Size(26, 26);
            BtnAlignRight.Text = "Align Right";
            // 
            // TlstrpSeparator8
            // 
            TlstrpSeparator8.Name = "TlstrpSeparator8";
            TlstrpSeparator8.Size = new System.Drawing.Size(6, 29);
            // 
            // BtnOutdent
            // 
            BtnOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnOutdent.Image = (System.Drawing.Image)resources.GetObject("BtnOutdent.Image");
            BtnOutdent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            BtnOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnOutdent.Name = "BtnOutdent";
            BtnOutdent.Size = new System.Drawing.Size(27, 26);
            BtnOutdent.Text = "Outdent";
            // 
            // BtnIndent
            // 
            BtnIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnIndent.Image = (System.Drawing.Image)resources.GetObject("BtnIndent.Image");
            BtnIndent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            BtnIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnIndent.Name = "BtnIndent";
            BtnIndent.Size = new System.Drawing.Size(27, 26);
            BtnIndent.Text = "Indent";
            // 
            // TlstrpSeparator9
            // 
            TlstrpSeparator9.Name = "TlstrpSeparator9";
            TlstrpSeparator9.Size = new System.Drawing.Size(6, 29);
            // 
            // BtnStrikeThrough
            // 
            BtnStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnStrikeThrough.Image = (System.Drawing.Image)resources.GetObject("BtnStrikeThrough.Image");
            BtnStrikeThrough.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            BtnStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnStrikeThrough.Name = "BtnStrikeThrough";
            BtnStrikeThrough.Size = new System.Drawing.Size(24, 26);
            BtnStrikeThrough.Text = "Strike Thru";
            // 
            // BtnSuperScript
            // 
            BtnSuperScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnSuperScript.Image = (System.Drawing.Image)resources.GetObject("BtnSuperScript.Image");
            BtnSuperScript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            BtnSuperScript.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnSuperScript.Name = "BtnSuperScript";
            BtnSuperScript.Size = new System.Drawing.Size(27, 26);
            BtnSuperScript.Text = "Superscript";
            // 
            // BtnSubscript
            // 
            BtnSubscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnSubscript.Image = (System.Drawing.Image)resources.GetObject("BtnSubscript.Image");
            BtnSubscript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            BtnSubscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnSubscript.Name = "BtnSubscript";
            BtnSubscript.Size = new System.Drawing.Size(27, 26);
            BtnSubscript.Text = "Subscript";
            // 
            // BtnBodyStyle
            // 
            BtnBodyStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            BtnBodyStyle.Image = (System.Drawing.Image)resources.GetObject("BtnBodyStyle.Image");
            BtnBodyStyle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            BtnBodyStyle.ImageTransparentColor = System.Drawing.Color.Magenta;
            BtnBodyStyle.Name = "BtnBodyStyle";
            BtnBodyStyle.Size = new System.Drawing.Size(27, 15);
            BtnBodyStyle.Text = "Document Style ";
            // 
            // WinFormHtmlEditor_ToolbarFooter
            // 
            WinFormHtmlEditor_ToolbarFooter.AutoSize = false;
            WinFormHtmlEditor_ToolbarFooter.CanOverflow = false;
            WinFormHtmlEditor_ToolbarFooter.Dock = System.Windows.Forms.DockStyle.None;
            WinFormHtmlEditor_ToolbarFooter.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            WinFormHtmlEditor_ToolbarFooter.Location = new System.Drawing.Point(84, 3);
            WinFormHtmlEditor_ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
            WinFormHtmlEditor_ToolbarFooter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            WinFormHtmlEditor_ToolbarFooter.Size = new System.Drawing.Size(31, 19);
            WinFormHtmlEditor_ToolbarFooter.TabIndex = 0;
            WinFormHtmlEditor_ToolbarFooter.TabStop = true;
            WinFormHtmlEditor_ToolbarFooter.Visible = false;
            // 
            // LoadPic
            // 
            LoadPic.Filter = "JPEG Files|*.jpg|PNG Files|*.png";
            // 
            // PhasePictureandDescription
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(928, 568);
            Controls.Add(LayoutControl1);
            FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            Name = "PhasePictureandDescription";
            Text = "Define / Edit Phase Description and Picture";
            ((System.ComponentModel.ISupportInitialize)LayoutControl1).EndInit();
            LayoutControl1.ResumeLayout(false);
            Panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PictureEdit1.Properties).EndInit();
            Panel1.ResumeLayout(false);
            Panel2.ResumeLayout(false);
            Panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtSavePic.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl2.Panel1).EndInit();
            SplitContainerControl2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl2.Panel2).EndInit();
            ((System.ComponentModel.ISupportInitialize)SplitContainerControl2).EndInit();
            SplitContainerControl2.ResumeLayout(false);
            htmlEditor1.Toolbar1.ResumeLayout(false);
            htmlEditor1.Toolbar1.PerformLayout();
            htmlEditor1.Toolbar2.ResumeLayout(false);
            htmlEditor1.Toolbar2.PerformLayout();
            htmlEditor1.ResumeLayout(false);
            htmlEditor1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)LayoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyPicApply).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyAccept).EndInit();
            ((System.ComponentModel.ISupportInitialize)lyScope).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem3).EndInit();
            ResumeLayout(false);
        }

        internal DevExpress.XtraLayout.LayoutControl LayoutControl1;
        internal DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1;
        internal System.Windows.Forms.Panel Panel1;
        internal DevExpress.XtraEditors.SimpleButton btnAddOne;
        internal DevExpress.XtraEditors.SplitContainerControl SplitContainerControl2;
        internal SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor htmlEditor1;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem2;
        internal System.Windows.Forms.ToolStrip miniToolStrip;
        internal System.Windows.Forms.ToolStripComboBox CmbTitleInsert;
        internal System.Windows.Forms.ToolStripButton BtnHighlightColor;
        internal System.Windows.Forms.ToolStripButton BtnFontColor;
        internal System.Windows.Forms.ToolStripSeparator TlstrpSeparator5;
        internal System.Windows.Forms.ToolStripButton BtnHyperlink;
        internal System.Windows.Forms.ToolStripButton BtnImage;
        internal System.Windows.Forms.ToolStripButton BtnInsertYouTubeVideo;
        internal System.Windows.Forms.ToolStripButton BtnTable;
        internal System.Windows.Forms.ToolStripButton BtnSymbol;
        internal System.Windows.Forms.ToolStripButton BtnHorizontalRule;
        internal System.Windows.Forms.ToolStripSeparator TlstrpSeparator6;
        internal System.Windows.Forms.ToolStripButton BtnOrderedList;
        internal System.Windows.Forms.ToolStripButton BtnUnOrderedList;
        internal System.Windows.Forms.ToolStripSeparator TlstrpSeparator7;
        internal System.Windows.Forms.ToolStripButton BtnAlignLeft;
        internal System.Windows.Forms.ToolStripButton BtnAlignCenter;
        internal System.Windows.Forms.ToolStripButton BtnAlignRight;
        internal System.Windows.Forms.ToolStripSeparator TlstrpSeparator8;
        internal System.Windows.Forms.ToolStripButton BtnOutdent;
        internal System.Windows.Forms.ToolStripButton BtnIndent;
        internal System.Windows.Forms.ToolStripSeparator TlstrpSeparator9;
        internal System.Windows.Forms.ToolStripButton BtnStrikeThrough;
        internal System.Windows.Forms.ToolStripButton BtnSuperScript;
        internal System.Windows.Forms.ToolStripButton BtnSubscript;
        internal System.Windows.Forms.ToolStripButton BtnBodyStyle;
        internal System.Windows.Forms.ToolStrip WinFormHtmlEditor_ToolbarFooter;
        internal System.Windows.Forms.Panel Panel2;
        internal DevExpress.XtraEditors.SimpleButton btnSaveForLater;
        internal DevExpress.XtraEditors.SimpleButton btnAccept;
        internal DevExpress.XtraEditors.SimpleButton btnAdd;
        internal DevExpress.XtraEditors.SimpleButton btnEdit;
        internal DevExpress.XtraEditors.SimpleButton btnDelete;
        internal System.Windows.Forms.Panel Panel3;
        internal System.Windows.Forms.ToolStripButton NewToolStripButton;
        internal System.Windows.Forms.ToolStripButton OpenToolStripButton;
        internal System.Windows.Forms.ToolStripButton SaveToolStripButton;
        internal System.Windows.Forms.ToolStripButton PrintToolStripButton;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        internal System.Windows.Forms.ToolStripButton CutToolStripButton;
        internal System.Windows.Forms.ToolStripButton CopyToolStripButton;
        internal System.Windows.Forms.ToolStripButton PasteToolStripButton;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        internal System.Windows.Forms.ToolStripButton HelpToolStripButton;
        internal DevExpress.XtraLayout.LayoutControlItem lyPicApply;
        internal System.Windows.Forms.OpenFileDialog LoadPic;
        internal DevExpress.XtraEditors.SimpleButton btnCancelEdit;
        internal DevExpress.XtraEditors.ButtonEdit txtSavePic;
        internal DevExpress.XtraLayout.LayoutControlItem lyAccept;
        internal DevExpress.XtraLayout.LayoutControlItem lyScope;
        internal System.Windows.Forms.Panel Panel4;
        internal DevExpress.XtraEditors.SimpleButton btnPasteClipboardImage;
        internal DevExpress.XtraEditors.PictureEdit PictureEdit1;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem3;
        private GridTemplate BuilderCTL;

        private Infragistics.Win.UltraWinGrid.UltraGrid _BuilderGrid;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid BuilderGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _BuilderGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _BuilderGrid = value;
            }
        }
    }
}
