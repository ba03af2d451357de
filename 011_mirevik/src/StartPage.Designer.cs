namespace mirevik
{
    using DevExpress.Utils;
    using DevExpress.XtraBars.Docking2010;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.ButtonPanel;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraGrid.Views.Tile;
    using DevExpress.XtraLayout;
    using Microsoft.VisualBasic.CompilerServices;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;

    [DesignerGenerated]
    public class StartPage : XtraUserControl
    {
        internal virtual System.ComponentModel.IContainer components { get; set; }
        internal virtual GridControl GridControl1 { get; set; }
        internal virtual TileView TileView1 { get; set; }
        internal virtual WindowsUIButtonPanel WindowsUIButtonPanel1 { get; set; }
        internal virtual TileControl TileControl1 { get; set; }
        internal virtual GridControl GridControl2 { get; set; }
        internal virtual LayoutView LayoutView1 { get; set; }
        internal virtual LayoutViewCard LayoutViewCard1 { get; set; }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.GridControl1 = new DevExpress.XtraGrid.GridControl();
            this.TileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.WindowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.TileControl1 = new DevExpress.XtraEditors.TileControl();
            this.GridControl2 = new DevExpress.XtraGrid.GridControl();
            this.LayoutView1 = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.LayoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TileView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutViewCard1)).BeginInit();
            this.SuspendLayout();
            // 
            // GridControl1
            // 
            this.GridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridControl1.Location = new System.Drawing.Point(0, 0);
            this.GridControl1.MainView = this.TileView1;
            this.GridControl1.Name = "GridControl1";
            this.GridControl1.Size = new System.Drawing.Size(697, 120);
            this.GridControl1.TabIndex = 0;
            this.GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.TileView1});
            // 
            // TileView1
            // 
            this.TileView1.GridControl = this.GridControl1;
            this.TileView1.Name = "TileView1";
            // 
            // WindowsUIButtonPanel1
            // 
            this.WindowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton()});
            this.WindowsUIButtonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.WindowsUIButtonPanel1.Location = new System.Drawing.Point(0, 391);
            this.WindowsUIButtonPanel1.Name = "WindowsUIButtonPanel1";
            this.WindowsUIButtonPanel1.Size = new System.Drawing.Size(697, 120);
            this.WindowsUIButtonPanel1.TabIndex = 1;
            // 
            // TileControl1
            // 
            this.TileControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.TileControl1.Location = new System.Drawing.Point(570, 120);
            this.TileControl1.Name = "TileControl1";
            this.TileControl1.Size = new System.Drawing.Size(127, 271);
            this.TileControl1.TabIndex = 2;
            // 
            // GridControl2
            // 
            this.GridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControl2.Location = new System.Drawing.Point(0, 120);
            this.GridControl2.MainView = this.LayoutView1;
            this.GridControl2.Name = "GridControl2";
            this.GridControl2.Size = new System.Drawing.Size(570, 271);
            this.GridControl2.TabIndex = 3;
            this.GridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.LayoutView1});
            // 
            // LayoutView1
            // 
            this.LayoutView1.GridControl = this.GridControl2;
            this.LayoutView1.Name = "LayoutView1";
            this.LayoutView1.TemplateCard = this.LayoutViewCard1;
            // 
            // LayoutViewCard1
            // 
            this.LayoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.LayoutViewCard1.Name = "layoutViewTemplateCard";
            // 
            // StartPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl2);
            this.Controls.Add(this.TileControl1);
            this.Controls.Add(this.WindowsUIButtonPanel1);
            this.Controls.Add(this.GridControl1);
            this.Name = "StartPage";
            this.Size = new System.Drawing.Size(697, 511);
            ((System.ComponentModel.ISupportInitialize)(this.GridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TileView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutViewCard1)).EndInit();
            this.ResumeLayout(false);

        }

        public StartPage()
        {
            InitializeComponent();
        }
    }
}
