namespace evneNix
{
    partial class frmConnectionChange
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
            this.layoutControlConnectionChange = new DevExpress.XtraLayout.LayoutControl();
            this.btnSaveandClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.txtKey = new DevExpress.XtraEditors.MemoEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.cboConnections = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemProfile = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSaveandNew = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSaveandClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNew = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDelete = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlConnectionChange)).BeginInit();
            this.layoutControlConnectionChange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboConnections.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveandNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveandClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlConnectionChange
            // 
            this.layoutControlConnectionChange.Controls.Add(this.btnSaveandClose);
            this.layoutControlConnectionChange.Controls.Add(this.btnDelete);
            this.layoutControlConnectionChange.Controls.Add(this.btnSaveAndNew);
            this.layoutControlConnectionChange.Controls.Add(this.btnNew);
            this.layoutControlConnectionChange.Controls.Add(this.txtKey);
            this.layoutControlConnectionChange.Controls.Add(this.txtName);
            this.layoutControlConnectionChange.Controls.Add(this.cboConnections);
            this.layoutControlConnectionChange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlConnectionChange.Location = new System.Drawing.Point(0, 0);
            this.layoutControlConnectionChange.Name = "layoutControlConnectionChange";
            this.layoutControlConnectionChange.Root = this.Root;
            this.layoutControlConnectionChange.Size = new System.Drawing.Size(572, 320);
            this.layoutControlConnectionChange.TabIndex = 380;
            this.layoutControlConnectionChange.Text = "layoutControl1";
            // 
            // btnSaveandClose
            // 
            this.btnSaveandClose.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.btnSaveandClose.Appearance.Options.UseForeColor = true;
            this.btnSaveandClose.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSaveandClose.Location = new System.Drawing.Point(296, 263);
            this.btnSaveandClose.Name = "btnSaveandClose";
            this.btnSaveandClose.Size = new System.Drawing.Size(260, 41);
            this.btnSaveandClose.StyleController = this.layoutControlConnectionChange;
            this.btnSaveandClose.TabIndex = 10;
            this.btnSaveandClose.Text = "Save && Close";
            this.btnSaveandClose.Click += new System.EventHandler(this.btnSaveandClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnDelete.Location = new System.Drawing.Point(477, 16);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(79, 41);
            this.btnDelete.StyleController = this.layoutControlConnectionChange;
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSaveAndNew
            // 
            this.btnSaveAndNew.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.btnSaveAndNew.Appearance.Options.UseForeColor = true;
            this.btnSaveAndNew.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSaveAndNew.Location = new System.Drawing.Point(16, 263);
            this.btnSaveAndNew.Name = "btnSaveAndNew";
            this.btnSaveAndNew.Size = new System.Drawing.Size(274, 41);
            this.btnSaveAndNew.StyleController = this.layoutControlConnectionChange;
            this.btnSaveAndNew.TabIndex = 8;
            this.btnSaveAndNew.Text = "Save && New";
            this.btnSaveAndNew.Click += new System.EventHandler(this.btnSaveAndNew_Click);
            // 
            // btnNew
            // 
            this.btnNew.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.btnNew.Appearance.Options.UseForeColor = true;
            this.btnNew.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnNew.Location = new System.Drawing.Point(405, 16);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(66, 41);
            this.btnNew.StyleController = this.layoutControlConnectionChange;
            this.btnNew.TabIndex = 7;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(84, 109);
            this.txtKey.Name = "txtKey";
            this.txtKey.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtKey.Size = new System.Drawing.Size(472, 138);
            this.txtKey.StyleController = this.layoutControlConnectionChange;
            this.txtKey.TabIndex = 6;
            this.txtKey.Paint += new System.Windows.Forms.PaintEventHandler(this.txtKey_Paint);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(84, 63);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(472, 40);
            this.txtName.StyleController = this.layoutControlConnectionChange;
            this.txtName.TabIndex = 5;
            this.txtName.Paint += new System.Windows.Forms.PaintEventHandler(this.txtName_Paint);
            // 
            // cboConnections
            // 
            this.cboConnections.Location = new System.Drawing.Point(84, 16);
            this.cboConnections.Name = "cboConnections";
            this.cboConnections.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboConnections.Properties.NullText = "";
            this.cboConnections.Properties.PopupSizeable = false;
            this.cboConnections.Size = new System.Drawing.Size(315, 40);
            this.cboConnections.StyleController = this.layoutControlConnectionChange;
            this.cboConnections.TabIndex = 4;
            this.cboConnections.EditValueChanged += new System.EventHandler(this.cboConnections_EditValueChanged);
            this.cboConnections.Paint += new System.Windows.Forms.PaintEventHandler(this.cboConnections_Paint);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemProfile,
            this.emptySpaceItem1,
            this.layoutItemName,
            this.layoutItemKey,
            this.layoutItemSaveandNew,
            this.layoutItemSaveandClose,
            this.layoutItemNew,
            this.layoutItemDelete});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(572, 320);
            this.Root.TextVisible = false;
            // 
            // layoutItemProfile
            // 
            this.layoutItemProfile.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.layoutItemProfile.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutItemProfile.Control = this.cboConnections;
            this.layoutItemProfile.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProfile.Name = "layoutItemProfile";
            this.layoutItemProfile.Size = new System.Drawing.Size(389, 47);
            this.layoutItemProfile.Text = "Profiles";
            this.layoutItemProfile.TextSize = new System.Drawing.Size(52, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 237);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(546, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemName
            // 
            this.layoutItemName.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.layoutItemName.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutItemName.Control = this.txtName;
            this.layoutItemName.Location = new System.Drawing.Point(0, 47);
            this.layoutItemName.Name = "layoutItemName";
            this.layoutItemName.Size = new System.Drawing.Size(546, 46);
            this.layoutItemName.Text = "Name";
            this.layoutItemName.TextSize = new System.Drawing.Size(52, 19);
            // 
            // layoutItemKey
            // 
            this.layoutItemKey.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.layoutItemKey.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutItemKey.Control = this.txtKey;
            this.layoutItemKey.Location = new System.Drawing.Point(0, 93);
            this.layoutItemKey.Name = "layoutItemKey";
            this.layoutItemKey.Size = new System.Drawing.Size(546, 144);
            this.layoutItemKey.Text = "Key";
            this.layoutItemKey.TextSize = new System.Drawing.Size(52, 19);
            // 
            // layoutItemSaveandNew
            // 
            this.layoutItemSaveandNew.Control = this.btnSaveAndNew;
            this.layoutItemSaveandNew.Location = new System.Drawing.Point(0, 247);
            this.layoutItemSaveandNew.Name = "layoutItemSaveandNew";
            this.layoutItemSaveandNew.Size = new System.Drawing.Size(280, 47);
            this.layoutItemSaveandNew.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemSaveandNew.TextVisible = false;
            // 
            // layoutItemSaveandClose
            // 
            this.layoutItemSaveandClose.Control = this.btnSaveandClose;
            this.layoutItemSaveandClose.Location = new System.Drawing.Point(280, 247);
            this.layoutItemSaveandClose.Name = "layoutItemSaveandClose";
            this.layoutItemSaveandClose.Size = new System.Drawing.Size(266, 47);
            this.layoutItemSaveandClose.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemSaveandClose.TextVisible = false;
            // 
            // layoutItemNew
            // 
            this.layoutItemNew.Control = this.btnNew;
            this.layoutItemNew.Location = new System.Drawing.Point(389, 0);
            this.layoutItemNew.Name = "layoutItemNew";
            this.layoutItemNew.Size = new System.Drawing.Size(72, 47);
            this.layoutItemNew.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemNew.TextVisible = false;
            // 
            // layoutItemDelete
            // 
            this.layoutItemDelete.Control = this.btnDelete;
            this.layoutItemDelete.Location = new System.Drawing.Point(461, 0);
            this.layoutItemDelete.Name = "layoutItemDelete";
            this.layoutItemDelete.Size = new System.Drawing.Size(85, 47);
            this.layoutItemDelete.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemDelete.TextVisible = false;
            // 
            // frmConnectionChange
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControlConnectionChange);
            this.Name = "frmConnectionChange";
            this.Size = new System.Drawing.Size(572, 320);
            this.Load += new System.EventHandler(this.frmConnectionChange_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlConnectionChange)).EndInit();
            this.layoutControlConnectionChange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboConnections.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveandNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveandClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDelete)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlConnectionChange;
        private DevExpress.XtraEditors.MemoEdit txtKey;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProfile;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemKey;
        internal DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndNew;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveandNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDelete;
        private DevExpress.XtraEditors.SimpleButton btnSaveandClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveandClose;
        internal DevExpress.XtraEditors.LookUpEdit cboConnections;
    }
}
