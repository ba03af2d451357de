namespace evneNix
{
    partial class ReportThemeSettings
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutMain = new DevExpress.XtraLayout.LayoutControl();
            this.viewerPreview = new DevExpress.XtraPrinting.Preview.DocumentViewer();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnUseDefault = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.cboBodyFont = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboHeadingFont = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblContrast = new DevExpress.XtraEditors.LabelControl();
            this.colorAccent = new DevExpress.XtraEditors.ColorPickEdit();
            this.gridThemes = new DevExpress.XtraGrid.GridControl();
            this.viewThemes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.grpThemes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpEditor = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAccent = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemContrast = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemHeadingFont = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBodyFont = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemUseDefault = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemReset = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptyEditor = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemPreview = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMain)).BeginInit();
            this.layoutMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBodyFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboHeadingFont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorAccent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridThemes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewThemes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpThemes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHeadingFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBodyFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUseDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutMain
            // 
            this.layoutMain.Controls.Add(this.viewerPreview);
            this.layoutMain.Controls.Add(this.btnReset);
            this.layoutMain.Controls.Add(this.btnUseDefault);
            this.layoutMain.Controls.Add(this.btnSave);
            this.layoutMain.Controls.Add(this.cboBodyFont);
            this.layoutMain.Controls.Add(this.cboHeadingFont);
            this.layoutMain.Controls.Add(this.lblContrast);
            this.layoutMain.Controls.Add(this.colorAccent);
            this.layoutMain.Controls.Add(this.gridThemes);
            this.layoutMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutMain.Location = new System.Drawing.Point(0, 0);
            this.layoutMain.Name = "layoutMain";
            this.layoutMain.Root = this.layoutRoot;
            this.layoutMain.Size = new System.Drawing.Size(1200, 780);
            this.layoutMain.TabIndex = 0;
            // 
            // viewerPreview
            // 
            this.viewerPreview.IsMetric = false;
            this.viewerPreview.Location = new System.Drawing.Point(376, 12);
            this.viewerPreview.Name = "viewerPreview";
            this.viewerPreview.Size = new System.Drawing.Size(812, 756);
            this.viewerPreview.TabIndex = 8;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(24, 524);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(328, 22);
            this.btnReset.StyleController = this.layoutMain;
            this.btnReset.TabIndex = 7;
            this.btnReset.Text = "Reset to e-manage default";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnUseDefault
            // 
            this.btnUseDefault.Location = new System.Drawing.Point(24, 498);
            this.btnUseDefault.Name = "btnUseDefault";
            this.btnUseDefault.Size = new System.Drawing.Size(328, 22);
            this.btnUseDefault.StyleController = this.layoutMain;
            this.btnUseDefault.TabIndex = 6;
            this.btnUseDefault.Text = "Use company default";
            this.btnUseDefault.Click += new System.EventHandler(this.btnUseDefault_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(24, 472);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(328, 22);
            this.btnSave.StyleController = this.layoutMain;
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cboBodyFont
            // 
            this.cboBodyFont.Location = new System.Drawing.Point(110, 448);
            this.cboBodyFont.Name = "cboBodyFont";
            this.cboBodyFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBodyFont.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboBodyFont.Size = new System.Drawing.Size(242, 20);
            this.cboBodyFont.StyleController = this.layoutMain;
            this.cboBodyFont.TabIndex = 4;
            this.cboBodyFont.EditValueChanged += new System.EventHandler(this.editor_EditValueChanged);
            // 
            // cboHeadingFont
            // 
            this.cboHeadingFont.Location = new System.Drawing.Point(110, 424);
            this.cboHeadingFont.Name = "cboHeadingFont";
            this.cboHeadingFont.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboHeadingFont.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboHeadingFont.Size = new System.Drawing.Size(242, 20);
            this.cboHeadingFont.StyleController = this.layoutMain;
            this.cboHeadingFont.TabIndex = 3;
            this.cboHeadingFont.EditValueChanged += new System.EventHandler(this.editor_EditValueChanged);
            // 
            // lblContrast
            // 
            this.lblContrast.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.lblContrast.Appearance.Options.UseForeColor = true;
            this.lblContrast.Appearance.Options.UseTextOptions = true;
            this.lblContrast.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblContrast.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblContrast.Location = new System.Drawing.Point(24, 390);
            this.lblContrast.Name = "lblContrast";
            this.lblContrast.Size = new System.Drawing.Size(328, 26);
            this.lblContrast.StyleController = this.layoutMain;
            this.lblContrast.TabIndex = 2;
            this.lblContrast.Text = "White text on this colour is hard to read; consider a darker shade.";
            // 
            // colorAccent
            // 
            this.colorAccent.EditValue = System.Drawing.Color.Empty;
            this.colorAccent.Location = new System.Drawing.Point(110, 366);
            this.colorAccent.Name = "colorAccent";
            this.colorAccent.Properties.AutomaticColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(95)))), ((int)(((byte)(156)))));
            this.colorAccent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorAccent.Size = new System.Drawing.Size(242, 20);
            this.colorAccent.StyleController = this.layoutMain;
            this.colorAccent.TabIndex = 1;
            this.colorAccent.EditValueChanged += new System.EventHandler(this.editor_EditValueChanged);
            // 
            // gridThemes
            // 
            this.gridThemes.Location = new System.Drawing.Point(24, 45);
            this.gridThemes.MainView = this.viewThemes;
            this.gridThemes.Name = "gridThemes";
            this.gridThemes.Size = new System.Drawing.Size(328, 263);
            this.gridThemes.TabIndex = 0;
            this.gridThemes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewThemes});
            // 
            // viewThemes
            // 
            this.viewThemes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colStatus});
            this.viewThemes.GridControl = this.gridThemes;
            this.viewThemes.Name = "viewThemes";
            this.viewThemes.OptionsBehavior.Editable = false;
            this.viewThemes.OptionsCustomization.AllowGroup = false;
            this.viewThemes.OptionsView.ShowGroupPanel = false;
            this.viewThemes.OptionsView.ShowIndicator = false;
            this.viewThemes.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewThemes_FocusedRowChanged);
            // 
            // colName
            // 
            this.colName.Caption = "Division";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Theme";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 1;
            // 
            // layoutRoot
            // 
            this.layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRoot.GroupBordersVisible = false;
            this.layoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grpThemes,
            this.grpEditor,
            this.itemPreview});
            this.layoutRoot.Name = "layoutRoot";
            this.layoutRoot.Size = new System.Drawing.Size(1200, 780);
            this.layoutRoot.TextVisible = false;
            // 
            // grpThemes
            // 
            this.grpThemes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemGrid});
            this.grpThemes.Location = new System.Drawing.Point(0, 0);
            this.grpThemes.Name = "grpThemes";
            this.grpThemes.Size = new System.Drawing.Size(356, 312);
            this.grpThemes.Text = "Report Themes";
            // 
            // itemGrid
            // 
            this.itemGrid.Control = this.gridThemes;
            this.itemGrid.Location = new System.Drawing.Point(0, 0);
            this.itemGrid.Name = "itemGrid";
            this.itemGrid.Size = new System.Drawing.Size(332, 267);
            this.itemGrid.TextVisible = false;
            // 
            // grpEditor
            // 
            this.grpEditor.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAccent,
            this.itemContrast,
            this.itemHeadingFont,
            this.itemBodyFont,
            this.itemSave,
            this.itemUseDefault,
            this.itemReset,
            this.emptyEditor});
            this.grpEditor.Location = new System.Drawing.Point(0, 312);
            this.grpEditor.Name = "grpEditor";
            this.grpEditor.Size = new System.Drawing.Size(356, 448);
            this.grpEditor.Text = "Theme";
            // 
            // itemAccent
            // 
            this.itemAccent.Control = this.colorAccent;
            this.itemAccent.Location = new System.Drawing.Point(0, 0);
            this.itemAccent.Name = "itemAccent";
            this.itemAccent.Size = new System.Drawing.Size(332, 24);
            this.itemAccent.Text = "Accent colour";
            this.itemAccent.TextSize = new System.Drawing.Size(74, 13);
            // 
            // itemContrast
            // 
            this.itemContrast.Control = this.lblContrast;
            this.itemContrast.Location = new System.Drawing.Point(0, 24);
            this.itemContrast.Name = "itemContrast";
            this.itemContrast.Size = new System.Drawing.Size(332, 34);
            this.itemContrast.TextVisible = false;
            // 
            // itemHeadingFont
            // 
            this.itemHeadingFont.Control = this.cboHeadingFont;
            this.itemHeadingFont.Location = new System.Drawing.Point(0, 58);
            this.itemHeadingFont.Name = "itemHeadingFont";
            this.itemHeadingFont.Size = new System.Drawing.Size(332, 24);
            this.itemHeadingFont.Text = "Heading font";
            this.itemHeadingFont.TextSize = new System.Drawing.Size(74, 13);
            // 
            // itemBodyFont
            // 
            this.itemBodyFont.Control = this.cboBodyFont;
            this.itemBodyFont.Location = new System.Drawing.Point(0, 82);
            this.itemBodyFont.Name = "itemBodyFont";
            this.itemBodyFont.Size = new System.Drawing.Size(332, 24);
            this.itemBodyFont.Text = "Body font";
            this.itemBodyFont.TextSize = new System.Drawing.Size(74, 13);
            // 
            // itemSave
            // 
            this.itemSave.Control = this.btnSave;
            this.itemSave.Location = new System.Drawing.Point(0, 106);
            this.itemSave.Name = "itemSave";
            this.itemSave.Size = new System.Drawing.Size(332, 26);
            this.itemSave.TextVisible = false;
            // 
            // itemUseDefault
            // 
            this.itemUseDefault.Control = this.btnUseDefault;
            this.itemUseDefault.Location = new System.Drawing.Point(0, 132);
            this.itemUseDefault.Name = "itemUseDefault";
            this.itemUseDefault.Size = new System.Drawing.Size(332, 26);
            this.itemUseDefault.TextVisible = false;
            // 
            // itemReset
            // 
            this.itemReset.Control = this.btnReset;
            this.itemReset.Location = new System.Drawing.Point(0, 158);
            this.itemReset.Name = "itemReset";
            this.itemReset.Size = new System.Drawing.Size(332, 26);
            this.itemReset.TextVisible = false;
            // 
            // emptyEditor
            // 
            this.emptyEditor.AllowHotTrack = false;
            this.emptyEditor.Location = new System.Drawing.Point(0, 184);
            this.emptyEditor.Name = "emptyEditor";
            this.emptyEditor.Size = new System.Drawing.Size(332, 219);
            this.emptyEditor.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemPreview
            // 
            this.itemPreview.Control = this.viewerPreview;
            this.itemPreview.Location = new System.Drawing.Point(356, 0);
            this.itemPreview.Name = "itemPreview";
            this.itemPreview.Size = new System.Drawing.Size(824, 760);
            this.itemPreview.TextVisible = false;
            // 
            // ReportThemeSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutMain);
            this.Name = "ReportThemeSettings";
            this.Size = new System.Drawing.Size(1200, 780);
            this.Load += new System.EventHandler(this.ReportThemeSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutMain)).EndInit();
            this.layoutMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboBodyFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboHeadingFont.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorAccent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridThemes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewThemes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpThemes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHeadingFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBodyFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUseDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptyEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPreview)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutRoot;
        private DevExpress.XtraGrid.GridControl gridThemes;
        private DevExpress.XtraGrid.Views.Grid.GridView viewThemes;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraEditors.ColorPickEdit colorAccent;
        private DevExpress.XtraEditors.LabelControl lblContrast;
        private DevExpress.XtraEditors.ComboBoxEdit cboHeadingFont;
        private DevExpress.XtraEditors.ComboBoxEdit cboBodyFont;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnUseDefault;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraPrinting.Preview.DocumentViewer viewerPreview;
        private DevExpress.XtraLayout.LayoutControlGroup grpThemes;
        private DevExpress.XtraLayout.LayoutControlItem itemGrid;
        private DevExpress.XtraLayout.LayoutControlGroup grpEditor;
        private DevExpress.XtraLayout.LayoutControlItem itemAccent;
        private DevExpress.XtraLayout.LayoutControlItem itemContrast;
        private DevExpress.XtraLayout.LayoutControlItem itemHeadingFont;
        private DevExpress.XtraLayout.LayoutControlItem itemBodyFont;
        private DevExpress.XtraLayout.LayoutControlItem itemSave;
        private DevExpress.XtraLayout.LayoutControlItem itemUseDefault;
        private DevExpress.XtraLayout.LayoutControlItem itemReset;
        private DevExpress.XtraLayout.EmptySpaceItem emptyEditor;
        private DevExpress.XtraLayout.LayoutControlItem itemPreview;
    }
}
