namespace lorleVo
{
    partial class frmDatabaseLogin
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUsername;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProfiles;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLogin;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProfileButton;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCopyRight;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SimpleButton btnLogin;
        internal DevExpress.XtraEditors.LookUpEdit cboProfiles;
        private DevExpress.XtraLayout.LayoutControl layoutControlQBLogin;
        private DevExpress.XtraEditors.LabelControl lblCopyright;
        private DevExpress.XtraEditors.SimpleButton btnProfiles;
        internal DevExpress.XtraEditors.TextEdit txtUserName;
        internal DevExpress.XtraEditors.ButtonEdit txtPassword;
        private DevExpress.XtraEditors.PictureEdit picLogo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemlogo;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatabaseLogin));
            this.layoutControlQBLogin = new DevExpress.XtraLayout.LayoutControl();
            this.picLogo = new DevExpress.XtraEditors.PictureEdit();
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
            this.layoutItemlogo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlQBLogin)).BeginInit();
            this.layoutControlQBLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemlogo)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlQBLogin
            // 
            this.layoutControlQBLogin.Controls.Add(this.picLogo);
            this.layoutControlQBLogin.Controls.Add(this.lblCopyright);
            this.layoutControlQBLogin.Controls.Add(this.btnProfiles);
            this.layoutControlQBLogin.Controls.Add(this.btnLogin);
            this.layoutControlQBLogin.Controls.Add(this.cboProfiles);
            this.layoutControlQBLogin.Controls.Add(this.txtPassword);
            this.layoutControlQBLogin.Controls.Add(this.txtUserName);
            this.layoutControlQBLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlQBLogin.Location = new System.Drawing.Point(0, 0);
            this.layoutControlQBLogin.Name = "layoutControlQBLogin";
            this.layoutControlQBLogin.Root = this.Root;
            this.layoutControlQBLogin.Size = new System.Drawing.Size(473, 442);
            this.layoutControlQBLogin.TabIndex = 348;
            this.layoutControlQBLogin.Text = "layoutControl1";
            // 
            // picLogo
            // 
            this.picLogo.EditValue = ((object)(resources.GetObject("picLogo.EditValue")));
            this.picLogo.Location = new System.Drawing.Point(82, 10);
            this.picLogo.Name = "picLogo";
            this.picLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picLogo.Size = new System.Drawing.Size(309, 89);
            this.picLogo.StyleController = this.layoutControlQBLogin;
            this.picLogo.TabIndex = 1005;
            // 
            // lblCopyright
            // 
            this.lblCopyright.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.lblCopyright.Appearance.Options.UseForeColor = true;
            this.lblCopyright.Location = new System.Drawing.Point(136, 413);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(201, 19);
            this.lblCopyright.StyleController = this.layoutControlQBLogin;
            this.lblCopyright.TabIndex = 1004;
            this.lblCopyright.Text = "© Fabrikam Inc.";
            // 
            // btnProfiles
            // 
            this.btnProfiles.Appearance.BackColor = System.Drawing.Color.White;
            this.btnProfiles.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.btnProfiles.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnProfiles.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.btnProfiles.Appearance.Options.UseBackColor = true;
            this.btnProfiles.Appearance.Options.UseBorderColor = true;
            this.btnProfiles.Appearance.Options.UseFont = true;
            this.btnProfiles.Appearance.Options.UseForeColor = true;
            this.btnProfiles.Location = new System.Drawing.Point(312, 377);
            this.btnProfiles.Name = "btnProfiles";
            this.btnProfiles.Size = new System.Drawing.Size(79, 32);
            this.btnProfiles.StyleController = this.layoutControlQBLogin;
            this.btnProfiles.TabIndex = 8;
            this.btnProfiles.Text = "Profiles";
            this.btnProfiles.ToolTip = "Open the Profile Configuration Window.";
            this.btnProfiles.ToolTipTitle = "Configure Profiles";
            this.btnProfiles.Click += new System.EventHandler(this.btnProfiles_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.btnLogin.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnLogin.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnLogin.Appearance.Options.UseBackColor = true;
            this.btnLogin.Appearance.Options.UseFont = true;
            this.btnLogin.Appearance.Options.UseForeColor = true;
            this.btnLogin.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnLogin.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnLogin.Location = new System.Drawing.Point(82, 341);
            this.btnLogin.Margin = new System.Windows.Forms.Padding(4);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(309, 32);
            this.btnLogin.StyleController = this.layoutControlQBLogin;
            this.btnLogin.TabIndex = 7;
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // cboProfiles
            // 
            this.cboProfiles.Location = new System.Drawing.Point(128, 265);
            this.cboProfiles.Margin = new System.Windows.Forms.Padding(4);
            this.cboProfiles.Name = "cboProfiles";
            this.cboProfiles.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cboProfiles.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cboProfiles.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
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
            this.cboProfiles.Size = new System.Drawing.Size(263, 50);
            this.cboProfiles.StyleController = this.layoutControlQBLogin;
            this.cboProfiles.TabIndex = 6;
            this.cboProfiles.ToolTip = "Select your Connection Profile.";
            this.cboProfiles.ToolTipTitle = "Connection Profile";
            this.cboProfiles.Paint += new System.Windows.Forms.PaintEventHandler(this.cboProfiles_Paint);
            this.cboProfiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboProfiles_KeyDown);
            // 
            // txtPassword
            // 
            this.txtPassword.EditValue = "";
            this.txtPassword.Location = new System.Drawing.Point(128, 181);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(4);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtPassword.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtPassword.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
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
            this.txtPassword.Size = new System.Drawing.Size(263, 52);
            this.txtPassword.StyleController = this.layoutControlQBLogin;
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
            this.txtUserName.Location = new System.Drawing.Point(128, 103);
            this.txtUserName.Margin = new System.Windows.Forms.Padding(4);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtUserName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.txtUserName.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(133)))), ((int)(((byte)(201)))));
            this.txtUserName.Properties.Appearance.Options.UseBackColor = true;
            this.txtUserName.Properties.Appearance.Options.UseFont = true;
            this.txtUserName.Properties.Appearance.Options.UseForeColor = true;
            this.txtUserName.Properties.AutoHeight = false;
            this.txtUserName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtUserName.Properties.NullText = "Username";
            this.txtUserName.Properties.NullValuePrompt = "Username";
            this.txtUserName.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.NullValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EmptyValue | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused;
            this.txtUserName.Size = new System.Drawing.Size(263, 46);
            this.txtUserName.StyleController = this.layoutControlQBLogin;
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
            this.layoutItemlogo});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(80, 80, 8, 8);
            this.Root.Size = new System.Drawing.Size(473, 442);
            this.Root.TextVisible = false;
            // 
            // layoutItemUsername
            // 
            this.layoutItemUsername.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemUsername.Control = this.txtUserName;
            this.layoutItemUsername.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutItemUsername.ImageOptions.SvgImage")));
            this.layoutItemUsername.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutItemUsername.Location = new System.Drawing.Point(0, 93);
            this.layoutItemUsername.Name = "layoutItemUsername";
            this.layoutItemUsername.Size = new System.Drawing.Size(313, 50);
            this.layoutItemUsername.Text = " ";
            this.layoutItemUsername.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutItemUsername.TextSize = new System.Drawing.Size(34, 24);
            // 
            // layoutItemPassword
            // 
            this.layoutItemPassword.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemPassword.Control = this.txtPassword;
            this.layoutItemPassword.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutItemPassword.ImageOptions.SvgImage")));
            this.layoutItemPassword.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutItemPassword.Location = new System.Drawing.Point(0, 171);
            this.layoutItemPassword.Name = "layoutItemPassword";
            this.layoutItemPassword.Size = new System.Drawing.Size(313, 56);
            this.layoutItemPassword.Text = " ";
            this.layoutItemPassword.TextSize = new System.Drawing.Size(34, 24);
            // 
            // layoutItemProfiles
            // 
            this.layoutItemProfiles.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemProfiles.Control = this.cboProfiles;
            this.layoutItemProfiles.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutItemProfiles.ImageOptions.SvgImage")));
            this.layoutItemProfiles.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutItemProfiles.Location = new System.Drawing.Point(0, 255);
            this.layoutItemProfiles.Name = "layoutItemProfiles";
            this.layoutItemProfiles.Size = new System.Drawing.Size(313, 54);
            this.layoutItemProfiles.Text = " ";
            this.layoutItemProfiles.TextSize = new System.Drawing.Size(34, 24);
            // 
            // layoutItemLogin
            // 
            this.layoutItemLogin.Control = this.btnLogin;
            this.layoutItemLogin.Location = new System.Drawing.Point(0, 331);
            this.layoutItemLogin.Name = "layoutItemLogin";
            this.layoutItemLogin.Size = new System.Drawing.Size(313, 36);
            this.layoutItemLogin.TextVisible = false;
            // 
            // layoutItemProfileButton
            // 
            this.layoutItemProfileButton.Control = this.btnProfiles;
            this.layoutItemProfileButton.Location = new System.Drawing.Point(230, 367);
            this.layoutItemProfileButton.Name = "layoutItemProfileButton";
            this.layoutItemProfileButton.Size = new System.Drawing.Size(83, 36);
            this.layoutItemProfileButton.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 367);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(230, 36);
            // 
            // layoutItemCopyRight
            // 
            this.layoutItemCopyRight.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemCopyRight.Control = this.lblCopyright;
            this.layoutItemCopyRight.Location = new System.Drawing.Point(0, 403);
            this.layoutItemCopyRight.Name = "layoutItemCopyRight";
            this.layoutItemCopyRight.Size = new System.Drawing.Size(313, 23);
            this.layoutItemCopyRight.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 143);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(313, 28);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 227);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(313, 28);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 309);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(313, 22);
            // 
            // layoutItemlogo
            // 
            this.layoutItemlogo.Control = this.picLogo;
            this.layoutItemlogo.Location = new System.Drawing.Point(0, 0);
            this.layoutItemlogo.Name = "layoutItemlogo";
            this.layoutItemlogo.Size = new System.Drawing.Size(313, 93);
            this.layoutItemlogo.TextVisible = false;
            // 
            // frmDatabaseLogin
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(473, 442);
            this.Controls.Add(this.layoutControlQBLogin);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmDatabaseLogin.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmDatabaseLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "e-manage QuickBooks Integration Login ";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlQBLogin)).EndInit();
            this.layoutControlQBLogin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemlogo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
