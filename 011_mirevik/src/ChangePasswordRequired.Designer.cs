namespace mirevik
{
    public partial class ChangePasswordRequired : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangePasswordRequired));
            layoutControlChangePassword = new DevExpress.XtraLayout.LayoutControl();
            txtChangeNote = new DevExpress.XtraEditors.MemoEdit();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            btnUpdatePassword = new DevExpress.XtraEditors.SimpleButton();
            txtConfirmPassword = new DevExpress.XtraEditors.TextEdit();
            txtNewPassword = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemNewPass = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemConfirmPass = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemUpdatePassword = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemChangeNote = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlChangePassword).BeginInit();
            layoutControlChangePassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtChangeNote.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtConfirmPassword.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNewPassword.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemNewPass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemConfirmPass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUpdatePassword).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemChangeNote).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControlChangePassword
            // 
            layoutControlChangePassword.Controls.Add(txtChangeNote);
            layoutControlChangePassword.Controls.Add(btnCancel);
            layoutControlChangePassword.Controls.Add(btnUpdatePassword);
            layoutControlChangePassword.Controls.Add(txtConfirmPassword);
            layoutControlChangePassword.Controls.Add(txtNewPassword);
            layoutControlChangePassword.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlChangePassword.Location = new System.Drawing.Point(0, 0);
            layoutControlChangePassword.Name = "layoutControlChangePassword";
            layoutControlChangePassword.Root = Root;
            layoutControlChangePassword.Size = new System.Drawing.Size(423, 252);
            layoutControlChangePassword.TabIndex = 262;
            layoutControlChangePassword.Text = "layoutControl1";
            // 
            // txtChangeNote
            // 
            txtChangeNote.Location = new System.Drawing.Point(11, 11);
            txtChangeNote.Name = "txtChangeNote";
            txtChangeNote.Properties.ReadOnly = true;
            txtChangeNote.Size = new System.Drawing.Size(401, 97);
            txtChangeNote.StyleController = layoutControlChangePassword;
            txtChangeNote.TabIndex = 8;
            txtChangeNote.TabStop = false;
            // 
            // btnCancel
            // 
            btnCancel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCancel.ImageOptions.SvgImage");
            btnCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnCancel.Location = new System.Drawing.Point(11, 209);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(198, 32);
            btnCancel.StyleController = layoutControlChangePassword;
            btnCancel.TabIndex = 7;
            btnCancel.TabStop = false;
            btnCancel.Text = "Cancel";
            btnCancel.Click += btnCancel_Click;
            // 
            // btnUpdatePassword
            // 
            btnUpdatePassword.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnUpdatePassword.ImageOptions.SvgImage");
            btnUpdatePassword.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnUpdatePassword.Location = new System.Drawing.Point(213, 209);
            btnUpdatePassword.Name = "btnUpdatePassword";
            btnUpdatePassword.Size = new System.Drawing.Size(199, 32);
            btnUpdatePassword.StyleController = layoutControlChangePassword;
            btnUpdatePassword.TabIndex = 6;
            btnUpdatePassword.Text = "Update";
            btnUpdatePassword.Click += btnUpdatePassword_Click;
            // 
            // txtConfirmPassword
            // 
            txtConfirmPassword.Location = new System.Drawing.Point(152, 148);
            txtConfirmPassword.Name = "txtConfirmPassword";
            txtConfirmPassword.Size = new System.Drawing.Size(260, 32);
            txtConfirmPassword.StyleController = layoutControlChangePassword;
            txtConfirmPassword.TabIndex = 5;
            // 
            // txtNewPassword
            // 
            txtNewPassword.Location = new System.Drawing.Point(152, 112);
            txtNewPassword.Name = "txtNewPassword";
            txtNewPassword.Size = new System.Drawing.Size(260, 32);
            txtNewPassword.StyleController = layoutControlChangePassword;
            txtNewPassword.TabIndex = 4;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemNewPass, layoutItemConfirmPass, layoutItemUpdatePassword, layoutItemCancel, layoutItemChangeNote, emptySpaceItem1 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(423, 252);
            Root.TextVisible = false;
            // 
            // layoutItemNewPass
            // 
            layoutItemNewPass.Control = txtNewPassword;
            layoutItemNewPass.Location = new System.Drawing.Point(0, 101);
            layoutItemNewPass.Name = "layoutItemNewPass";
            layoutItemNewPass.Size = new System.Drawing.Size(405, 36);
            layoutItemNewPass.Text = "New Password";
            layoutItemNewPass.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutItemConfirmPass
            // 
            layoutItemConfirmPass.Control = txtConfirmPassword;
            layoutItemConfirmPass.Location = new System.Drawing.Point(0, 137);
            layoutItemConfirmPass.Name = "layoutItemConfirmPass";
            layoutItemConfirmPass.Size = new System.Drawing.Size(405, 36);
            layoutItemConfirmPass.Text = "Confirm Password";
            layoutItemConfirmPass.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutItemUpdatePassword
            // 
            layoutItemUpdatePassword.Control = btnUpdatePassword;
            layoutItemUpdatePassword.Location = new System.Drawing.Point(202, 198);
            layoutItemUpdatePassword.Name = "layoutItemUpdatePassword";
            layoutItemUpdatePassword.Size = new System.Drawing.Size(203, 36);
            layoutItemUpdatePassword.Text = "Update";
            layoutItemUpdatePassword.TextVisible = false;
            // 
            // layoutItemCancel
            // 
            layoutItemCancel.Control = btnCancel;
            layoutItemCancel.Location = new System.Drawing.Point(0, 198);
            layoutItemCancel.Name = "layoutItemCancel";
            layoutItemCancel.Size = new System.Drawing.Size(202, 36);
            layoutItemCancel.TextVisible = false;
            // 
            // layoutItemChangeNote
            // 
            layoutItemChangeNote.Control = txtChangeNote;
            layoutItemChangeNote.Location = new System.Drawing.Point(0, 0);
            layoutItemChangeNote.Name = "layoutItemChangeNote";
            layoutItemChangeNote.Size = new System.Drawing.Size(405, 101);
            layoutItemChangeNote.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 173);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(405, 25);
            // 
            // ChangePasswordRequired
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(423, 252);
            Controls.Add(layoutControlChangePassword);
            this.IconOptions.Image = global::mirevik.My.Resources.Resources._32x32;
            Name = "ChangePasswordRequired";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Change Password";
            ((System.ComponentModel.ISupportInitialize)layoutControlChangePassword).EndInit();
            layoutControlChangePassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtChangeNote.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtConfirmPassword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtNewPassword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemNewPass).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemConfirmPass).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUpdatePassword).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemChangeNote).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControlChangePassword;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnUpdatePassword;
        private DevExpress.XtraEditors.TextEdit txtConfirmPassword;
        private DevExpress.XtraEditors.TextEdit txtNewPassword;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNewPass;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemConfirmPass;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUpdatePassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancel;
        private DevExpress.XtraEditors.MemoEdit txtChangeNote;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemChangeNote;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
