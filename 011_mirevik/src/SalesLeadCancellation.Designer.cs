namespace mirevik {
  partial class SalesLeadCancellation {
    private System.ComponentModel.IContainer components = null;

    [System.Diagnostics.DebuggerStepThrough]
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesLeadCancellation));
      this.layoutControlCancelLead = new DevExpress.XtraLayout.LayoutControl();
      this.btnCancelLead = new DevExpress.XtraEditors.SimpleButton();
      this.cboCancellationReason = new DevExpress.XtraEditors.ComboBoxEdit();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutItemReason = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutItemCancelLead = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlCancelLead)).BeginInit();
      this.layoutControlCancelLead.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cboCancellationReason.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemReason)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancelLead)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControlCancelLead
      // 
      this.layoutControlCancelLead.Controls.Add(this.btnCancelLead);
      this.layoutControlCancelLead.Controls.Add(this.cboCancellationReason);
      this.layoutControlCancelLead.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControlCancelLead.Location = new System.Drawing.Point(0, 0);
      this.layoutControlCancelLead.Name = "layoutControlCancelLead";
      this.layoutControlCancelLead.Root = this.Root;
      this.layoutControlCancelLead.Size = new System.Drawing.Size(641, 157);
      this.layoutControlCancelLead.TabIndex = 622;
      this.layoutControlCancelLead.Text = "layoutControl1";
      // 
      // btnCancelLead
      // 
      this.btnCancelLead.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancelLead.ImageOptions.SvgImage")));
      this.btnCancelLead.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.btnCancelLead.Location = new System.Drawing.Point(433, 103);
      this.btnCancelLead.Name = "btnCancelLead";
      this.btnCancelLead.Size = new System.Drawing.Size(190, 36);
      this.btnCancelLead.StyleController = this.layoutControlCancelLead;
      this.btnCancelLead.TabIndex = 6;
      this.btnCancelLead.Text = "Cancel Lead";
      this.btnCancelLead.Click += new System.EventHandler(this.btnCancelLead_Click);
      // 
      // cboCancellationReason
      // 
      this.cboCancellationReason.Location = new System.Drawing.Point(18, 45);
      this.cboCancellationReason.Name = "cboCancellationReason";
      this.cboCancellationReason.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.cboCancellationReason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cboCancellationReason.Size = new System.Drawing.Size(605, 32);
      this.cboCancellationReason.StyleController = this.layoutControlCancelLead;
      this.cboCancellationReason.TabIndex = 4;
      // 
      // Root
      // 
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemReason,
            this.emptySpaceItem1,
            this.layoutItemCancelLead,
            this.emptySpaceItem2});
      this.Root.Name = "Root";
      this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 15);
      this.Root.Size = new System.Drawing.Size(641, 157);
      this.Root.TextVisible = false;
      // 
      // layoutItemReason
      // 
      this.layoutItemReason.Control = this.cboCancellationReason;
      this.layoutItemReason.Location = new System.Drawing.Point(0, 0);
      this.layoutItemReason.Name = "layoutItemReason";
      this.layoutItemReason.Size = new System.Drawing.Size(611, 65);
      this.layoutItemReason.Text = "Cancellation Reason*";
      this.layoutItemReason.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutItemReason.TextSize = new System.Drawing.Size(150, 19);
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 65);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(611, 20);
      // 
      // layoutItemCancelLead
      // 
      this.layoutItemCancelLead.Control = this.btnCancelLead;
      this.layoutItemCancelLead.Location = new System.Drawing.Point(415, 85);
      this.layoutItemCancelLead.Name = "layoutItemCancelLead";
      this.layoutItemCancelLead.Size = new System.Drawing.Size(196, 42);
      this.layoutItemCancelLead.TextVisible = false;
      // 
      // emptySpaceItem2
      // 
      this.emptySpaceItem2.Location = new System.Drawing.Point(0, 85);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new System.Drawing.Size(415, 42);
      // 
      // SalesLeadCancellation
      // 
      this.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Appearance.Options.UseFont = true;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.layoutControlCancelLead);
      this.Name = "SalesLeadCancellation";
      this.Size = new System.Drawing.Size(641, 157);
      this.Load += new System.EventHandler(this.SalesLeadCancellation_Load);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlCancelLead)).EndInit();
      this.layoutControlCancelLead.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.cboCancellationReason.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemReason)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemCancelLead)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
      this.ResumeLayout(false);
    }

    private DevExpress.XtraLayout.LayoutControl layoutControlCancelLead;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraEditors.SimpleButton btnCancelLead;
    private DevExpress.XtraEditors.ComboBoxEdit cboCancellationReason;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemReason;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemCancelLead;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
  }
}
