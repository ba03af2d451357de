using mirevik.My.Resources;

namespace mirevik.Forms.Auth
{
    partial class LoginAsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginAsForm));
            this.gridLoginAsUser = new DevExpress.XtraGrid.GridControl();
            this.viewLoginAsUser = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LoginAsFormlayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.selectUserButton = new DevExpress.XtraEditors.SimpleButton();
            this.continueAsAdminButton = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAdmin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupGrid = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gridControlitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridLoginAsUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewLoginAsUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginAsFormlayoutControl1ConvertedLayout)).BeginInit();
            this.LoginAsFormlayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAdmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlitem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridLoginAsUser
            // 
            this.gridLoginAsUser.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridLoginAsUser.Location = new System.Drawing.Point(4, 4);
            this.gridLoginAsUser.MainView = this.viewLoginAsUser;
            this.gridLoginAsUser.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridLoginAsUser.Name = "gridLoginAsUser";
            this.gridLoginAsUser.Size = new System.Drawing.Size(1342, 709);
            this.gridLoginAsUser.TabIndex = 1;
            this.gridLoginAsUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewLoginAsUser});
            // 
            // viewLoginAsUser
            // 
            this.viewLoginAsUser.ActiveFilterEnabled = false;
            this.viewLoginAsUser.DetailHeight = 289;
            this.viewLoginAsUser.GridControl = this.gridLoginAsUser;
            this.viewLoginAsUser.Name = "viewLoginAsUser";
            this.viewLoginAsUser.OptionsBehavior.Editable = false;
            this.viewLoginAsUser.OptionsEditForm.PopupEditFormWidth = 720;
            this.viewLoginAsUser.OptionsFind.AlwaysVisible = true;
            this.viewLoginAsUser.OptionsView.ShowGroupPanel = false;
            this.viewLoginAsUser.DoubleClick += new System.EventHandler(this.viewLoginAsUser_DoubleClick);
            // 
            // LoginAsFormlayoutControl1ConvertedLayout
            // 
            this.LoginAsFormlayoutControl1ConvertedLayout.Controls.Add(this.layoutControl1);
            this.LoginAsFormlayoutControl1ConvertedLayout.Controls.Add(this.gridLoginAsUser);
            this.LoginAsFormlayoutControl1ConvertedLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LoginAsFormlayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.LoginAsFormlayoutControl1ConvertedLayout.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.LoginAsFormlayoutControl1ConvertedLayout.Name = "LoginAsFormlayoutControl1ConvertedLayout";
            this.LoginAsFormlayoutControl1ConvertedLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1384, 113, 1137, 700);
            this.LoginAsFormlayoutControl1ConvertedLayout.Root = this.layoutGroupGrid;
            this.LoginAsFormlayoutControl1ConvertedLayout.Size = new System.Drawing.Size(1350, 761);
            this.LoginAsFormlayoutControl1ConvertedLayout.TabIndex = 2;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.selectUserButton);
            this.layoutControl1.Controls.Add(this.continueAsAdminButton);
            this.layoutControl1.Location = new System.Drawing.Point(4, 717);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1342, 40);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // selectUserButton
            // 
            this.selectUserButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("selectUserButton.ImageOptions.SvgImage")));
            this.selectUserButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.selectUserButton.Location = new System.Drawing.Point(1127, 4);
            this.selectUserButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.selectUserButton.Name = "selectUserButton";
            this.selectUserButton.Size = new System.Drawing.Size(211, 32);
            this.selectUserButton.StyleController = this.layoutControl1;
            this.selectUserButton.TabIndex = 5;
            this.selectUserButton.Text = "Select User to Login as";
            this.selectUserButton.Click += new System.EventHandler(this.selectUserButton_Click);
            // 
            // continueAsAdminButton
            // 
            this.continueAsAdminButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("continueAsAdminButton.ImageOptions.SvgImage")));
            this.continueAsAdminButton.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.continueAsAdminButton.Location = new System.Drawing.Point(897, 4);
            this.continueAsAdminButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.continueAsAdminButton.Name = "continueAsAdminButton";
            this.continueAsAdminButton.Size = new System.Drawing.Size(216, 32);
            this.continueAsAdminButton.StyleController = this.layoutControl1;
            this.continueAsAdminButton.TabIndex = 4;
            this.continueAsAdminButton.Text = "Continue as Admin";
            this.continueAsAdminButton.Click += new System.EventHandler(this.continueAsAdminButton_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAdmin,
            this.layoutItemUser,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(1342, 40);
            this.Root.TextVisible = false;
            // 
            // layoutItemAdmin
            // 
            this.layoutItemAdmin.Control = this.continueAsAdminButton;
            this.layoutItemAdmin.Location = new System.Drawing.Point(893, 0);
            this.layoutItemAdmin.Name = "layoutItemAdmin";
            this.layoutItemAdmin.Size = new System.Drawing.Size(220, 36);
            this.layoutItemAdmin.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemAdmin.TextVisible = false;
            // 
            // layoutItemUser
            // 
            this.layoutItemUser.Control = this.selectUserButton;
            this.layoutItemUser.Location = new System.Drawing.Point(1123, 0);
            this.layoutItemUser.Name = "layoutItemUser";
            this.layoutItemUser.Size = new System.Drawing.Size(215, 36);
            this.layoutItemUser.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemUser.TextVisible = false;
            // 
            // layoutGroupGrid
            // 
            this.layoutGroupGrid.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutGroupGrid.GroupBordersVisible = false;
            this.layoutGroupGrid.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.gridControlitem,
            this.layoutControlItem1});
            this.layoutGroupGrid.Name = "layoutGroupGrid";
            this.layoutGroupGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupGrid.Size = new System.Drawing.Size(1350, 761);
            this.layoutGroupGrid.TextVisible = false;
            // 
            // gridControlitem
            // 
            this.gridControlitem.Control = this.gridLoginAsUser;
            this.gridControlitem.Location = new System.Drawing.Point(0, 0);
            this.gridControlitem.Name = "gridControlitem";
            this.gridControlitem.Size = new System.Drawing.Size(1346, 713);
            this.gridControlitem.TextSize = new System.Drawing.Size(0, 0);
            this.gridControlitem.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.layoutControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 713);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1346, 44);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(893, 36);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(1113, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 36);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LoginAsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1350, 761);
            this.Controls.Add(this.LoginAsFormlayoutControl1ConvertedLayout);
            this.IconOptions.Image = global::mirevik.My.Resources.Resources._32x32;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "LoginAsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select A User to Login as";
            ((System.ComponentModel.ISupportInitialize)(this.gridLoginAsUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewLoginAsUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginAsFormlayoutControl1ConvertedLayout)).EndInit();
            this.LoginAsFormlayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAdmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlitem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        private DevExpress.XtraGrid.GridControl gridLoginAsUser;
        private DevExpress.XtraGrid.Views.Grid.GridView viewLoginAsUser;
        private DevExpress.XtraLayout.LayoutControl LoginAsFormlayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupGrid;
        private DevExpress.XtraLayout.LayoutControlItem gridControlitem;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton selectUserButton;
        private DevExpress.XtraEditors.SimpleButton continueAsAdminButton;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAdmin;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
