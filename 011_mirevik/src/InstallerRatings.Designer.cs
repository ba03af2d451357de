namespace mirevik
{
    partial class InstallerRatings
    {
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallerRatings));
            this.layoutControlInstallerRatings = new DevExpress.XtraLayout.LayoutControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtNote = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemRating = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.ratingRating = new DevExpress.XtraEditors.RatingControl();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            this.lblSave = new DevExpress.XtraEditors.LabelControl();
            this.layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSaveLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInstallerRatings)).BeginInit();
            this.layoutControlInstallerRatings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratingRating.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).BeginInit();
            this.saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).BeginInit();
            this.saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).BeginInit();
            this.layoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlInstallerRatings
            // 
            this.layoutControlInstallerRatings.Controls.Add(this.btnSave);
            this.layoutControlInstallerRatings.Controls.Add(this.txtNote);
            this.layoutControlInstallerRatings.Controls.Add(this.ratingRating);
            this.layoutControlInstallerRatings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlInstallerRatings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlInstallerRatings.Name = "layoutControlInstallerRatings";
            this.layoutControlInstallerRatings.Root = this.Root;
            this.layoutControlInstallerRatings.Size = new System.Drawing.Size(449, 322);
            this.layoutControlInstallerRatings.TabIndex = 621;
            this.layoutControlInstallerRatings.Text = "layoutControl1";
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSave.Location = new System.Drawing.Point(343, 286);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(102, 32);
            this.btnSave.StyleController = this.layoutControlInstallerRatings;
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(4, 124);
            this.txtNote.Name = "txtNote";
            this.txtNote.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNote.Size = new System.Drawing.Size(441, 158);
            this.txtNote.StyleController = this.layoutControlInstallerRatings;
            this.txtNote.TabIndex = 5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutItemRating,
            this.layoutItemNote,
            this.layoutItemSave,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(449, 322);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 282);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(339, 36);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemRating
            // 
            this.layoutItemRating.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutItemRating.Control = this.ratingRating;
            this.layoutItemRating.Location = new System.Drawing.Point(0, 0);
            this.layoutItemRating.MinSize = new System.Drawing.Size(376, 23);
            this.layoutItemRating.Name = "layoutItemRating";
            this.layoutItemRating.Size = new System.Drawing.Size(445, 84);
            this.layoutItemRating.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemRating.Text = "Rating*";
            this.layoutItemRating.TextSize = new System.Drawing.Size(54, 19);
            // 
            // layoutItemNote
            // 
            this.layoutItemNote.Control = this.txtNote;
            this.layoutItemNote.CustomizationFormText = "Note";
            this.layoutItemNote.Location = new System.Drawing.Point(0, 98);
            this.layoutItemNote.Name = "layoutItemNote";
            this.layoutItemNote.Size = new System.Drawing.Size(445, 184);
            this.layoutItemNote.Text = "Note";
            this.layoutItemNote.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemNote.TextSize = new System.Drawing.Size(54, 19);
            // 
            // layoutItemSave
            // 
            this.layoutItemSave.Control = this.btnSave;
            this.layoutItemSave.Location = new System.Drawing.Point(339, 282);
            this.layoutItemSave.Name = "layoutItemSave";
            this.layoutItemSave.Size = new System.Drawing.Size(106, 36);
            this.layoutItemSave.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemSave.TextVisible = false;
            // 
            // ratingRating
            // 
            this.ratingRating.Location = new System.Drawing.Point(70, 35);
            this.ratingRating.Margin = new System.Windows.Forms.Padding(4);
            this.ratingRating.Name = "ratingRating";
            this.ratingRating.Properties.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            this.ratingRating.Properties.FillPrecision = DevExpress.XtraEditors.RatingItemFillPrecision.Half;
            this.ratingRating.Properties.ItemIndent = 55;
            this.ratingRating.Properties.Padding = new System.Windows.Forms.Padding(15, 0, 15, 0);
            this.ratingRating.Properties.TextToRatingIndent = 5;
            this.ratingRating.Rating = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ratingRating.Size = new System.Drawing.Size(334, 16);
            this.ratingRating.StyleController = this.layoutControlInstallerRatings;
            this.ratingRating.TabIndex = 4;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 84);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(445, 14);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // saveFlyoutPanel
            // 
            this.saveFlyoutPanel.AnimationRate = 60;
            this.saveFlyoutPanel.Controls.Add(this.saveFlyoutPanelControl);
            this.saveFlyoutPanel.Location = new System.Drawing.Point(13, 264);
            this.saveFlyoutPanel.Margin = new System.Windows.Forms.Padding(4);
            this.saveFlyoutPanel.Name = "saveFlyoutPanel";
            this.saveFlyoutPanel.Options.CloseOnOuterClick = true;
            this.saveFlyoutPanel.OptionsButtonPanel.ButtonPanelHeight = 44;
            this.saveFlyoutPanel.OwnerControl = this;
            this.saveFlyoutPanel.Size = new System.Drawing.Size(369, 70);
            this.saveFlyoutPanel.TabIndex = 622;
            // 
            // saveFlyoutPanelControl
            // 
            this.saveFlyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            this.saveFlyoutPanelControl.Controls.Add(this.layoutControlSave);
            this.saveFlyoutPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveFlyoutPanelControl.FlyoutPanel = this.saveFlyoutPanel;
            this.saveFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            this.saveFlyoutPanelControl.Margin = new System.Windows.Forms.Padding(4);
            this.saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            this.saveFlyoutPanelControl.Size = new System.Drawing.Size(369, 70);
            this.saveFlyoutPanelControl.TabIndex = 0;
            // 
            // layoutControlSave
            // 
            this.layoutControlSave.Controls.Add(this.lblSave);
            this.layoutControlSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSave.Location = new System.Drawing.Point(2, 2);
            this.layoutControlSave.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlSave.Name = "layoutControlSave";
            this.layoutControlSave.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(695, 0, 650, 400);
            this.layoutControlSave.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControlSave.Root = this.layoutGroupSave;
            this.layoutControlSave.Size = new System.Drawing.Size(365, 66);
            this.layoutControlSave.TabIndex = 0;
            this.layoutControlSave.Text = "layoutControl2";
            // 
            // lblSave
            // 
            this.lblSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSave.Appearance.Options.UseFont = true;
            this.lblSave.Location = new System.Drawing.Point(156, 22);
            this.lblSave.Margin = new System.Windows.Forms.Padding(4);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(52, 21);
            this.lblSave.StyleController = this.layoutControlSave;
            this.lblSave.TabIndex = 4;
            this.lblSave.Text = "Saved";
            // 
            // layoutGroupSave
            // 
            this.layoutGroupSave.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupSave.GroupBordersVisible = false;
            this.layoutGroupSave.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSaveLabel});
            this.layoutGroupSave.Name = "layoutGroupSave";
            this.layoutGroupSave.Size = new System.Drawing.Size(365, 66);
            this.layoutGroupSave.TextVisible = false;
            // 
            // layoutItemSaveLabel
            // 
            this.layoutItemSaveLabel.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemSaveLabel.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutItemSaveLabel.Control = this.lblSave;
            this.layoutItemSaveLabel.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSaveLabel.Name = "layoutItemSaveLabel";
            this.layoutItemSaveLabel.Size = new System.Drawing.Size(345, 46);
            this.layoutItemSaveLabel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemSaveLabel.TextVisible = false;
            // 
            // saveTimer
            // 
            this.saveTimer.Interval = 2000;
            this.saveTimer.Tick += new System.EventHandler(this.saveTimer_Tick);
            // 
            // InstallerRatings
            // 
            this.Controls.Add(this.layoutControlInstallerRatings);
            this.Controls.Add(this.saveFlyoutPanel);
            this.Name = "InstallerRatings";
            this.Size = new System.Drawing.Size(449, 322);
            this.Load += new System.EventHandler(this.InstallerRatings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInstallerRatings)).EndInit();
            this.layoutControlInstallerRatings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratingRating.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).EndInit();
            this.saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).EndInit();
            this.saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).EndInit();
            this.layoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveLabel)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControlInstallerRatings;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.MemoEdit txtNote;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRating;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNote;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
        private DevExpress.XtraEditors.RatingControl ratingRating;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlSave;
        private DevExpress.XtraEditors.LabelControl lblSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveLabel;
        private System.Windows.Forms.Timer saveTimer;
    }
}
