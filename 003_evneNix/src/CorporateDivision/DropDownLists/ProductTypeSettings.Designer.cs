namespace evneNix.CorporateDivision.DropDownLists
{
    partial class ProductTypeSettings
    {
        private DevExpress.XtraLayout.LayoutControl layoutControlSettings;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.CheckEdit chkCommissionable;
        private DevExpress.XtraEditors.CheckEdit chkApplyFreight;
        private DevExpress.XtraEditors.LookUpEdit cboIncomeAccount;
        private DevExpress.XtraEditors.LookUpEdit cboTaxAccount;
        private DevExpress.XtraEditors.LookUpEdit cboCOGSAccount;
        private DevExpress.XtraEditors.LookUpEdit cboWIPAccount;
        private DevExpress.XtraEditors.LookUpEdit cboInventoryAccount;
        private DevExpress.XtraLayout.LayoutControlGroup grpQBAccounts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCommissionable;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemApplyFreight;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIncomeAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTaxAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCOGSAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemWIPAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInventoryAccount;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceBottom;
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
            this.layoutControlSettings = new DevExpress.XtraLayout.LayoutControl();
            this.chkCommissionable = new DevExpress.XtraEditors.CheckEdit();
            this.chkApplyFreight = new DevExpress.XtraEditors.CheckEdit();
            this.cboIncomeAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.cboTaxAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCOGSAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.cboWIPAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.cboInventoryAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCommissionable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemApplyFreight = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpQBAccounts = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemIncomeAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTaxAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCOGSAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemWIPAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInventoryAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceBottom = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSettings)).BeginInit();
            this.layoutControlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCommissionable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyFreight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIncomeAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTaxAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCOGSAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWIPAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInventoryAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommissionable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApplyFreight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpQBAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIncomeAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTaxAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCOGSAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWIPAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInventoryAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlSettings
            // 
            this.layoutControlSettings.Controls.Add(this.chkCommissionable);
            this.layoutControlSettings.Controls.Add(this.chkApplyFreight);
            this.layoutControlSettings.Controls.Add(this.cboIncomeAccount);
            this.layoutControlSettings.Controls.Add(this.cboTaxAccount);
            this.layoutControlSettings.Controls.Add(this.cboCOGSAccount);
            this.layoutControlSettings.Controls.Add(this.cboWIPAccount);
            this.layoutControlSettings.Controls.Add(this.cboInventoryAccount);
            this.layoutControlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlSettings.Name = "layoutControlSettings";
            this.layoutControlSettings.Root = this.Root;
            this.layoutControlSettings.Size = new System.Drawing.Size(400, 274);
            this.layoutControlSettings.TabIndex = 0;
            // 
            // chkCommissionable
            // 
            this.chkCommissionable.Location = new System.Drawing.Point(2, 2);
            this.chkCommissionable.Name = "chkCommissionable";
            this.chkCommissionable.Properties.Caption = "Commissionable";
            this.chkCommissionable.Size = new System.Drawing.Size(396, 26);
            this.chkCommissionable.StyleController = this.layoutControlSettings;
            this.chkCommissionable.TabIndex = 0;
            this.chkCommissionable.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // chkApplyFreight
            // 
            this.chkApplyFreight.Location = new System.Drawing.Point(2, 32);
            this.chkApplyFreight.Name = "chkApplyFreight";
            this.chkApplyFreight.Properties.Caption = "Apply Freight";
            this.chkApplyFreight.Size = new System.Drawing.Size(396, 26);
            this.chkApplyFreight.StyleController = this.layoutControlSettings;
            this.chkApplyFreight.TabIndex = 1;
            this.chkApplyFreight.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // cboIncomeAccount
            // 
            this.cboIncomeAccount.Location = new System.Drawing.Point(14, 62);
            this.cboIncomeAccount.Name = "cboIncomeAccount";
            this.cboIncomeAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboIncomeAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIncomeAccount.Properties.NullText = "";
            this.cboIncomeAccount.Size = new System.Drawing.Size(372, 26);
            this.cboIncomeAccount.StyleController = this.layoutControlSettings;
            this.cboIncomeAccount.TabIndex = 2;
            this.cboIncomeAccount.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // cboTaxAccount
            // 
            this.cboTaxAccount.Location = new System.Drawing.Point(14, 92);
            this.cboTaxAccount.Name = "cboTaxAccount";
            this.cboTaxAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboTaxAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTaxAccount.Properties.NullText = "";
            this.cboTaxAccount.Size = new System.Drawing.Size(372, 26);
            this.cboTaxAccount.StyleController = this.layoutControlSettings;
            this.cboTaxAccount.TabIndex = 3;
            this.cboTaxAccount.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // cboCOGSAccount
            // 
            this.cboCOGSAccount.Location = new System.Drawing.Point(14, 122);
            this.cboCOGSAccount.Name = "cboCOGSAccount";
            this.cboCOGSAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboCOGSAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCOGSAccount.Properties.NullText = "";
            this.cboCOGSAccount.Size = new System.Drawing.Size(372, 26);
            this.cboCOGSAccount.StyleController = this.layoutControlSettings;
            this.cboCOGSAccount.TabIndex = 4;
            this.cboCOGSAccount.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // cboWIPAccount
            // 
            this.cboWIPAccount.Location = new System.Drawing.Point(14, 152);
            this.cboWIPAccount.Name = "cboWIPAccount";
            this.cboWIPAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboWIPAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboWIPAccount.Properties.NullText = "";
            this.cboWIPAccount.Size = new System.Drawing.Size(372, 26);
            this.cboWIPAccount.StyleController = this.layoutControlSettings;
            this.cboWIPAccount.TabIndex = 5;
            this.cboWIPAccount.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // cboInventoryAccount
            // 
            this.cboInventoryAccount.Location = new System.Drawing.Point(14, 182);
            this.cboInventoryAccount.Name = "cboInventoryAccount";
            this.cboInventoryAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboInventoryAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInventoryAccount.Properties.NullText = "";
            this.cboInventoryAccount.Size = new System.Drawing.Size(372, 26);
            this.cboInventoryAccount.StyleController = this.layoutControlSettings;
            this.cboInventoryAccount.TabIndex = 6;
            this.cboInventoryAccount.EditValueChanged += new System.EventHandler(this.Setting_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCommissionable,
            this.layoutItemApplyFreight,
            this.grpQBAccounts,
            this.emptySpaceBottom});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(400, 274);
            this.Root.TextVisible = false;
            // 
            // layoutItemCommissionable
            // 
            this.layoutItemCommissionable.Control = this.chkCommissionable;
            this.layoutItemCommissionable.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCommissionable.Name = "layoutItemCommissionable";
            this.layoutItemCommissionable.Size = new System.Drawing.Size(400, 30);
            this.layoutItemCommissionable.TextVisible = false;
            // 
            // layoutItemApplyFreight
            // 
            this.layoutItemApplyFreight.Control = this.chkApplyFreight;
            this.layoutItemApplyFreight.Location = new System.Drawing.Point(0, 30);
            this.layoutItemApplyFreight.Name = "layoutItemApplyFreight";
            this.layoutItemApplyFreight.Size = new System.Drawing.Size(400, 30);
            this.layoutItemApplyFreight.TextVisible = false;
            // 
            // grpQBAccounts
            // 
            this.grpQBAccounts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemIncomeAccount,
            this.layoutItemTaxAccount,
            this.layoutItemCOGSAccount,
            this.layoutItemWIPAccount,
            this.layoutItemInventoryAccount});
            this.grpQBAccounts.Location = new System.Drawing.Point(0, 60);
            this.grpQBAccounts.Name = "grpQBAccounts";
            this.grpQBAccounts.Size = new System.Drawing.Size(400, 184);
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
            // layoutItemInventoryAccount
            // 
            this.layoutItemInventoryAccount.Control = this.cboInventoryAccount;
            this.layoutItemInventoryAccount.Location = new System.Drawing.Point(0, 120);
            this.layoutItemInventoryAccount.Name = "layoutItemInventoryAccount";
            this.layoutItemInventoryAccount.Size = new System.Drawing.Size(372, 30);
            this.layoutItemInventoryAccount.Text = "QB Inventory Account";
            this.layoutItemInventoryAccount.TextSize = new System.Drawing.Size(130, 13);
            // 
            // emptySpaceBottom
            // 
            this.emptySpaceBottom.AllowHotTrack = false;
            this.emptySpaceBottom.Location = new System.Drawing.Point(0, 244);
            this.emptySpaceBottom.Name = "emptySpaceBottom";
            this.emptySpaceBottom.Size = new System.Drawing.Size(400, 30);
            this.emptySpaceBottom.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ProductTypeSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlSettings);
            this.Name = "ProductTypeSettings";
            this.Size = new System.Drawing.Size(400, 274);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSettings)).EndInit();
            this.layoutControlSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCommissionable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyFreight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIncomeAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTaxAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCOGSAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWIPAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInventoryAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommissionable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApplyFreight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpQBAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIncomeAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTaxAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCOGSAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWIPAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInventoryAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceBottom)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
