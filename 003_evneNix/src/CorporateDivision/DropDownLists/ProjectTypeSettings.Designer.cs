using DevExpress.XtraEditors.Repository;

namespace evneNix.CorporateDivision.DropDownLists
{
    partial class ProjectTypeSettings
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
        private void InitializeComponent()
        {
            this.layoutControlSettings = new DevExpress.XtraLayout.LayoutControl();
            this.chkRequiresImplementation = new DevExpress.XtraEditors.CheckEdit();
            this.cboIncomeAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.cboTaxAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCOGSAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.cboWIPAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.cboQBClass = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemRequiresImplementation = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpQBAccounts = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemIncomeAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTaxAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCOGSAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemWIPAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemQBClass = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceBottom = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSettings)).BeginInit();
            this.layoutControlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRequiresImplementation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIncomeAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTaxAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCOGSAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWIPAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboQBClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequiresImplementation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpQBAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIncomeAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTaxAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCOGSAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWIPAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQBClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlSettings
            // 
            this.layoutControlSettings.Controls.Add(this.chkRequiresImplementation);
            this.layoutControlSettings.Controls.Add(this.cboIncomeAccount);
            this.layoutControlSettings.Controls.Add(this.cboTaxAccount);
            this.layoutControlSettings.Controls.Add(this.cboCOGSAccount);
            this.layoutControlSettings.Controls.Add(this.cboWIPAccount);
            this.layoutControlSettings.Controls.Add(this.cboQBClass);
            this.layoutControlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlSettings.Name = "layoutControlSettings";
            this.layoutControlSettings.Root = this.Root;
            this.layoutControlSettings.Size = new System.Drawing.Size(400, 244);
            this.layoutControlSettings.TabIndex = 0;
            // 
            // chkRequiresImplementation
            // 
            this.chkRequiresImplementation.Location = new System.Drawing.Point(2, 2);
            this.chkRequiresImplementation.Name = "chkRequiresImplementation";
            this.chkRequiresImplementation.Properties.Caption = "Requires Implementation";
            this.chkRequiresImplementation.Size = new System.Drawing.Size(396, 26);
            this.chkRequiresImplementation.StyleController = this.layoutControlSettings;
            this.chkRequiresImplementation.TabIndex = 0;
            this.chkRequiresImplementation.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // cboIncomeAccount
            // 
            this.cboIncomeAccount.Location = new System.Drawing.Point(14, 32);
            this.cboIncomeAccount.Name = "cboIncomeAccount";
            this.cboIncomeAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboIncomeAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.cboIncomeAccount.Properties.NullText = "";
            this.cboIncomeAccount.Size = new System.Drawing.Size(372, 26);
            this.cboIncomeAccount.StyleController = this.layoutControlSettings;
            this.cboIncomeAccount.TabIndex = 1;
            this.cboIncomeAccount.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // cboTaxAccount
            // 
            this.cboTaxAccount.Location = new System.Drawing.Point(14, 62);
            this.cboTaxAccount.Name = "cboTaxAccount";
            this.cboTaxAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboTaxAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.cboTaxAccount.Properties.NullText = "";
            this.cboTaxAccount.Size = new System.Drawing.Size(372, 26);
            this.cboTaxAccount.StyleController = this.layoutControlSettings;
            this.cboTaxAccount.TabIndex = 2;
            this.cboTaxAccount.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // cboCOGSAccount
            // 
            this.cboCOGSAccount.Location = new System.Drawing.Point(14, 92);
            this.cboCOGSAccount.Name = "cboCOGSAccount";
            this.cboCOGSAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboCOGSAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.cboCOGSAccount.Properties.NullText = "";
            this.cboCOGSAccount.Size = new System.Drawing.Size(372, 26);
            this.cboCOGSAccount.StyleController = this.layoutControlSettings;
            this.cboCOGSAccount.TabIndex = 3;
            this.cboCOGSAccount.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // cboWIPAccount
            // 
            this.cboWIPAccount.Location = new System.Drawing.Point(14, 122);
            this.cboWIPAccount.Name = "cboWIPAccount";
            this.cboWIPAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboWIPAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.cboWIPAccount.Properties.NullText = "";
            this.cboWIPAccount.Size = new System.Drawing.Size(372, 26);
            this.cboWIPAccount.StyleController = this.layoutControlSettings;
            this.cboWIPAccount.TabIndex = 4;
            this.cboWIPAccount.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // cboQBClass
            // 
            this.cboQBClass.Location = new System.Drawing.Point(2, 152);
            this.cboQBClass.Name = "cboQBClass";
            this.cboQBClass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboQBClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.cboQBClass.Properties.NullText = "";
            this.cboQBClass.Size = new System.Drawing.Size(396, 26);
            this.cboQBClass.StyleController = this.layoutControlSettings;
            this.cboQBClass.TabIndex = 5;
            this.cboQBClass.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemRequiresImplementation,
            this.grpQBAccounts,
            this.layoutItemQBClass,
            this.emptySpaceBottom});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(400, 244);
            this.Root.TextVisible = false;
            // 
            // layoutItemRequiresImplementation
            // 
            this.layoutItemRequiresImplementation.Control = this.chkRequiresImplementation;
            this.layoutItemRequiresImplementation.Location = new System.Drawing.Point(0, 0);
            this.layoutItemRequiresImplementation.Name = "layoutItemRequiresImplementation";
            this.layoutItemRequiresImplementation.Size = new System.Drawing.Size(400, 30);
            this.layoutItemRequiresImplementation.TextVisible = false;
            // 
            // grpQBAccounts
            // 
            this.grpQBAccounts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemIncomeAccount,
            this.layoutItemTaxAccount,
            this.layoutItemCOGSAccount,
            this.layoutItemWIPAccount});
            this.grpQBAccounts.Location = new System.Drawing.Point(0, 30);
            this.grpQBAccounts.Name = "grpQBAccounts";
            this.grpQBAccounts.Size = new System.Drawing.Size(400, 154);
            this.grpQBAccounts.Text = "QuickBooks Accounts";
            // 
            // layoutItemIncomeAccount
            // 
            this.layoutItemIncomeAccount.Control = this.cboIncomeAccount;
            this.layoutItemIncomeAccount.Location = new System.Drawing.Point(0, 0);
            this.layoutItemIncomeAccount.Name = "layoutItemIncomeAccount";
            this.layoutItemIncomeAccount.Size = new System.Drawing.Size(372, 30);
            this.layoutItemIncomeAccount.Text = "QB Income Account";
            this.layoutItemIncomeAccount.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutItemTaxAccount
            // 
            this.layoutItemTaxAccount.Control = this.cboTaxAccount;
            this.layoutItemTaxAccount.Location = new System.Drawing.Point(0, 30);
            this.layoutItemTaxAccount.Name = "layoutItemTaxAccount";
            this.layoutItemTaxAccount.Size = new System.Drawing.Size(372, 30);
            this.layoutItemTaxAccount.Text = "QB Tax Account";
            this.layoutItemTaxAccount.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutItemCOGSAccount
            // 
            this.layoutItemCOGSAccount.Control = this.cboCOGSAccount;
            this.layoutItemCOGSAccount.Location = new System.Drawing.Point(0, 60);
            this.layoutItemCOGSAccount.Name = "layoutItemCOGSAccount";
            this.layoutItemCOGSAccount.Size = new System.Drawing.Size(372, 30);
            this.layoutItemCOGSAccount.Text = "QB COGS Account";
            this.layoutItemCOGSAccount.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutItemWIPAccount
            // 
            this.layoutItemWIPAccount.Control = this.cboWIPAccount;
            this.layoutItemWIPAccount.Location = new System.Drawing.Point(0, 90);
            this.layoutItemWIPAccount.Name = "layoutItemWIPAccount";
            this.layoutItemWIPAccount.Size = new System.Drawing.Size(372, 30);
            this.layoutItemWIPAccount.Text = "QB WIP Account";
            this.layoutItemWIPAccount.TextSize = new System.Drawing.Size(130, 13);
            // 
            // layoutItemQBClass
            // 
            this.layoutItemQBClass.Control = this.cboQBClass;
            this.layoutItemQBClass.Location = new System.Drawing.Point(0, 184);
            this.layoutItemQBClass.Name = "layoutItemQBClass";
            this.layoutItemQBClass.Size = new System.Drawing.Size(400, 30);
            this.layoutItemQBClass.Text = "QB Class";
            this.layoutItemQBClass.TextSize = new System.Drawing.Size(130, 13);
            // 
            // emptySpaceBottom
            // 
            this.emptySpaceBottom.AllowHotTrack = false;
            this.emptySpaceBottom.Location = new System.Drawing.Point(0, 214);
            this.emptySpaceBottom.Name = "emptySpaceBottom";
            this.emptySpaceBottom.Size = new System.Drawing.Size(400, 30);
            this.emptySpaceBottom.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ProjectTypeSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlSettings);
            this.Name = "ProjectTypeSettings";
            this.Size = new System.Drawing.Size(400, 244);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSettings)).EndInit();
            this.layoutControlSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkRequiresImplementation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIncomeAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTaxAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCOGSAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWIPAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboQBClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequiresImplementation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpQBAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIncomeAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTaxAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCOGSAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWIPAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQBClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceBottom)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControlSettings;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.CheckEdit chkRequiresImplementation;
        private DevExpress.XtraEditors.LookUpEdit cboIncomeAccount;
        private DevExpress.XtraEditors.LookUpEdit cboTaxAccount;
        private DevExpress.XtraEditors.LookUpEdit cboCOGSAccount;
        private DevExpress.XtraEditors.LookUpEdit cboWIPAccount;
        private DevExpress.XtraEditors.LookUpEdit cboQBClass;
        private DevExpress.XtraLayout.LayoutControlGroup grpQBAccounts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRequiresImplementation;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIncomeAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTaxAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCOGSAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemWIPAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQBClass;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceBottom;
    }
}
