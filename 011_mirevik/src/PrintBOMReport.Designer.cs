namespace mirevik
{
    partial class PrintBOMReport
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintBOMReport));
            this.layoutControlPrintBOM = new DevExpress.XtraLayout.LayoutControl();
            this.searchVendors = new DevExpress.XtraEditors.SearchControl();
            this.tglIncludeMarkup = new DevExpress.XtraEditors.ToggleSwitch();
            this.tglIncludeMFGDiscount = new DevExpress.XtraEditors.ToggleSwitch();
            this.tglIncludeSell = new DevExpress.XtraEditors.ToggleSwitch();
            this.chkAllVendors = new DevExpress.XtraEditors.CheckEdit();
            this.btnPrintReport = new DevExpress.XtraEditors.SimpleButton();
            this.listVendors = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.tglIncludeCost = new DevExpress.XtraEditors.ToggleSwitch();
            this.tglIncludeList = new DevExpress.XtraEditors.ToggleSwitch();
            this.tglIncludeWeight = new DevExpress.XtraEditors.ToggleSwitch();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemWeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemVendors = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAllParts = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemIncludeSell = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIncludeMFGDiscount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIncludeMarkup = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSearchVendors = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPrintBOM)).BeginInit();
            this.layoutControlPrintBOM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllVendors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listVendors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglIncludeCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglIncludeList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglIncludeWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAllParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglIncludeSell.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIncludeSell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglIncludeMFGDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIncludeMFGDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglIncludeMarkup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIncludeMarkup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchVendors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearchVendors)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlPrintBOM
            // 
            this.layoutControlPrintBOM.Controls.Add(this.searchVendors);
            this.layoutControlPrintBOM.Controls.Add(this.tglIncludeMarkup);
            this.layoutControlPrintBOM.Controls.Add(this.tglIncludeMFGDiscount);
            this.layoutControlPrintBOM.Controls.Add(this.tglIncludeSell);
            this.layoutControlPrintBOM.Controls.Add(this.chkAllVendors);
            this.layoutControlPrintBOM.Controls.Add(this.btnPrintReport);
            this.layoutControlPrintBOM.Controls.Add(this.listVendors);
            this.layoutControlPrintBOM.Controls.Add(this.tglIncludeCost);
            this.layoutControlPrintBOM.Controls.Add(this.tglIncludeList);
            this.layoutControlPrintBOM.Controls.Add(this.tglIncludeWeight);
            this.layoutControlPrintBOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlPrintBOM.Location = new System.Drawing.Point(0, 0);
            this.layoutControlPrintBOM.Name = "layoutControlPrintBOM";
            this.layoutControlPrintBOM.Root = this.Root;
            this.layoutControlPrintBOM.Size = new System.Drawing.Size(387, 609);
            this.layoutControlPrintBOM.TabIndex = 13;
            this.layoutControlPrintBOM.Text = "layoutControl1";
            // 
            // searchVendors
            // 
            this.searchVendors.Client = this.listVendors;
            this.searchVendors.Location = new System.Drawing.Point(6, 280);
            this.searchVendors.Name = "searchVendors";
            this.searchVendors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchVendors.Properties.Client = this.listVendors;
            this.searchVendors.Size = new System.Drawing.Size(375, 32);
            this.searchVendors.StyleController = this.layoutControlPrintBOM;
            this.searchVendors.TabIndex = 13;
            // 
            // tglIncludeMarkup
            // 
            this.tglIncludeMarkup.Location = new System.Drawing.Point(253, 206);
            this.tglIncludeMarkup.Name = "tglIncludeMarkup";
            this.tglIncludeMarkup.Properties.OffText = "Off";
            this.tglIncludeMarkup.Properties.OnText = "On";
            this.tglIncludeMarkup.Size = new System.Drawing.Size(128, 34);
            this.tglIncludeMarkup.StyleController = this.layoutControlPrintBOM;
            this.tglIncludeMarkup.TabIndex = 12;
            // 
            // tglIncludeMFGDiscount
            // 
            this.tglIncludeMFGDiscount.Location = new System.Drawing.Point(253, 166);
            this.tglIncludeMFGDiscount.Name = "tglIncludeMFGDiscount";
            this.tglIncludeMFGDiscount.Properties.OffText = "Off";
            this.tglIncludeMFGDiscount.Properties.OnText = "On";
            this.tglIncludeMFGDiscount.Size = new System.Drawing.Size(128, 34);
            this.tglIncludeMFGDiscount.StyleController = this.layoutControlPrintBOM;
            this.tglIncludeMFGDiscount.TabIndex = 11;
            // 
            // tglIncludeSell
            // 
            this.tglIncludeSell.Location = new System.Drawing.Point(253, 126);
            this.tglIncludeSell.Name = "tglIncludeSell";
            this.tglIncludeSell.Properties.OffText = "Off";
            this.tglIncludeSell.Properties.OnText = "On";
            this.tglIncludeSell.Size = new System.Drawing.Size(128, 34);
            this.tglIncludeSell.StyleController = this.layoutControlPrintBOM;
            this.tglIncludeSell.TabIndex = 10;
            // 
            // chkAllVendors
            // 
            this.chkAllVendors.Location = new System.Drawing.Point(6, 246);
            this.chkAllVendors.Name = "chkAllVendors";
            this.chkAllVendors.Properties.Caption = "Print All Vendors";
            this.chkAllVendors.Size = new System.Drawing.Size(375, 28);
            this.chkAllVendors.StyleController = this.layoutControlPrintBOM;
            this.chkAllVendors.TabIndex = 9;
            this.chkAllVendors.CheckedChanged += new System.EventHandler(this.chkAllVendors_CheckedChanged);
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrintReport.ImageOptions.SvgImage")));
            this.btnPrintReport.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnPrintReport.Location = new System.Drawing.Point(245, 571);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(136, 32);
            this.btnPrintReport.StyleController = this.layoutControlPrintBOM;
            this.btnPrintReport.TabIndex = 8;
            this.btnPrintReport.Text = "Print";
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            // 
            // listVendors
            // 
            this.listVendors.Location = new System.Drawing.Point(6, 318);
            this.listVendors.Name = "listVendors";
            this.listVendors.Size = new System.Drawing.Size(375, 247);
            this.listVendors.StyleController = this.layoutControlPrintBOM;
            this.listVendors.TabIndex = 7;
            this.listVendors.ToolTip = "Select the Vendors you would like to include on this report.";
            // 
            // tglIncludeCost
            // 
            this.tglIncludeCost.EditValue = true;
            this.tglIncludeCost.Location = new System.Drawing.Point(253, 86);
            this.tglIncludeCost.Name = "tglIncludeCost";
            this.tglIncludeCost.Properties.OffText = "Off";
            this.tglIncludeCost.Properties.OnText = "On";
            this.tglIncludeCost.Size = new System.Drawing.Size(128, 34);
            this.tglIncludeCost.StyleController = this.layoutControlPrintBOM;
            this.tglIncludeCost.TabIndex = 6;
            // 
            // tglIncludeList
            // 
            this.tglIncludeList.EditValue = true;
            this.tglIncludeList.Location = new System.Drawing.Point(253, 46);
            this.tglIncludeList.Name = "tglIncludeList";
            this.tglIncludeList.Properties.OffText = "Off";
            this.tglIncludeList.Properties.OnText = "On";
            this.tglIncludeList.Size = new System.Drawing.Size(128, 34);
            this.tglIncludeList.StyleController = this.layoutControlPrintBOM;
            this.tglIncludeList.TabIndex = 5;
            // 
            // tglIncludeWeight
            // 
            this.tglIncludeWeight.EditValue = true;
            this.tglIncludeWeight.Location = new System.Drawing.Point(253, 6);
            this.tglIncludeWeight.Name = "tglIncludeWeight";
            this.tglIncludeWeight.Properties.OffText = "Off";
            this.tglIncludeWeight.Properties.OnText = "On";
            this.tglIncludeWeight.Size = new System.Drawing.Size(128, 34);
            this.tglIncludeWeight.StyleController = this.layoutControlPrintBOM;
            this.tglIncludeWeight.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemWeight,
            this.layoutItemCost,
            this.layoutItemList,
            this.layoutItemVendors,
            this.layoutItemSave,
            this.layoutItemAllParts,
            this.emptySpaceItem2,
            this.layoutItemIncludeSell,
            this.layoutItemIncludeMFGDiscount,
            this.layoutItemIncludeMarkup,
            this.layoutItemSearchVendors});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.Root.Size = new System.Drawing.Size(387, 609);
            this.Root.TextVisible = false;
            // 
            // layoutItemWeight
            // 
            this.layoutItemWeight.Control = this.tglIncludeWeight;
            this.layoutItemWeight.Location = new System.Drawing.Point(0, 0);
            this.layoutItemWeight.Name = "layoutItemWeight";
            this.layoutItemWeight.Size = new System.Drawing.Size(381, 40);
            this.layoutItemWeight.Text = "Include Weight on Report";
            this.layoutItemWeight.TextSize = new System.Drawing.Size(229, 19);
            // 
            // layoutItemCost
            // 
            this.layoutItemCost.Control = this.tglIncludeList;
            this.layoutItemCost.Location = new System.Drawing.Point(0, 40);
            this.layoutItemCost.Name = "layoutItemCost";
            this.layoutItemCost.Size = new System.Drawing.Size(381, 40);
            this.layoutItemCost.Text = "Include List on Report";
            this.layoutItemCost.TextSize = new System.Drawing.Size(229, 19);
            // 
            // layoutItemList
            // 
            this.layoutItemList.Control = this.tglIncludeCost;
            this.layoutItemList.Location = new System.Drawing.Point(0, 80);
            this.layoutItemList.Name = "layoutItemList";
            this.layoutItemList.Size = new System.Drawing.Size(381, 40);
            this.layoutItemList.Text = "Include Cost on Report";
            this.layoutItemList.TextSize = new System.Drawing.Size(229, 19);
            // 
            // layoutItemVendors
            // 
            this.layoutItemVendors.Control = this.listVendors;
            this.layoutItemVendors.Location = new System.Drawing.Point(0, 312);
            this.layoutItemVendors.Name = "layoutItemVendors";
            this.layoutItemVendors.Size = new System.Drawing.Size(381, 253);
            this.layoutItemVendors.TextVisible = false;
            // 
            // layoutItemSave
            // 
            this.layoutItemSave.Control = this.btnPrintReport;
            this.layoutItemSave.Location = new System.Drawing.Point(239, 565);
            this.layoutItemSave.Name = "layoutItemSave";
            this.layoutItemSave.Size = new System.Drawing.Size(142, 38);
            this.layoutItemSave.TextVisible = false;
            // 
            // layoutItemAllParts
            // 
            this.layoutItemAllParts.Control = this.chkAllVendors;
            this.layoutItemAllParts.Location = new System.Drawing.Point(0, 240);
            this.layoutItemAllParts.Name = "layoutItemAllParts";
            this.layoutItemAllParts.Size = new System.Drawing.Size(381, 34);
            this.layoutItemAllParts.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 565);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(239, 38);
            // 
            // layoutItemIncludeSell
            // 
            this.layoutItemIncludeSell.Control = this.tglIncludeSell;
            this.layoutItemIncludeSell.Location = new System.Drawing.Point(0, 120);
            this.layoutItemIncludeSell.Name = "layoutItemIncludeSell";
            this.layoutItemIncludeSell.Size = new System.Drawing.Size(381, 40);
            this.layoutItemIncludeSell.Text = "Include Sell on Report";
            this.layoutItemIncludeSell.TextSize = new System.Drawing.Size(229, 19);
            // 
            // layoutItemIncludeMFGDiscount
            // 
            this.layoutItemIncludeMFGDiscount.Control = this.tglIncludeMFGDiscount;
            this.layoutItemIncludeMFGDiscount.Location = new System.Drawing.Point(0, 160);
            this.layoutItemIncludeMFGDiscount.Name = "layoutItemIncludeMFGDiscount";
            this.layoutItemIncludeMFGDiscount.Size = new System.Drawing.Size(381, 40);
            this.layoutItemIncludeMFGDiscount.Text = "Include MFG Discount on Report";
            this.layoutItemIncludeMFGDiscount.TextSize = new System.Drawing.Size(229, 19);
            // 
            // layoutItemIncludeMarkup
            // 
            this.layoutItemIncludeMarkup.Control = this.tglIncludeMarkup;
            this.layoutItemIncludeMarkup.Location = new System.Drawing.Point(0, 200);
            this.layoutItemIncludeMarkup.Name = "layoutItemIncludeMarkup";
            this.layoutItemIncludeMarkup.Size = new System.Drawing.Size(381, 40);
            this.layoutItemIncludeMarkup.Text = "Include Markup on Report";
            this.layoutItemIncludeMarkup.TextSize = new System.Drawing.Size(229, 19);
            // 
            // layoutItemSearchVendors
            // 
            this.layoutItemSearchVendors.Control = this.searchVendors;
            this.layoutItemSearchVendors.Location = new System.Drawing.Point(0, 274);
            this.layoutItemSearchVendors.Name = "layoutItemSearchVendors";
            this.layoutItemSearchVendors.Size = new System.Drawing.Size(381, 38);
            this.layoutItemSearchVendors.TextVisible = false;
            // 
            // PrintBOMReport
            // 
            this.Controls.Add(this.layoutControlPrintBOM);
            this.Name = "PrintBOMReport";
            this.Size = new System.Drawing.Size(387, 609);
            this.Load += new System.EventHandler(this.PrintBOMReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPrintBOM)).EndInit();
            this.layoutControlPrintBOM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAllVendors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listVendors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglIncludeCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglIncludeList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglIncludeWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVendors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAllParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglIncludeSell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIncludeSell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglIncludeMFGDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIncludeMFGDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tglIncludeMarkup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIncludeMarkup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchVendors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearchVendors)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlPrintBOM;
        private DevExpress.XtraEditors.CheckEdit chkAllVendors;
        private DevExpress.XtraEditors.SimpleButton btnPrintReport;
        private DevExpress.XtraEditors.CheckedListBoxControl listVendors;
        private DevExpress.XtraEditors.ToggleSwitch tglIncludeCost;
        private DevExpress.XtraEditors.ToggleSwitch tglIncludeList;
        private DevExpress.XtraEditors.ToggleSwitch tglIncludeWeight;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemWeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCost;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemList;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemVendors;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAllParts;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ToggleSwitch tglIncludeMarkup;
        private DevExpress.XtraEditors.ToggleSwitch tglIncludeMFGDiscount;
        private DevExpress.XtraEditors.ToggleSwitch tglIncludeSell;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIncludeSell;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIncludeMFGDiscount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIncludeMarkup;
        private DevExpress.XtraEditors.SearchControl searchVendors;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSearchVendors;
    }
}
