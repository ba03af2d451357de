namespace mirevik.Integrations.OFDA
{
    partial class TempProcessDocsControl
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
                processDocsControl?.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TempProcessDocsControl));
            this.mainRibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiProcess = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRemoveSelected = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCompareToPO = new DevExpress.XtraBars.BarButtonItem();
            this.bbiViewXML = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRefreshDocs = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRemoveAllProcessed = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSend = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExport = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRefreshOrders = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.AccountsRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // mainRibbonControl
            // 
            this.mainRibbonControl.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(45, 44, 45, 44);
            this.mainRibbonControl.ExpandCollapseItem.Id = 0;
            this.mainRibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mainRibbonControl.ExpandCollapseItem,
            this.bbiProcess,
            this.bbiRemoveSelected,
            this.bbiCompareToPO,
            this.bbiViewXML,
            this.bbiRefreshDocs,
            this.bbiRemoveAllProcessed,
            this.bbiSend,
            this.bbiExport,
            this.bbiRefreshOrders});
            this.mainRibbonControl.Location = new System.Drawing.Point(0, 0);
            this.mainRibbonControl.Margin = new System.Windows.Forms.Padding(4);
            this.mainRibbonControl.MaxItemId = 16;
            this.mainRibbonControl.Name = "mainRibbonControl";
            this.mainRibbonControl.OptionsMenuMinWidth = 495;
            this.mainRibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.mainRibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.mainRibbonControl.Size = new System.Drawing.Size(980, 189);
            this.mainRibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // bbiProcess
            // 
            this.bbiProcess.Caption = "Process";
            this.bbiProcess.Id = 2;
            this.bbiProcess.ImageOptions.ImageUri.Uri = "Save";
            this.bbiProcess.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiProcess.ImageOptions.SvgImage")));
            this.bbiProcess.Name = "bbiProcess";
            // 
            // bbiRemoveSelected
            // 
            this.bbiRemoveSelected.Caption = "Remove Selected";
            this.bbiRemoveSelected.Id = 3;
            this.bbiRemoveSelected.ImageOptions.ImageUri.Uri = "SaveAndClose";
            this.bbiRemoveSelected.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiRemoveSelected.ImageOptions.SvgImage")));
            this.bbiRemoveSelected.Name = "bbiRemoveSelected";
            // 
            // bbiCompareToPO
            // 
            this.bbiCompareToPO.Caption = "Compare To PO";
            this.bbiCompareToPO.Id = 4;
            this.bbiCompareToPO.ImageOptions.ImageUri.Uri = "SaveAndNew";
            this.bbiCompareToPO.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiCompareToPO.ImageOptions.SvgImage")));
            this.bbiCompareToPO.Name = "bbiCompareToPO";
            // 
            // bbiViewXML
            // 
            this.bbiViewXML.Caption = "View XML";
            this.bbiViewXML.Id = 5;
            this.bbiViewXML.ImageOptions.ImageUri.Uri = "Reset";
            this.bbiViewXML.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiViewXML.ImageOptions.SvgImage")));
            this.bbiViewXML.Name = "bbiViewXML";
            // 
            // bbiRefreshDocs
            // 
            this.bbiRefreshDocs.Caption = "Refresh";
            this.bbiRefreshDocs.Id = 6;
            this.bbiRefreshDocs.ImageOptions.ImageUri.Uri = "Delete";
            this.bbiRefreshDocs.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiRefreshDocs.ImageOptions.SvgImage")));
            this.bbiRefreshDocs.Name = "bbiRefreshDocs";
            // 
            // bbiRemoveAllProcessed
            // 
            this.bbiRemoveAllProcessed.Caption = "Remove All Processed";
            this.bbiRemoveAllProcessed.Id = 7;
            this.bbiRemoveAllProcessed.ImageOptions.ImageUri.Uri = "Close";
            this.bbiRemoveAllProcessed.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiRemoveAllProcessed.ImageOptions.SvgImage")));
            this.bbiRemoveAllProcessed.Name = "bbiRemoveAllProcessed";
            // 
            // bbiSend
            // 
            this.bbiSend.Caption = "Send";
            this.bbiSend.Id = 13;
            this.bbiSend.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiSend.ImageOptions.SvgImage")));
            this.bbiSend.Name = "bbiSend";
            // 
            // bbiExport
            // 
            this.bbiExport.Caption = "Export";
            this.bbiExport.Id = 14;
            this.bbiExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiExport.ImageOptions.SvgImage")));
            this.bbiExport.Name = "bbiExport";
            // 
            // bbiRefreshOrders
            // 
            this.bbiRefreshOrders.Caption = "Refresh";
            this.bbiRefreshOrders.Id = 15;
            this.bbiRefreshOrders.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiRefreshOrders.ImageOptions.SvgImage")));
            this.bbiRefreshOrders.Name = "bbiRefreshOrders";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.AccountsRibbonPageGroup,
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Process Documents";
            // 
            // AccountsRibbonPageGroup
            // 
            this.AccountsRibbonPageGroup.AllowTextClipping = false;
            this.AccountsRibbonPageGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.True;
            this.AccountsRibbonPageGroup.ItemLinks.Add(this.bbiRemoveAllProcessed);
            this.AccountsRibbonPageGroup.ItemLinks.Add(this.bbiRemoveSelected);
            this.AccountsRibbonPageGroup.ItemLinks.Add(this.bbiProcess, true);
            this.AccountsRibbonPageGroup.ItemLinks.Add(this.bbiViewXML);
            this.AccountsRibbonPageGroup.Name = "AccountsRibbonPageGroup";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.bbiCompareToPO);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Acknowledgments";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.ribbonPageGroup2.ItemLinks.Add(this.bbiRefreshDocs);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 189);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(980, 720);
            this.panelControl1.TabIndex = 2;
            // 
            // TempProcessDocsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.mainRibbonControl);
            this.Name = "TempProcessDocsControl";
            this.Size = new System.Drawing.Size(980, 909);
            ((System.ComponentModel.ISupportInitialize)(this.mainRibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl mainRibbonControl;
        private DevExpress.XtraBars.BarButtonItem bbiProcess;
        private DevExpress.XtraBars.BarButtonItem bbiRemoveSelected;
        private DevExpress.XtraBars.BarButtonItem bbiCompareToPO;
        private DevExpress.XtraBars.BarButtonItem bbiViewXML;
        private DevExpress.XtraBars.BarButtonItem bbiRefreshDocs;
        private DevExpress.XtraBars.BarButtonItem bbiRemoveAllProcessed;
        private DevExpress.XtraBars.BarButtonItem bbiSend;
        private DevExpress.XtraBars.BarButtonItem bbiExport;
        private DevExpress.XtraBars.BarButtonItem bbiRefreshOrders;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup AccountsRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
