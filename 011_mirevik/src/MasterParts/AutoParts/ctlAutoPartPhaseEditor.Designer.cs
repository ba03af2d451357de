namespace mirevik.MasterParts.AutoParts
{
    partial class ctlAutoPartPhaseEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControlPhase = new DevExpress.XtraLayout.LayoutControl();
            this.txtPhaseName = new DevExpress.XtraEditors.TextEdit();
            this.standaloneBarDockControlFormat = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManagerPhase = new DevExpress.XtraBars.BarManager(this.components);
            this.barFormat = new DevExpress.XtraBars.Bar();
            this.toggleFontBoldItem1 = new DevExpress.XtraRichEdit.UI.ToggleFontBoldItem();
            this.toggleFontItalicItem1 = new DevExpress.XtraRichEdit.UI.ToggleFontItalicItem();
            this.toggleFontUnderlineItem1 = new DevExpress.XtraRichEdit.UI.ToggleFontUnderlineItem();
            this.changeFontColorItem1 = new DevExpress.XtraRichEdit.UI.ChangeFontColorItem();
            this.toggleBulletedListItem1 = new DevExpress.XtraRichEdit.UI.ToggleBulletedListItem();
            this.toggleNumberingListItem1 = new DevExpress.XtraRichEdit.UI.ToggleNumberingListItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.txtPhaseDescription = new DevExpress.XtraRichEdit.RichEditControl();
            this.txtPhaseQty = new DevExpress.XtraEditors.SpinEdit();
            this.cboPhaseUOM = new DevExpress.XtraEditors.ComboBoxEdit();
            this.picPhasePicture = new DevExpress.XtraEditors.PictureEdit();
            this.btnSavePhase = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeletePhase = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelPhase = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPhaseName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFormatBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhaseDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhaseQty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhaseUOM = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhasePicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemSavePhase = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDeletePhase = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancelPhase = new DevExpress.XtraLayout.LayoutControlItem();
            this.richEditBarControllerPhase = new DevExpress.XtraRichEdit.UI.RichEditBarController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPhase)).BeginInit();
            this.layoutControlPhase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhaseQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPhaseUOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhasePicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhaseName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFormatBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhaseDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhaseQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhaseUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhasePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSavePhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeletePhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancelPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richEditBarControllerPhase)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlPhase
            // 
            this.layoutControlPhase.Controls.Add(this.txtPhaseName);
            this.layoutControlPhase.Controls.Add(this.standaloneBarDockControlFormat);
            this.layoutControlPhase.Controls.Add(this.txtPhaseDescription);
            this.layoutControlPhase.Controls.Add(this.txtPhaseQty);
            this.layoutControlPhase.Controls.Add(this.cboPhaseUOM);
            this.layoutControlPhase.Controls.Add(this.picPhasePicture);
            this.layoutControlPhase.Controls.Add(this.btnSavePhase);
            this.layoutControlPhase.Controls.Add(this.btnDeletePhase);
            this.layoutControlPhase.Controls.Add(this.btnCancelPhase);
            this.layoutControlPhase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlPhase.Location = new System.Drawing.Point(0, 0);
            this.layoutControlPhase.Name = "layoutControlPhase";
            this.layoutControlPhase.Root = this.Root;
            this.layoutControlPhase.Size = new System.Drawing.Size(900, 560);
            this.layoutControlPhase.TabIndex = 0;
            this.layoutControlPhase.Text = "layoutControl1";
            // 
            // txtPhaseName
            // 
            this.txtPhaseName.Location = new System.Drawing.Point(112, 10);
            this.txtPhaseName.MenuManager = this.barManagerPhase;
            this.txtPhaseName.Name = "txtPhaseName";
            this.txtPhaseName.Properties.MaxLength = 125;
            this.txtPhaseName.Size = new System.Drawing.Size(778, 32);
            this.txtPhaseName.StyleController = this.layoutControlPhase;
            this.txtPhaseName.TabIndex = 4;
            // 
            // standaloneBarDockControlFormat
            // 
            this.standaloneBarDockControlFormat.CausesValidation = false;
            this.standaloneBarDockControlFormat.Location = new System.Drawing.Point(10, 48);
            this.standaloneBarDockControlFormat.Manager = this.barManagerPhase;
            this.standaloneBarDockControlFormat.Name = "standaloneBarDockControlFormat";
            this.standaloneBarDockControlFormat.Size = new System.Drawing.Size(594, 30);
            this.standaloneBarDockControlFormat.Text = "standaloneBarDockControl1";
            // 
            // barManagerPhase
            // 
            this.barManagerPhase.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barFormat});
            this.barManagerPhase.DockControls.Add(this.barDockControlTop);
            this.barManagerPhase.DockControls.Add(this.barDockControlBottom);
            this.barManagerPhase.DockControls.Add(this.barDockControlLeft);
            this.barManagerPhase.DockControls.Add(this.barDockControlRight);
            this.barManagerPhase.DockControls.Add(this.standaloneBarDockControlFormat);
            this.barManagerPhase.Form = this;
            this.barManagerPhase.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.toggleFontBoldItem1,
            this.toggleFontItalicItem1,
            this.toggleFontUnderlineItem1,
            this.changeFontColorItem1,
            this.toggleBulletedListItem1,
            this.toggleNumberingListItem1});
            this.barManagerPhase.MaxItemId = 6;
            // 
            // barFormat
            // 
            this.barFormat.BarName = "Format";
            this.barFormat.DockCol = 0;
            this.barFormat.DockRow = 0;
            this.barFormat.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.barFormat.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.toggleFontBoldItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.toggleFontItalicItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.toggleFontUnderlineItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.changeFontColorItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.toggleBulletedListItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.toggleNumberingListItem1)});
            this.barFormat.OptionsBar.AllowQuickCustomization = false;
            this.barFormat.OptionsBar.DrawDragBorder = false;
            this.barFormat.OptionsBar.UseWholeRow = true;
            this.barFormat.StandaloneBarDockControl = this.standaloneBarDockControlFormat;
            this.barFormat.Text = "Format";
            // 
            // toggleFontBoldItem1
            // 
            this.toggleFontBoldItem1.Id = 0;
            this.toggleFontBoldItem1.Name = "toggleFontBoldItem1";
            // 
            // toggleFontItalicItem1
            // 
            this.toggleFontItalicItem1.Id = 1;
            this.toggleFontItalicItem1.Name = "toggleFontItalicItem1";
            // 
            // toggleFontUnderlineItem1
            // 
            this.toggleFontUnderlineItem1.Id = 2;
            this.toggleFontUnderlineItem1.Name = "toggleFontUnderlineItem1";
            // 
            // changeFontColorItem1
            // 
            this.changeFontColorItem1.Id = 3;
            this.changeFontColorItem1.Name = "changeFontColorItem1";
            // 
            // toggleBulletedListItem1
            // 
            this.toggleBulletedListItem1.Id = 4;
            this.toggleBulletedListItem1.Name = "toggleBulletedListItem1";
            // 
            // toggleNumberingListItem1
            // 
            this.toggleNumberingListItem1.Id = 5;
            this.toggleNumberingListItem1.Name = "toggleNumberingListItem1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManagerPhase;
            this.barDockControlTop.Size = new System.Drawing.Size(900, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 560);
            this.barDockControlBottom.Manager = this.barManagerPhase;
            this.barDockControlBottom.Size = new System.Drawing.Size(900, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManagerPhase;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 560);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(900, 0);
            this.barDockControlRight.Manager = this.barManagerPhase;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 560);
            // 
            // txtPhaseDescription
            // 
            this.txtPhaseDescription.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.txtPhaseDescription.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.txtPhaseDescription.Location = new System.Drawing.Point(10, 84);
            this.txtPhaseDescription.MenuManager = this.barManagerPhase;
            this.txtPhaseDescription.Name = "txtPhaseDescription";
            this.txtPhaseDescription.Options.Behavior.PasteLineBreakSubstitution = DevExpress.XtraRichEdit.LineBreakSubstitute.Paragraph;
            this.txtPhaseDescription.Options.Behavior.UseThemeFonts = false;
            this.txtPhaseDescription.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.txtPhaseDescription.Options.Export.Html.CssPropertiesExportType = DevExpress.XtraRichEdit.Export.Html.CssPropertiesExportType.Inline;
            this.txtPhaseDescription.Options.Export.Html.ExportRootTag = DevExpress.XtraRichEdit.Export.Html.ExportRootTag.Body;
            this.txtPhaseDescription.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.txtPhaseDescription.Options.HorizontalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
            this.txtPhaseDescription.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.txtPhaseDescription.Size = new System.Drawing.Size(594, 390);
            this.txtPhaseDescription.TabIndex = 5;
            // 
            // txtPhaseQty
            // 
            this.txtPhaseQty.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPhaseQty.Location = new System.Drawing.Point(112, 480);
            this.txtPhaseQty.MenuManager = this.barManagerPhase;
            this.txtPhaseQty.Name = "txtPhaseQty";
            this.txtPhaseQty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPhaseQty.Properties.IsFloatValue = false;
            this.txtPhaseQty.Properties.MaskSettings.Set("mask", "N00");
            this.txtPhaseQty.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.txtPhaseQty.Size = new System.Drawing.Size(192, 32);
            this.txtPhaseQty.StyleController = this.layoutControlPhase;
            this.txtPhaseQty.TabIndex = 6;
            // 
            // cboPhaseUOM
            // 
            this.cboPhaseUOM.Location = new System.Drawing.Point(412, 480);
            this.cboPhaseUOM.MenuManager = this.barManagerPhase;
            this.cboPhaseUOM.Name = "cboPhaseUOM";
            this.cboPhaseUOM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPhaseUOM.Properties.MaxLength = 85;
            this.cboPhaseUOM.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboPhaseUOM.Size = new System.Drawing.Size(192, 32);
            this.cboPhaseUOM.StyleController = this.layoutControlPhase;
            this.cboPhaseUOM.TabIndex = 7;
            // 
            // picPhasePicture
            // 
            this.picPhasePicture.Location = new System.Drawing.Point(610, 48);
            this.picPhasePicture.MenuManager = this.barManagerPhase;
            this.picPhasePicture.Name = "picPhasePicture";
            this.picPhasePicture.Properties.NullText = "Right-click to load a picture";
            this.picPhasePicture.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.picPhasePicture.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picPhasePicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picPhasePicture.Size = new System.Drawing.Size(280, 464);
            this.picPhasePicture.StyleController = this.layoutControlPhase;
            this.picPhasePicture.TabIndex = 8;
            // 
            // btnSavePhase
            // 
            this.btnSavePhase.Location = new System.Drawing.Point(566, 518);
            this.btnSavePhase.Name = "btnSavePhase";
            this.btnSavePhase.Size = new System.Drawing.Size(104, 32);
            this.btnSavePhase.StyleController = this.layoutControlPhase;
            this.btnSavePhase.TabIndex = 9;
            this.btnSavePhase.Text = "Save";
            this.btnSavePhase.Click += new System.EventHandler(this.btnSavePhase_Click);
            // 
            // btnDeletePhase
            // 
            this.btnDeletePhase.Enabled = false;
            this.btnDeletePhase.Location = new System.Drawing.Point(676, 518);
            this.btnDeletePhase.Name = "btnDeletePhase";
            this.btnDeletePhase.Size = new System.Drawing.Size(104, 32);
            this.btnDeletePhase.StyleController = this.layoutControlPhase;
            this.btnDeletePhase.TabIndex = 10;
            this.btnDeletePhase.Text = "Delete";
            this.btnDeletePhase.Click += new System.EventHandler(this.btnDeletePhase_Click);
            // 
            // btnCancelPhase
            // 
            this.btnCancelPhase.Location = new System.Drawing.Point(786, 518);
            this.btnCancelPhase.Name = "btnCancelPhase";
            this.btnCancelPhase.Size = new System.Drawing.Size(104, 32);
            this.btnCancelPhase.StyleController = this.layoutControlPhase;
            this.btnCancelPhase.TabIndex = 11;
            this.btnCancelPhase.Text = "Cancel";
            this.btnCancelPhase.Click += new System.EventHandler(this.btnCancelPhase_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPhaseName,
            this.layoutItemFormatBar,
            this.layoutItemPhaseDescription,
            this.layoutItemPhaseQty,
            this.layoutItemPhaseUOM,
            this.layoutItemPhasePicture,
            this.emptySpaceButtons,
            this.layoutItemSavePhase,
            this.layoutItemDeletePhase,
            this.layoutItemCancelPhase});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(900, 560);
            this.Root.TextVisible = false;
            // 
            // layoutItemPhaseName
            // 
            this.layoutItemPhaseName.Control = this.txtPhaseName;
            this.layoutItemPhaseName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemPhaseName.Name = "layoutItemPhaseName";
            this.layoutItemPhaseName.Size = new System.Drawing.Size(886, 38);
            this.layoutItemPhaseName.Text = "Phase Name";
            this.layoutItemPhaseName.TextSize = new System.Drawing.Size(84, 19);
            // 
            // layoutItemFormatBar
            // 
            this.layoutItemFormatBar.Control = this.standaloneBarDockControlFormat;
            this.layoutItemFormatBar.Location = new System.Drawing.Point(0, 38);
            this.layoutItemFormatBar.Name = "layoutItemFormatBar";
            this.layoutItemFormatBar.Size = new System.Drawing.Size(600, 36);
            this.layoutItemFormatBar.TextVisible = false;
            // 
            // layoutItemPhaseDescription
            // 
            this.layoutItemPhaseDescription.Control = this.txtPhaseDescription;
            this.layoutItemPhaseDescription.Location = new System.Drawing.Point(0, 74);
            this.layoutItemPhaseDescription.Name = "layoutItemPhaseDescription";
            this.layoutItemPhaseDescription.Size = new System.Drawing.Size(600, 396);
            this.layoutItemPhaseDescription.TextVisible = false;
            // 
            // layoutItemPhaseQty
            // 
            this.layoutItemPhaseQty.Control = this.txtPhaseQty;
            this.layoutItemPhaseQty.Location = new System.Drawing.Point(0, 470);
            this.layoutItemPhaseQty.Name = "layoutItemPhaseQty";
            this.layoutItemPhaseQty.Size = new System.Drawing.Size(300, 38);
            this.layoutItemPhaseQty.Text = "Phase Qty";
            this.layoutItemPhaseQty.TextSize = new System.Drawing.Size(84, 19);
            // 
            // layoutItemPhaseUOM
            // 
            this.layoutItemPhaseUOM.Control = this.cboPhaseUOM;
            this.layoutItemPhaseUOM.Location = new System.Drawing.Point(300, 470);
            this.layoutItemPhaseUOM.Name = "layoutItemPhaseUOM";
            this.layoutItemPhaseUOM.Size = new System.Drawing.Size(300, 38);
            this.layoutItemPhaseUOM.Text = "Phase UOM";
            this.layoutItemPhaseUOM.TextSize = new System.Drawing.Size(84, 19);
            // 
            // layoutItemPhasePicture
            // 
            this.layoutItemPhasePicture.Control = this.picPhasePicture;
            this.layoutItemPhasePicture.Location = new System.Drawing.Point(600, 38);
            this.layoutItemPhasePicture.Name = "layoutItemPhasePicture";
            this.layoutItemPhasePicture.Size = new System.Drawing.Size(286, 470);
            this.layoutItemPhasePicture.TextVisible = false;
            // 
            // emptySpaceButtons
            // 
            this.emptySpaceButtons.Location = new System.Drawing.Point(0, 508);
            this.emptySpaceButtons.Name = "emptySpaceButtons";
            this.emptySpaceButtons.Size = new System.Drawing.Size(556, 38);
            // 
            // layoutItemSavePhase
            // 
            this.layoutItemSavePhase.Control = this.btnSavePhase;
            this.layoutItemSavePhase.Location = new System.Drawing.Point(556, 508);
            this.layoutItemSavePhase.Name = "layoutItemSavePhase";
            this.layoutItemSavePhase.Size = new System.Drawing.Size(110, 38);
            this.layoutItemSavePhase.TextVisible = false;
            // 
            // layoutItemDeletePhase
            // 
            this.layoutItemDeletePhase.Control = this.btnDeletePhase;
            this.layoutItemDeletePhase.Location = new System.Drawing.Point(666, 508);
            this.layoutItemDeletePhase.Name = "layoutItemDeletePhase";
            this.layoutItemDeletePhase.Size = new System.Drawing.Size(110, 38);
            this.layoutItemDeletePhase.TextVisible = false;
            // 
            // layoutItemCancelPhase
            // 
            this.layoutItemCancelPhase.Control = this.btnCancelPhase;
            this.layoutItemCancelPhase.Location = new System.Drawing.Point(776, 508);
            this.layoutItemCancelPhase.Name = "layoutItemCancelPhase";
            this.layoutItemCancelPhase.Size = new System.Drawing.Size(110, 38);
            this.layoutItemCancelPhase.TextVisible = false;
            // 
            // richEditBarControllerPhase
            // 
            this.richEditBarControllerPhase.BarItems.Add(this.toggleFontBoldItem1);
            this.richEditBarControllerPhase.BarItems.Add(this.toggleFontItalicItem1);
            this.richEditBarControllerPhase.BarItems.Add(this.toggleFontUnderlineItem1);
            this.richEditBarControllerPhase.BarItems.Add(this.changeFontColorItem1);
            this.richEditBarControllerPhase.BarItems.Add(this.toggleBulletedListItem1);
            this.richEditBarControllerPhase.BarItems.Add(this.toggleNumberingListItem1);
            this.richEditBarControllerPhase.Control = this.txtPhaseDescription;
            // 
            // ctlAutoPartPhaseEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlPhase);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ctlAutoPartPhaseEditor";
            this.Size = new System.Drawing.Size(900, 560);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPhase)).EndInit();
            this.layoutControlPhase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPhaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhaseQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPhaseUOM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhasePicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhaseName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFormatBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhaseDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhaseQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhaseUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhasePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSavePhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeletePhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancelPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richEditBarControllerPhase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl layoutControlPhase;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtPhaseName;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControlFormat;
        private DevExpress.XtraBars.BarManager barManagerPhase;
        private DevExpress.XtraBars.Bar barFormat;
        private DevExpress.XtraRichEdit.UI.ToggleFontBoldItem toggleFontBoldItem1;
        private DevExpress.XtraRichEdit.UI.ToggleFontItalicItem toggleFontItalicItem1;
        private DevExpress.XtraRichEdit.UI.ToggleFontUnderlineItem toggleFontUnderlineItem1;
        private DevExpress.XtraRichEdit.UI.ChangeFontColorItem changeFontColorItem1;
        private DevExpress.XtraRichEdit.UI.ToggleBulletedListItem toggleBulletedListItem1;
        private DevExpress.XtraRichEdit.UI.ToggleNumberingListItem toggleNumberingListItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraRichEdit.RichEditControl txtPhaseDescription;
        private DevExpress.XtraEditors.SpinEdit txtPhaseQty;
        private DevExpress.XtraEditors.ComboBoxEdit cboPhaseUOM;
        private DevExpress.XtraEditors.PictureEdit picPhasePicture;
        private DevExpress.XtraEditors.SimpleButton btnSavePhase;
        private DevExpress.XtraEditors.SimpleButton btnDeletePhase;
        private DevExpress.XtraEditors.SimpleButton btnCancelPhase;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhaseName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFormatBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhaseDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhaseQty;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhaseUOM;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhasePicture;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceButtons;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSavePhase;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDeletePhase;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancelPhase;
        private DevExpress.XtraRichEdit.UI.RichEditBarController richEditBarControllerPhase;
    }
}
