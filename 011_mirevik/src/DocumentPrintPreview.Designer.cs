using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraLayout;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPdfViewer.Bars;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

namespace mirevik
{
    partial class DocumentPrintPreview
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        IContainer components = null;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ribbonControl = new RibbonControl();
            pdfFilePrintBarItem = new PdfFilePrintBarItem();
            pdfFileSaveAsBarItem = new PdfFileSaveAsBarItem();
            pdfPreviousPageBarItem = new PdfPreviousPageBarItem();
            pdfNextPageBarItem = new PdfNextPageBarItem();
            pdfZoomOutBarItem = new PdfZoomOutBarItem();
            pdfZoomInBarItem = new PdfZoomInBarItem();
            pdfRibbonPage = new PdfRibbonPage();
            pdfFileRibbonPageGroup = new PdfFileRibbonPageGroup();
            pdfNavigationRibbonPageGroup = new PdfNavigationRibbonPageGroup();
            pdfZoomRibbonPageGroup = new PdfZoomRibbonPageGroup();
            pdfBarController = new PdfBarController(components);
            pdfViewer = new PdfViewer();
            layoutControl = new LayoutControl();
            layoutControlGroupRoot = new LayoutControlGroup();
            layoutItemPdfViewer = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)ribbonControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pdfBarController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupRoot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPdfViewer).BeginInit();
            SuspendLayout();
            // 
            // ribbonControl
            // 
            ribbonControl.EmptyAreaImageOptions.ImagePadding = new Padding(45, 44, 45, 44);
            ribbonControl.ExpandCollapseItem.Id = 0;
            ribbonControl.Items.AddRange(new BarItem[] { ribbonControl.ExpandCollapseItem, pdfFilePrintBarItem, pdfFileSaveAsBarItem, pdfPreviousPageBarItem, pdfNextPageBarItem, pdfZoomOutBarItem, pdfZoomInBarItem });
            ribbonControl.Location = new Point(0, 0);
            ribbonControl.Margin = new Padding(4);
            ribbonControl.MaxItemId = 7;
            ribbonControl.Name = "ribbonControl";
            ribbonControl.OptionsMenuMinWidth = 495;
            ribbonControl.Pages.AddRange(new RibbonPage[] { pdfRibbonPage });
            ribbonControl.RibbonStyle = RibbonControlStyle.Office2019;
            ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            ribbonControl.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl.ShowPageHeadersMode = ShowPageHeadersMode.Show;
            ribbonControl.ShowQatLocationSelector = false;
            ribbonControl.ShowToolbarCustomizeItem = false;
            ribbonControl.Size = new Size(1650, 250);
            ribbonControl.Toolbar.ShowCustomizeItem = false;
            ribbonControl.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // pdfFilePrintBarItem
            // 
            pdfFilePrintBarItem.Id = 1;
            pdfFilePrintBarItem.ItemShortcut = new BarShortcut(Keys.Control | Keys.P);
            pdfFilePrintBarItem.Name = "pdfFilePrintBarItem";
            // 
            // pdfFileSaveAsBarItem
            // 
            pdfFileSaveAsBarItem.Id = 2;
            pdfFileSaveAsBarItem.ItemShortcut = new BarShortcut(Keys.Control | Keys.S);
            pdfFileSaveAsBarItem.Name = "pdfFileSaveAsBarItem";
            // 
            // pdfPreviousPageBarItem
            // 
            pdfPreviousPageBarItem.Id = 3;
            pdfPreviousPageBarItem.Name = "pdfPreviousPageBarItem";
            // 
            // pdfNextPageBarItem
            // 
            pdfNextPageBarItem.Id = 4;
            pdfNextPageBarItem.Name = "pdfNextPageBarItem";
            // 
            // pdfZoomOutBarItem
            // 
            pdfZoomOutBarItem.Id = 5;
            pdfZoomOutBarItem.Name = "pdfZoomOutBarItem";
            // 
            // pdfZoomInBarItem
            // 
            pdfZoomInBarItem.Id = 6;
            pdfZoomInBarItem.Name = "pdfZoomInBarItem";
            // 
            // pdfRibbonPage
            // 
            pdfRibbonPage.Groups.AddRange(new RibbonPageGroup[] { pdfFileRibbonPageGroup, pdfNavigationRibbonPageGroup, pdfZoomRibbonPageGroup });
            pdfRibbonPage.Name = "pdfRibbonPage";
            // 
            // pdfFileRibbonPageGroup
            // 
            pdfFileRibbonPageGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            pdfFileRibbonPageGroup.ItemLinks.Add(pdfFilePrintBarItem);
            pdfFileRibbonPageGroup.ItemLinks.Add(pdfFileSaveAsBarItem);
            pdfFileRibbonPageGroup.Name = "pdfFileRibbonPageGroup";
            // 
            // pdfNavigationRibbonPageGroup
            // 
            pdfNavigationRibbonPageGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            pdfNavigationRibbonPageGroup.ItemLinks.Add(pdfPreviousPageBarItem);
            pdfNavigationRibbonPageGroup.ItemLinks.Add(pdfNextPageBarItem);
            pdfNavigationRibbonPageGroup.Name = "pdfNavigationRibbonPageGroup";
            // 
            // pdfZoomRibbonPageGroup
            // 
            pdfZoomRibbonPageGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            pdfZoomRibbonPageGroup.ItemLinks.Add(pdfZoomOutBarItem);
            pdfZoomRibbonPageGroup.ItemLinks.Add(pdfZoomInBarItem);
            pdfZoomRibbonPageGroup.Name = "pdfZoomRibbonPageGroup";
            // 
            // pdfBarController
            // 
            pdfBarController.BarItems.Add(pdfFilePrintBarItem);
            pdfBarController.BarItems.Add(pdfFileSaveAsBarItem);
            pdfBarController.BarItems.Add(pdfPreviousPageBarItem);
            pdfBarController.BarItems.Add(pdfNextPageBarItem);
            pdfBarController.BarItems.Add(pdfZoomOutBarItem);
            pdfBarController.BarItems.Add(pdfZoomInBarItem);
            pdfBarController.Control = pdfViewer;
            // 
            // pdfViewer
            // 
            pdfViewer.Location = new Point(16, 16);
            pdfViewer.Margin = new Padding(4);
            pdfViewer.MenuManager = ribbonControl;
            pdfViewer.Name = "pdfViewer";
            pdfViewer.ReadOnly = true;
            pdfViewer.Size = new Size(1618, 1033);
            pdfViewer.TabIndex = 0;
            pdfViewer.ZoomMode = PdfZoomMode.FitToVisible;
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(pdfViewer);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Location = new Point(0, 250);
            layoutControl.Margin = new Padding(4);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = layoutControlGroupRoot;
            layoutControl.Size = new Size(1650, 1065);
            layoutControl.TabIndex = 1;
            // 
            // layoutControlGroupRoot
            // 
            layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupRoot.GroupBordersVisible = false;
            layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemPdfViewer });
            layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            layoutControlGroupRoot.Size = new Size(1650, 1065);
            layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutItemPdfViewer
            // 
            layoutItemPdfViewer.Control = pdfViewer;
            layoutItemPdfViewer.Location = new Point(0, 0);
            layoutItemPdfViewer.Name = "layoutItemPdfViewer";
            layoutItemPdfViewer.Size = new Size(1624, 1039);
            layoutItemPdfViewer.TextVisible = false;
            // 
            // DocumentPrintPreview
            // 
            AutoScaleDimensions = new SizeF(9F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1650, 1315);
            Controls.Add(layoutControl);
            Controls.Add(ribbonControl);
            IconOptions.Image = My.Resources.Resources._32x32;
            Margin = new Padding(4);
            Name = "DocumentPrintPreview";
            Ribbon = ribbonControl;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Print Preview";
            FormClosed += DocumentPrintPreview_FormClosed;
            Load += DocumentPrintPreview_Load;
            ((System.ComponentModel.ISupportInitialize)ribbonControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)pdfBarController).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupRoot).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPdfViewer).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private RibbonControl ribbonControl;
        private PdfFilePrintBarItem pdfFilePrintBarItem;
        private PdfFileSaveAsBarItem pdfFileSaveAsBarItem;
        private PdfPreviousPageBarItem pdfPreviousPageBarItem;
        private PdfNextPageBarItem pdfNextPageBarItem;
        private PdfZoomOutBarItem pdfZoomOutBarItem;
        private PdfZoomInBarItem pdfZoomInBarItem;
        private PdfRibbonPage pdfRibbonPage;
        private PdfFileRibbonPageGroup pdfFileRibbonPageGroup;
        private PdfNavigationRibbonPageGroup pdfNavigationRibbonPageGroup;
        private PdfZoomRibbonPageGroup pdfZoomRibbonPageGroup;
        private PdfBarController pdfBarController;
        private LayoutControl layoutControl;
        private PdfViewer pdfViewer;
        private LayoutControlGroup layoutControlGroupRoot;
        private LayoutControlItem layoutItemPdfViewer;
    }
}
