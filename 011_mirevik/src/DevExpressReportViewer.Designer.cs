namespace mirevik
{
    partial class DevExpressReportViewer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DevExpressReportViewer));
            documentViewer = new DevExpress.XtraPrinting.Preview.DocumentViewer();
            dlgSave = new System.Windows.Forms.SaveFileDialog();
            rbnReport = new DevExpress.XtraBars.Ribbon.RibbonControl();
            pageReport = new DevExpress.XtraBars.Ribbon.RibbonPage();
            groupHistory = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            saveToHistoryBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            groupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            emailBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            quickPrintBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            scaleToFitBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            exportBarSubItem = new DevExpress.XtraBars.BarSubItem();
            pdfBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            csvBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            xlsxBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            docxBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            rtfBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            imageBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            groupPages = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            firstBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            previousBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            nextBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            lastBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            groupView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            documentMapBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            thumbnailsBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            findBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            groupZoom = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            zoomInBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            zoomOutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            pageWidthBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            wholePageBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            twoPagesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            groupMark = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            markCopyBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            markDraftBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            groupOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            parametersBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            ((System.ComponentModel.ISupportInitialize)rbnReport).BeginInit();
            SuspendLayout();
            // 
            // documentViewer
            // 
            documentViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            documentViewer.IsMetric = true;
            documentViewer.Location = new System.Drawing.Point(0, 189);
            documentViewer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            documentViewer.Name = "documentViewer";
            documentViewer.Size = new System.Drawing.Size(1821, 950);
            documentViewer.TabIndex = 5;
            documentViewer.SelectedPageChanged += documentViewer_SelectedPageChanged;
            // 
            // rbnReport
            // 
            rbnReport.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(30, 28, 30, 28);
            rbnReport.ExpandCollapseItem.Id = 0;
            rbnReport.Items.AddRange(new DevExpress.XtraBars.BarItem[] { rbnReport.ExpandCollapseItem, saveToHistoryBarButtonItem, emailBarButtonItem, printBarButtonItem, refreshBarButtonItem, firstBarButtonItem, previousBarButtonItem, nextBarButtonItem, lastBarButtonItem, parametersBarCheckItem, exportBarSubItem, pdfBarButtonItem, csvBarButtonItem, xlsxBarButtonItem, docxBarButtonItem, rtfBarButtonItem, imageBarButtonItem, quickPrintBarButtonItem, documentMapBarCheckItem, thumbnailsBarCheckItem, findBarCheckItem, zoomInBarButtonItem, zoomOutBarButtonItem, pageWidthBarButtonItem, wholePageBarButtonItem, twoPagesBarButtonItem, markCopyBarCheckItem, markDraftBarCheckItem, scaleToFitBarCheckItem });
            rbnReport.Location = new System.Drawing.Point(0, 0);
            rbnReport.MaxItemId = 29;
            rbnReport.Name = "rbnReport";
            rbnReport.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { pageReport });
            rbnReport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Microsoft365;
            rbnReport.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            rbnReport.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            rbnReport.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            rbnReport.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            rbnReport.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            rbnReport.ShowQatLocationSelector = false;
            rbnReport.ShowToolbarCustomizeItem = false;
            rbnReport.Size = new System.Drawing.Size(1821, 189);
            rbnReport.Toolbar.ShowCustomizeItem = false;
            rbnReport.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // saveToHistoryBarButtonItem
            // 
            saveToHistoryBarButtonItem.Caption = "Save To emanage|ONE History";
            saveToHistoryBarButtonItem.Id = 1;
            saveToHistoryBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("saveToHistoryBarButtonItem.ImageOptions.SvgImage");
            saveToHistoryBarButtonItem.Name = "saveToHistoryBarButtonItem";
            var superToolTip1 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Save To emanage|ONE History";
            toolTipItem1.Text = "Save this report as a document on the record it\r\nwas printed from. Choose the name, document type,\r\nfile type and keywords, and whether customers can\r\nsee it.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            saveToHistoryBarButtonItem.SuperTip = superToolTip1;
            saveToHistoryBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            saveToHistoryBarButtonItem.ItemClick += saveToHistoryBarButtonItem_ItemClick;
            // 
            // emailBarButtonItem
            // 
            emailBarButtonItem.Caption = "Email";
            emailBarButtonItem.Id = 2;
            emailBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("emailBarButtonItem.ImageOptions.SvgImage");
            emailBarButtonItem.Name = "emailBarButtonItem";
            var superToolTip2 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Email";
            toolTipItem2.Text = "Send this report as an attachment. Choose the\r\nattachment name and file type, then finish the email\r\nin the email window.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            emailBarButtonItem.SuperTip = superToolTip2;
            emailBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            emailBarButtonItem.ItemClick += emailBarButtonItem_ItemClick;
            // 
            // printBarButtonItem
            // 
            printBarButtonItem.Caption = "Print";
            printBarButtonItem.Id = 3;
            printBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("printBarButtonItem.ImageOptions.SvgImage");
            printBarButtonItem.Name = "printBarButtonItem";
            var superToolTip3 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem3.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Print";
            toolTipItem3.Text = "Open the print dialog to choose a printer, the pages\r\nand the number of copies.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            printBarButtonItem.SuperTip = superToolTip3;
            printBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            printBarButtonItem.ItemClick += printBarButtonItem_ItemClick;
            // 
            // refreshBarButtonItem
            // 
            refreshBarButtonItem.Caption = "Refresh";
            refreshBarButtonItem.Id = 4;
            refreshBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("refreshBarButtonItem.ImageOptions.SvgImage");
            refreshBarButtonItem.Name = "refreshBarButtonItem";
            var superToolTip4 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem4.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Refresh";
            toolTipItem4.Text = "Run the report again to pick up the latest data.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            refreshBarButtonItem.SuperTip = superToolTip4;
            refreshBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            refreshBarButtonItem.ItemClick += refreshBarButtonItem_ItemClick;
            // 
            // firstBarButtonItem
            // 
            firstBarButtonItem.Caption = "First";
            firstBarButtonItem.Id = 5;
            firstBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("firstBarButtonItem.ImageOptions.SvgImage");
            firstBarButtonItem.Name = "firstBarButtonItem";
            var superToolTip5 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem5.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "First";
            toolTipItem5.Text = "Go to the first page of the report.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            firstBarButtonItem.SuperTip = superToolTip5;
            firstBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            firstBarButtonItem.ItemClick += firstBarButtonItem_ItemClick;
            // 
            // previousBarButtonItem
            // 
            previousBarButtonItem.Caption = "Previous";
            previousBarButtonItem.Id = 6;
            previousBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("previousBarButtonItem.ImageOptions.SvgImage");
            previousBarButtonItem.Name = "previousBarButtonItem";
            var superToolTip6 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem6.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Previous";
            toolTipItem6.Text = "Go to the previous page.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem6);
            previousBarButtonItem.SuperTip = superToolTip6;
            previousBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            previousBarButtonItem.ItemClick += previousBarButtonItem_ItemClick;
            // 
            // nextBarButtonItem
            // 
            nextBarButtonItem.Caption = "Next";
            nextBarButtonItem.Id = 7;
            nextBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("nextBarButtonItem.ImageOptions.SvgImage");
            nextBarButtonItem.Name = "nextBarButtonItem";
            var superToolTip7 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem7.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Next";
            toolTipItem7.Text = "Go to the next page.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipItem7);
            nextBarButtonItem.SuperTip = superToolTip7;
            nextBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            nextBarButtonItem.ItemClick += nextBarButtonItem_ItemClick;
            // 
            // lastBarButtonItem
            // 
            lastBarButtonItem.Caption = "Last";
            lastBarButtonItem.Id = 8;
            lastBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lastBarButtonItem.ImageOptions.SvgImage");
            lastBarButtonItem.Name = "lastBarButtonItem";
            var superToolTip8 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem8.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem8.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem8.Text = "Last";
            toolTipItem8.Text = "Go to the last page of the report.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipItem8);
            lastBarButtonItem.SuperTip = superToolTip8;
            lastBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            lastBarButtonItem.ItemClick += lastBarButtonItem_ItemClick;
            // 
            // parametersBarCheckItem
            // 
            parametersBarCheckItem.Caption = "Show / Hide Parameters";
            parametersBarCheckItem.Id = 9;
            parametersBarCheckItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("parametersBarCheckItem.ImageOptions.SvgImage");
            parametersBarCheckItem.Name = "parametersBarCheckItem";
            var superToolTip9 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem9.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem9.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem9.Text = "Show / Hide Parameters";
            toolTipItem9.Text = "Show or hide the parameters panel to change the\r\nreport's options and run it again.\r\n\r\nAvailable when the report has options you can\r\nchange.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem9);
            superToolTip9.Items.Add(toolTipItem9);
            parametersBarCheckItem.SuperTip = superToolTip9;
            parametersBarCheckItem.CheckedChanged += parametersBarCheckItem_CheckedChanged;
            // 
            // exportBarSubItem
            // 
            exportBarSubItem.Caption = "Export";
            exportBarSubItem.Id = 10;
            exportBarSubItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("exportBarSubItem.ImageOptions.SvgImage");
            exportBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(pdfBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(csvBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(xlsxBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(docxBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(rtfBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(imageBarButtonItem) });
            exportBarSubItem.Name = "exportBarSubItem";
            var superToolTip10 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem10 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem10.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem10.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem10.Text = "Export";
            toolTipItem10.Text = "Save the report to a file on your computer as a PDF,\r\nCSV, Excel (XLSX), Word (DOCX), RTF or multi-page\r\nTIFF image.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipSeparatorItem10);
            superToolTip10.Items.Add(toolTipItem10);
            exportBarSubItem.SuperTip = superToolTip10;
            exportBarSubItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // pdfBarButtonItem
            // 
            pdfBarButtonItem.Caption = "PDF";
            pdfBarButtonItem.Id = 11;
            pdfBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("pdfBarButtonItem.ImageOptions.SvgImage");
            pdfBarButtonItem.Name = "pdfBarButtonItem";
            var superToolTip11 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem11 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem11.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem11.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem11.Text = "PDF";
            toolTipItem11.Text = "Save the report as a PDF file.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipSeparatorItem11);
            superToolTip11.Items.Add(toolTipItem11);
            pdfBarButtonItem.SuperTip = superToolTip11;
            pdfBarButtonItem.ItemClick += pdfBarButtonItem_ItemClick;
            // 
            // csvBarButtonItem
            // 
            csvBarButtonItem.Caption = "CSV";
            csvBarButtonItem.Id = 12;
            csvBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("csvBarButtonItem.ImageOptions.SvgImage");
            csvBarButtonItem.Name = "csvBarButtonItem";
            var superToolTip12 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem12 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem12.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem12.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem12.Text = "CSV";
            toolTipItem12.Text = "Save the report's data as a comma separated\r\nvalues (CSV) file.";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipSeparatorItem12);
            superToolTip12.Items.Add(toolTipItem12);
            csvBarButtonItem.SuperTip = superToolTip12;
            csvBarButtonItem.ItemClick += csvBarButtonItem_ItemClick;
            // 
            // xlsxBarButtonItem
            // 
            xlsxBarButtonItem.Caption = "XLSX";
            xlsxBarButtonItem.Id = 13;
            xlsxBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("xlsxBarButtonItem.ImageOptions.SvgImage");
            xlsxBarButtonItem.Name = "xlsxBarButtonItem";
            var superToolTip13 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem13 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem13.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem13.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem13.Text = "XLSX";
            toolTipItem13.Text = "Save the report as an Excel workbook.";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipSeparatorItem13);
            superToolTip13.Items.Add(toolTipItem13);
            xlsxBarButtonItem.SuperTip = superToolTip13;
            xlsxBarButtonItem.ItemClick += xlsxBarButtonItem_ItemClick;
            // 
            // docxBarButtonItem
            // 
            docxBarButtonItem.Caption = "DOCX";
            docxBarButtonItem.Id = 14;
            docxBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("docxBarButtonItem.ImageOptions.SvgImage");
            docxBarButtonItem.Name = "docxBarButtonItem";
            var superToolTip14 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem14 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem14.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem14.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem14.Text = "DOCX";
            toolTipItem14.Text = "Save the report as a Word document.";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipSeparatorItem14);
            superToolTip14.Items.Add(toolTipItem14);
            docxBarButtonItem.SuperTip = superToolTip14;
            docxBarButtonItem.ItemClick += docxBarButtonItem_ItemClick;
            // 
            // rtfBarButtonItem
            // 
            rtfBarButtonItem.Caption = "RTF";
            rtfBarButtonItem.Id = 15;
            rtfBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("rtfBarButtonItem.ImageOptions.SvgImage");
            rtfBarButtonItem.Name = "rtfBarButtonItem";
            var superToolTip15 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem15 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem15.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem15.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem15.Text = "RTF";
            toolTipItem15.Text = "Save the report as a rich text (RTF) document.";
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipSeparatorItem15);
            superToolTip15.Items.Add(toolTipItem15);
            rtfBarButtonItem.SuperTip = superToolTip15;
            rtfBarButtonItem.ItemClick += rtfBarButtonItem_ItemClick;
            // 
            // imageBarButtonItem
            // 
            imageBarButtonItem.Caption = "IMAGE";
            imageBarButtonItem.Id = 16;
            imageBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("imageBarButtonItem.ImageOptions.SvgImage");
            imageBarButtonItem.Name = "imageBarButtonItem";
            var superToolTip16 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem16 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem16.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem16.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem16.Text = "IMAGE";
            toolTipItem16.Text = "Save the report as a multi-page TIFF image.";
            superToolTip16.Items.Add(toolTipTitleItem16);
            superToolTip16.Items.Add(toolTipSeparatorItem16);
            superToolTip16.Items.Add(toolTipItem16);
            imageBarButtonItem.SuperTip = superToolTip16;
            imageBarButtonItem.ItemClick += imageBarButtonItem_ItemClick;
            // 
            // quickPrintBarButtonItem
            // 
            quickPrintBarButtonItem.Caption = "Quick Print";
            quickPrintBarButtonItem.Id = 17;
            quickPrintBarButtonItem.ImageOptions.ImageUri.Uri = "spreadsheet/quickprint";
            quickPrintBarButtonItem.Name = "quickPrintBarButtonItem";
            var superToolTip17 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem17 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem17.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem17.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem17.Text = "Quick Print";
            toolTipItem17.Text = "Print the report straight to your default printer with\r\nthe default settings, without opening the print dialog.";
            superToolTip17.Items.Add(toolTipTitleItem17);
            superToolTip17.Items.Add(toolTipSeparatorItem17);
            superToolTip17.Items.Add(toolTipItem17);
            quickPrintBarButtonItem.SuperTip = superToolTip17;
            quickPrintBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            quickPrintBarButtonItem.ItemClick += quickPrintBarButtonItem_ItemClick;
            // 
            // scaleToFitBarCheckItem
            // 
            scaleToFitBarCheckItem.Caption = "Scale to Fit";
            scaleToFitBarCheckItem.Id = 28;
            scaleToFitBarCheckItem.ImageOptions.ImageUri.Uri = "spreadsheet/fitsheetonepage";
            scaleToFitBarCheckItem.Name = "scaleToFitBarCheckItem";
            var superToolTip18 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem18 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem18.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem18.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem18.Text = "Scale to Fit";
            toolTipItem18.Text = "Shrink a report that is too wide for the page so it\r\nfits on one page across. Applies when you print,\r\nsave or email the report.\r\n\r\nReports that already fit are left at full size.";
            superToolTip18.Items.Add(toolTipTitleItem18);
            superToolTip18.Items.Add(toolTipSeparatorItem18);
            superToolTip18.Items.Add(toolTipItem18);
            scaleToFitBarCheckItem.SuperTip = superToolTip18;
            scaleToFitBarCheckItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            scaleToFitBarCheckItem.CheckedChanged += scaleToFitBarCheckItem_CheckedChanged;
            // 
            // documentMapBarCheckItem
            // 
            documentMapBarCheckItem.Caption = "Document Map";
            documentMapBarCheckItem.Id = 18;
            documentMapBarCheckItem.ImageOptions.ImageUri.Uri = "icon%20builder/actions_bookmark";
            documentMapBarCheckItem.Name = "documentMapBarCheckItem";
            var superToolTip19 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem19 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem19.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem19.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem19.Text = "Document Map";
            toolTipItem19.Text = "Show or hide the document map: a tree of the\r\nreport's sections and groups. Click an entry to jump\r\nto it.\r\n\r\nAvailable when the report has a document map.";
            superToolTip19.Items.Add(toolTipTitleItem19);
            superToolTip19.Items.Add(toolTipSeparatorItem19);
            superToolTip19.Items.Add(toolTipItem19);
            documentMapBarCheckItem.SuperTip = superToolTip19;
            documentMapBarCheckItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            documentMapBarCheckItem.CheckedChanged += documentMapBarCheckItem_CheckedChanged;
            // 
            // thumbnailsBarCheckItem
            // 
            thumbnailsBarCheckItem.Caption = "Thumbnails";
            thumbnailsBarCheckItem.Id = 19;
            thumbnailsBarCheckItem.ImageOptions.ImageUri.Uri = "spreadsheet/multipledocuments";
            thumbnailsBarCheckItem.Name = "thumbnailsBarCheckItem";
            var superToolTip20 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem20 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem20.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem20.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem20.Text = "Thumbnails";
            toolTipItem20.Text = "Show or hide a small preview of every page. Click a\r\npreview to go to that page.";
            superToolTip20.Items.Add(toolTipTitleItem20);
            superToolTip20.Items.Add(toolTipSeparatorItem20);
            superToolTip20.Items.Add(toolTipItem20);
            thumbnailsBarCheckItem.SuperTip = superToolTip20;
            thumbnailsBarCheckItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            thumbnailsBarCheckItem.CheckedChanged += thumbnailsBarCheckItem_CheckedChanged;
            // 
            // findBarCheckItem
            // 
            findBarCheckItem.Caption = "Find";
            findBarCheckItem.Id = 20;
            findBarCheckItem.ImageOptions.ImageUri.Uri = "find/find";
            findBarCheckItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control));
            findBarCheckItem.Name = "findBarCheckItem";
            var superToolTip21 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem21 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem21.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem21.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem21.Text = "Find (Ctrl+F)";
            toolTipItem21.Text = "Show or hide the search bar to find text in the\r\nreport and step through each match.";
            superToolTip21.Items.Add(toolTipTitleItem21);
            superToolTip21.Items.Add(toolTipSeparatorItem21);
            superToolTip21.Items.Add(toolTipItem21);
            findBarCheckItem.SuperTip = superToolTip21;
            findBarCheckItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            findBarCheckItem.CheckedChanged += findBarCheckItem_CheckedChanged;
            // 
            // zoomInBarButtonItem
            // 
            zoomInBarButtonItem.Caption = "Zoom In";
            zoomInBarButtonItem.Id = 21;
            zoomInBarButtonItem.ImageOptions.ImageUri.Uri = "zoom/zoomin";
            zoomInBarButtonItem.Name = "zoomInBarButtonItem";
            var superToolTip22 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem22 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem22.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem22.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem22.Text = "Zoom In";
            toolTipItem22.Text = "Make the pages larger.";
            superToolTip22.Items.Add(toolTipTitleItem22);
            superToolTip22.Items.Add(toolTipSeparatorItem22);
            superToolTip22.Items.Add(toolTipItem22);
            zoomInBarButtonItem.SuperTip = superToolTip22;
            zoomInBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            zoomInBarButtonItem.ItemClick += zoomInBarButtonItem_ItemClick;
            // 
            // zoomOutBarButtonItem
            // 
            zoomOutBarButtonItem.Caption = "Zoom Out";
            zoomOutBarButtonItem.Id = 22;
            zoomOutBarButtonItem.ImageOptions.ImageUri.Uri = "zoom/zoomout";
            zoomOutBarButtonItem.Name = "zoomOutBarButtonItem";
            var superToolTip23 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem23 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem23.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem23.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem23.Text = "Zoom Out";
            toolTipItem23.Text = "Make the pages smaller.";
            superToolTip23.Items.Add(toolTipTitleItem23);
            superToolTip23.Items.Add(toolTipSeparatorItem23);
            superToolTip23.Items.Add(toolTipItem23);
            zoomOutBarButtonItem.SuperTip = superToolTip23;
            zoomOutBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            zoomOutBarButtonItem.ItemClick += zoomOutBarButtonItem_ItemClick;
            // 
            // pageWidthBarButtonItem
            // 
            pageWidthBarButtonItem.Caption = "Page Width";
            pageWidthBarButtonItem.Id = 23;
            pageWidthBarButtonItem.ImageOptions.ImageUri.Uri = "diagramicons/fittowidth";
            pageWidthBarButtonItem.Name = "pageWidthBarButtonItem";
            var superToolTip24 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem24 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem24.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem24.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem24.Text = "Page Width";
            toolTipItem24.Text = "Zoom so the page fills the width of the window.";
            superToolTip24.Items.Add(toolTipTitleItem24);
            superToolTip24.Items.Add(toolTipSeparatorItem24);
            superToolTip24.Items.Add(toolTipItem24);
            pageWidthBarButtonItem.SuperTip = superToolTip24;
            pageWidthBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            pageWidthBarButtonItem.ItemClick += pageWidthBarButtonItem_ItemClick;
            // 
            // wholePageBarButtonItem
            // 
            wholePageBarButtonItem.Caption = "Whole Page";
            wholePageBarButtonItem.Id = 24;
            wholePageBarButtonItem.ImageOptions.ImageUri.Uri = "outlook%20inspired/fittopage";
            wholePageBarButtonItem.Name = "wholePageBarButtonItem";
            var superToolTip25 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem25 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem25.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem25.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem25.Text = "Whole Page";
            toolTipItem25.Text = "Zoom so a whole page fits in the window.";
            superToolTip25.Items.Add(toolTipTitleItem25);
            superToolTip25.Items.Add(toolTipSeparatorItem25);
            superToolTip25.Items.Add(toolTipItem25);
            wholePageBarButtonItem.SuperTip = superToolTip25;
            wholePageBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            wholePageBarButtonItem.ItemClick += wholePageBarButtonItem_ItemClick;
            // 
            // twoPagesBarButtonItem
            // 
            twoPagesBarButtonItem.Caption = "Two Pages";
            twoPagesBarButtonItem.Id = 25;
            twoPagesBarButtonItem.ImageOptions.ImageUri.Uri = "pdf%20viewer/twopageview";
            twoPagesBarButtonItem.Name = "twoPagesBarButtonItem";
            var superToolTip26 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem26 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem26.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem26.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem26.Text = "Two Pages";
            toolTipItem26.Text = "Show two pages side by side.";
            superToolTip26.Items.Add(toolTipTitleItem26);
            superToolTip26.Items.Add(toolTipSeparatorItem26);
            superToolTip26.Items.Add(toolTipItem26);
            twoPagesBarButtonItem.SuperTip = superToolTip26;
            twoPagesBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            twoPagesBarButtonItem.ItemClick += twoPagesBarButtonItem_ItemClick;
            // 
            // markCopyBarCheckItem
            // 
            markCopyBarCheckItem.Caption = "Mark as Copy";
            markCopyBarCheckItem.Id = 26;
            markCopyBarCheckItem.ImageOptions.ImageUri.Uri = "edit/copy";
            markCopyBarCheckItem.Name = "markCopyBarCheckItem";
            var superToolTip27 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem27 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem27 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem27.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem27.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem27.Text = "Mark as Copy";
            toolTipItem27.Text = "Stamp \"COPY\" across every page. The mark is\r\nincluded when you print, save or email the report.\r\n\r\nClick again to remove it.";
            superToolTip27.Items.Add(toolTipTitleItem27);
            superToolTip27.Items.Add(toolTipSeparatorItem27);
            superToolTip27.Items.Add(toolTipItem27);
            markCopyBarCheckItem.SuperTip = superToolTip27;
            markCopyBarCheckItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            markCopyBarCheckItem.CheckedChanged += markBarCheckItem_CheckedChanged;
            // 
            // markDraftBarCheckItem
            // 
            markDraftBarCheckItem.Caption = "Mark as Draft";
            markDraftBarCheckItem.Id = 27;
            markDraftBarCheckItem.ImageOptions.ImageUri.Uri = "richedit/draftview";
            markDraftBarCheckItem.Name = "markDraftBarCheckItem";
            var superToolTip28 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem28 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipSeparatorItem28 = new DevExpress.Utils.ToolTipSeparatorItem();
            var toolTipItem28 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem28.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem28.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem28.Text = "Mark as Draft";
            toolTipItem28.Text = "Stamp \"DRAFT\" across every page. The mark is\r\nincluded when you print, save or email the report.\r\n\r\nClick again to remove it.";
            superToolTip28.Items.Add(toolTipTitleItem28);
            superToolTip28.Items.Add(toolTipSeparatorItem28);
            superToolTip28.Items.Add(toolTipItem28);
            markDraftBarCheckItem.SuperTip = superToolTip28;
            markDraftBarCheckItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            markDraftBarCheckItem.CheckedChanged += markBarCheckItem_CheckedChanged;
            // 
            // pageReport
            // 
            pageReport.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { groupHistory, groupActions, groupPages, groupView, groupZoom, groupMark, groupOptions });
            pageReport.Name = "pageReport";
            pageReport.Text = "pageReport";
            // 
            // groupHistory
            // 
            groupHistory.ItemLinks.Add(saveToHistoryBarButtonItem);
            groupHistory.Name = "groupHistory";
            groupHistory.Text = "History";
            // 
            // groupActions
            // 
            groupActions.ItemLinks.Add(emailBarButtonItem);
            groupActions.ItemLinks.Add(printBarButtonItem);
            groupActions.ItemLinks.Add(quickPrintBarButtonItem);
            groupActions.ItemLinks.Add(scaleToFitBarCheckItem);
            groupActions.ItemLinks.Add(exportBarSubItem);
            groupActions.ItemLinks.Add(refreshBarButtonItem);
            groupActions.Name = "groupActions";
            groupActions.Text = "Actions";
            // 
            // groupPages
            // 
            groupPages.ItemLinks.Add(firstBarButtonItem);
            groupPages.ItemLinks.Add(previousBarButtonItem);
            groupPages.ItemLinks.Add(nextBarButtonItem);
            groupPages.ItemLinks.Add(lastBarButtonItem);
            groupPages.Name = "groupPages";
            groupPages.Text = "Pages";
            // 
            // groupView
            // 
            groupView.ItemLinks.Add(documentMapBarCheckItem);
            groupView.ItemLinks.Add(thumbnailsBarCheckItem);
            groupView.ItemLinks.Add(findBarCheckItem);
            groupView.Name = "groupView";
            groupView.Text = "View";
            // 
            // groupZoom
            // 
            groupZoom.ItemLinks.Add(zoomInBarButtonItem);
            groupZoom.ItemLinks.Add(zoomOutBarButtonItem);
            groupZoom.ItemLinks.Add(pageWidthBarButtonItem);
            groupZoom.ItemLinks.Add(wholePageBarButtonItem);
            groupZoom.ItemLinks.Add(twoPagesBarButtonItem);
            groupZoom.Name = "groupZoom";
            groupZoom.Text = "Zoom";
            // 
            // groupMark
            // 
            groupMark.ItemLinks.Add(markCopyBarCheckItem);
            groupMark.ItemLinks.Add(markDraftBarCheckItem);
            groupMark.Name = "groupMark";
            groupMark.Text = "Mark";
            // 
            // groupOptions
            // 
            groupOptions.ItemLinks.Add(parametersBarCheckItem);
            groupOptions.Name = "groupOptions";
            groupOptions.Text = "Options";
            // 
            // DevExpressReportViewer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(documentViewer);
            Controls.Add(rbnReport);
            Name = "DevExpressReportViewer";
            Size = new System.Drawing.Size(1821, 1139);
            ((System.ComponentModel.ISupportInitialize)rbnReport).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private DevExpress.XtraPrinting.Preview.DocumentViewer documentViewer;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private DevExpress.XtraBars.Ribbon.RibbonControl rbnReport;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageReport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupHistory;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupActions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupPages;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupOptions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupView;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupZoom;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupMark;
        private DevExpress.XtraBars.BarButtonItem saveToHistoryBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem emailBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem firstBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem previousBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem nextBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem lastBarButtonItem;
        private DevExpress.XtraBars.BarCheckItem parametersBarCheckItem;
        private DevExpress.XtraBars.BarSubItem exportBarSubItem;
        private DevExpress.XtraBars.BarButtonItem pdfBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem csvBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem xlsxBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem docxBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem rtfBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem imageBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem quickPrintBarButtonItem;
        private DevExpress.XtraBars.BarCheckItem documentMapBarCheckItem;
        private DevExpress.XtraBars.BarCheckItem thumbnailsBarCheckItem;
        private DevExpress.XtraBars.BarCheckItem findBarCheckItem;
        private DevExpress.XtraBars.BarButtonItem zoomInBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem zoomOutBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem pageWidthBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem wholePageBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem twoPagesBarButtonItem;
        private DevExpress.XtraBars.BarCheckItem markCopyBarCheckItem;
        private DevExpress.XtraBars.BarCheckItem markDraftBarCheckItem;
        private DevExpress.XtraBars.BarCheckItem scaleToFitBarCheckItem;
    }
}
