namespace evneNix
{
    partial class frmDatabaseLogin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatabaseLogin));
            this.layoutControlAdminLogin = new DevExpress.XtraLayout.LayoutControl();
            this.lblCopyright = new DevExpress.XtraEditors.LabelControl();
            this.btnProfiles = new DevExpress.XtraEditors.SimpleButton();
            this.btnLogin = new DevExpress.XtraEditors.SimpleButton();
            this.cboProfiles = new DevExpress.XtraEditors.LookUpEdit();
            this.txtPassword = new DevExpress.XtraEditors.ButtonEdit();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemUsername = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProfiles = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLogin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProfileButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemCopyRight = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.picLogo = new DevExpress.XtraEditors.PictureEdit();
            this.layoutItemLogo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAdminLogin)).BeginInit();
            this.layoutControlAdminLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProfiles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfileButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCopyRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlAdminLogin
            // 
            this.layoutControlAdminLogin.Controls.Add(this.picLogo);
            this.layoutControlAdminLogin.Controls.Add(this.lblCopyright);
            this.layoutControlAdminLogin.Controls.Add(this.btnProfiles);
            this.layoutControlAdminLogin.Controls.Add(this.btnLogin);
            this.layoutControlAdminLogin.Controls.Add(this.cboProfiles);
            this.layoutControlAdminLogin.Controls.Add(this.txtPassword);
            this.layoutControlAdminLogin.Controls.Add(this.txtUserName);
            this.layoutControlAdminLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlAdminLogin.Location = new System.Drawing.Point(0, 0);
            this.layoutControlAdminLogin.Name = "layoutControlAdminLogin";
            this.layoutControlAdminLogin.Root = this.Root;
            this.layoutControlAdminLogin.Size = new System.Drawing.Size(552, 447);
            this.layoutControlAdminLogin.TabIndex = 345;
            this.layoutControlAdminLogin.Text = "layoutControl1";
            // 
            // lblCopyright
            // 
            this.lblCopyright.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.lblCopyright.Appearance.Options.UseForeColor = true;
            this.lblCopyright.Location = new System.Drawing.Point(175, 418);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(201, 19);
            this.lblCopyright.StyleController = this.layoutControlAdminLogin;
            this.lblCopyright.TabIndex = 1004;
            this.lblCopyright.Text = "© Contoso Ltd";
            // 
            // btnProfiles
            // 
            this.btnProfiles.Appearance.BackColor = System.Drawing.Color.White;
            this.btnProfiles.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnProfiles.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnProfiles.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 133, 201);
            this.btnProfiles.Appearance.Options.UseBackColor = true;
            this.btnProfiles.Appearance.Options.UseBorderColor = true;
            this.btnProfiles.Appearance.Options.UseFont = true;
            this.btnProfiles.Appearance.Options.UseForeColor = true;
            this.btnProfiles.Location = new System.Drawing.Point(366, 382);
            this.btnProfiles.Name = "btnProfiles";
            this.btnProfiles.Size = new System.Drawing.Size(104, 32);
            this.btnProfiles.StyleController = this.layoutControlAdminLogin;
            this.btnProfiles.TabIndex = 8;
            this.btnProfiles.Text = "Profiles";
            this.btnProfiles.ToolTip = "Open the Profile Configuration Window.";
            this.btnProfiles.ToolTipTitle = "Configure Profiles";
            this.btnProfiles.Click += new System.EventHandler(this.btnProfiles_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 133, 201);
            this.btnLogin.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnLogin.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnLogin.Appearance.Options.UseBackColor = true;
            this.btnLogin.Appearance.Options.UseFont = true;
            this.btnLogin.Appearance.Options.UseForeColor = true;
            this.btnLogin.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.btnLogin.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnLogin.Location = new System.Drawing.Point(82, 346);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(4);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(388, 32);
            this.btnLogin.StyleController = this.layoutControlAdminLogin;
            this.btnLogin.TabIndex = 7;
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // cboProfiles
            // 
            this.cboProfiles.Location = new System.Drawing.Point(128, 262);
            this.cboProfiles.Margin = new System.Windows.Forms.Padding(4);
            this.cboProfiles.Name = "cboProfiles";
            this.cboProfiles.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cboProfiles.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cboProfiles.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 133, 201);
            this.cboProfiles.Properties.Appearance.Options.UseBackColor = true;
            this.cboProfiles.Properties.Appearance.Options.UseFont = true;
            this.cboProfiles.Properties.Appearance.Options.UseForeColor = true;
            this.cboProfiles.Properties.AutoHeight = false;
            this.cboProfiles.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cboProfiles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProfiles.Properties.NullText = "Connection Profile";
            this.cboProfiles.Properties.NullValuePrompt = "Connection Profile";
            this.cboProfiles.Properties.PopupSizeable = false;
            this.cboProfiles.Size = new System.Drawing.Size(342, 58);
            this.cboProfiles.StyleController = this.layoutControlAdminLogin;
            this.cboProfiles.TabIndex = 6;
            this.cboProfiles.ToolTip = "Select your Connection Profile.";
            this.cboProfiles.ToolTipTitle = "Connection Profile";
            this.cboProfiles.Paint += new System.Windows.Forms.PaintEventHandler(this.cboProfiles_Paint);
            this.cboProfiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboProfiles_KeyDown);
            // 
            // txtPassword
            // 
            this.txtPassword.EditValue = "";
            this.txtPassword.Location = new System.Drawing.Point(128, 179);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(4);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtPassword.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 133, 201);
            this.txtPassword.Properties.Appearance.Options.UseBackColor = true;
            this.txtPassword.Properties.Appearance.Options.UseFont = true;
            this.txtPassword.Properties.Appearance.Options.UseForeColor = true;
            this.txtPassword.Properties.AutoHeight = false;
            this.txtPassword.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.txtPassword.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtPassword.Properties.NullText = "Password";
            this.txtPassword.Properties.NullValuePrompt = "Password";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(342, 57);
            this.txtPassword.StyleController = this.layoutControlAdminLogin;
            this.txtPassword.TabIndex = 5;
            this.txtPassword.ToolTip = "Enter your Password here.";
            this.txtPassword.ToolTipTitle = "Password";
            this.txtPassword.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPassword_ButtonClick);
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_Change);
            this.txtPassword.Paint += new System.Windows.Forms.PaintEventHandler(this.txtPassword_Paint);
            this.txtPassword.Enter += new System.EventHandler(this.txtPassword_Enter);
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // txtUserName
            // 
            this.txtUserName.EditValue = "";
            this.txtUserName.Location = new System.Drawing.Point(128, 102);
            this.txtUserName.Margin = new System.Windows.Forms.Padding(4);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtUserName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtUserName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 133, 201);
            this.txtUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtUserName.Properties.Appearance.Options.UseFont = true;
            this.txtUserName.Properties.Appearance.Options.UseForeColor = true;
            this.txtUserName.Properties.AutoHeight = false;
            this.txtUserName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtUserName.Properties.NullText = "Username";
            this.txtUserName.Properties.NullValuePrompt = "Username";
            this.txtUserName.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)((DevExpress.XtraEditors.ShowNullValuePromptOptions.NullValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue) 
            | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused));
            this.txtUserName.Size = new System.Drawing.Size(342, 50);
            this.txtUserName.StyleController = this.layoutControlAdminLogin;
            this.txtUserName.TabIndex = 4;
            this.txtUserName.ToolTip = "Enter your Username here.";
            this.txtUserName.ToolTipTitle = "Username";
            this.txtUserName.Paint += new System.Windows.Forms.PaintEventHandler(this.txtUserName_Paint);
            this.txtUserName.Enter += new System.EventHandler(this.txtUserName_Enter);
            this.txtUserName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserName_KeyDown);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemUsername,
            this.layoutItemPassword,
            this.layoutItemProfiles,
            this.layoutItemLogin,
            this.layoutItemProfileButton,
            this.emptySpaceItem1,
            this.layoutItemCopyRight,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.layoutItemLogo});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(80, 80, 8, 8);
            this.Root.Size = new System.Drawing.Size(552, 447);
            this.Root.TextVisible = false;
            // 
            // layoutItemUsername
            // 
            this.layoutItemUsername.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemUsername.Control = this.txtUserName;
            this.layoutItemUsername.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutItemUsername.ImageOptions.SvgImage")));
            this.layoutItemUsername.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutItemUsername.Location = new System.Drawing.Point(0, 92);
            this.layoutItemUsername.Name = "layoutItemUsername";
            this.layoutItemUsername.Size = new System.Drawing.Size(392, 54);
            this.layoutItemUsername.Text = " ";
            this.layoutItemUsername.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemUsername.TextSize = new System.Drawing.Size(34, 24);
            // 
            // layoutItemPassword
            // 
            this.layoutItemPassword.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemPassword.Control = this.txtPassword;
            this.layoutItemPassword.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutItemPassword.ImageOptions.SvgImage")));
            this.layoutItemPassword.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutItemPassword.Location = new System.Drawing.Point(0, 169);
            this.layoutItemPassword.Name = "layoutItemPassword";
            this.layoutItemPassword.Size = new System.Drawing.Size(392, 61);
            this.layoutItemPassword.Text = " ";
            this.layoutItemPassword.TextSize = new System.Drawing.Size(34, 24);
            // 
            // layoutItemProfiles
            // 
            this.layoutItemProfiles.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemProfiles.Control = this.cboProfiles;
            this.layoutItemProfiles.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutItemProfiles.ImageOptions.SvgImage")));
            this.layoutItemProfiles.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutItemProfiles.Location = new System.Drawing.Point(0, 252);
            this.layoutItemProfiles.Name = "layoutItemProfiles";
            this.layoutItemProfiles.Size = new System.Drawing.Size(392, 62);
            this.layoutItemProfiles.Text = " ";
            this.layoutItemProfiles.TextSize = new System.Drawing.Size(34, 24);
            // 
            // layoutItemLogin
            // 
            this.layoutItemLogin.Control = this.btnLogin;
            this.layoutItemLogin.Location = new System.Drawing.Point(0, 336);
            this.layoutItemLogin.Name = "layoutItemLogin";
            this.layoutItemLogin.Size = new System.Drawing.Size(392, 36);
            this.layoutItemLogin.TextVisible = false;
            // 
            // layoutItemProfileButton
            // 
            this.layoutItemProfileButton.Control = this.btnProfiles;
            this.layoutItemProfileButton.Location = new System.Drawing.Point(284, 372);
            this.layoutItemProfileButton.Name = "layoutItemProfileButton";
            this.layoutItemProfileButton.Size = new System.Drawing.Size(108, 36);
            this.layoutItemProfileButton.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 372);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(284, 36);
            // 
            // layoutItemCopyRight
            // 
            this.layoutItemCopyRight.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemCopyRight.Control = this.lblCopyright;
            this.layoutItemCopyRight.Location = new System.Drawing.Point(0, 408);
            this.layoutItemCopyRight.Name = "layoutItemCopyRight";
            this.layoutItemCopyRight.Size = new System.Drawing.Size(392, 23);
            this.layoutItemCopyRight.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 146);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(392, 23);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 230);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(392, 22);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 314);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(392, 22);
            // 
            // picLogo
            // 
            this.picLogo.EditValue = resources.GetObject("picLogo.EditValue");
            this.picLogo.Location = new System.Drawing.Point(82, 10);
            this.picLogo.Name = "picLogo";
            this.picLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picLogo.Size = new System.Drawing.Size(388, 88);
            this.picLogo.StyleController = this.layoutControlAdminLogin;
            this.picLogo.TabIndex = 1005;
            // 
            // layoutItemLogo
            // 
            this.layoutItemLogo.Control = this.picLogo;
            this.layoutItemLogo.Location = new System.Drawing.Point(0, 0);
            this.layoutItemLogo.Name = "layoutItemLogo";
            this.layoutItemLogo.Size = new System.Drawing.Size(392, 92);
            this.layoutItemLogo.TextVisible = false;
            // 
            // frmDatabaseLogin
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(552, 447);
            this.Controls.Add(this.layoutControlAdminLogin);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmDatabaseLogin.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmDatabaseLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "e-manage|ONE Administrator Login ";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAdminLogin)).EndInit();
            this.layoutControlAdminLogin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboProfiles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfileButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCopyRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnProfiles;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProfileButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUsername;
        private DevExpress.XtraEditors.ButtonEdit txtPassword;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPassword;
        internal DevExpress.XtraEditors.LookUpEdit cboProfiles;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProfiles;
        private DevExpress.XtraEditors.SimpleButton btnLogin;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLogin;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea __frmDatabaseLogin_UltraFormManager_Dock_Area_Top;
        private DevExpress.XtraLayout.LayoutControl layoutControlAdminLogin;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.LabelControl lblCopyright;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCopyRight;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.PictureEdit picLogo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLogo;
    }
}
