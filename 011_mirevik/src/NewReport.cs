/*
 * A user control that shows a Telerik report file in a viewer under a DevExpress ribbon, and lets
 * the user page through it, print it, export it, email it or save it to history. The constructor
 * puts the connection string into configuration, works out the report dates, and counts the
 * replacement files registered for the report name. With no replacements it sets reportName2 and
 * calls rReport. rReport finds the .trdp or .trdx file, gathers custom and legacy parameters into
 * a UriReportSource, refreshes the viewer and sets the record type. The ribbon handlers that come
 * later all read from ReportViewer1.ReportSource, type, _entityID and OptionID as rReport left
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// A designer-built control. Any ribbon item added in InitializeComponent needs its own Id
    /// below MaxItemId and an ItemClick or CheckedChanged handler wired there.
    /// </summary>
    [DesignerGenerated]
    public class NewReport : UserControl
    {
        private System.ComponentModel.IContainer components;
        internal SaveFileDialog dlgSave;
        internal SaveFileDialog SaveFileDialog1;
        private Telerik.ReportViewer.WinForms.ReportViewer ReportViewer1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager2;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem saveToHistoryBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem emailBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem printBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem refreshBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem firstBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem previousBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem nextBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem lastBarButtonItem;
        private DevExpress.XtraBars.BarCheckItem printPreviewBarCheckItem;
        private DevExpress.XtraBars.BarCheckItem parametersBarCheckItem;
        private DevExpress.XtraBars.BarSubItem exportBarSubItem;
        private DevExpress.XtraBars.BarButtonItem pdfBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem csvBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem xlsxBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem docxBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem pptxBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem rtfBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem imageBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem xpsBarButtonItem;

        public string ProposedStart;
        public string ProposedLength;
        public string ProposedEnd;
        public string BillingCycle;
        public string SpecialText;
        /// <summary>
        /// The report name passed to the constructor. rReport uses it for legacy parameters and the
        /// record-type switch, and the save and email handlers use it too.
        /// </summary>
        public string _reportName;
        /// <summary>
        /// Set only when the entityID argument is numeric, otherwise it keeps the default 0, which
        /// also disables the save-to-history button.
        /// </summary>
        public int _entityID;
        /// <summary>
        /// The file name that rReport actually loads. When it differs from _reportName, rReport
        /// treats the load as a replacement and reads custom parameters for it.
        /// </summary>
        public string reportName2;
        /// <summary>
        /// Never null after construction, because a null argument becomes "". The email handler
        /// reads the number before the first '@'.
        /// </summary>
        private string OptionID;
        private DateTime toDate;
        private DateTime FromDate;
        private string entityID;
        private string documentName;
        public string UserID;
        public bool ShowChooser;
        private string reportExt;
        /// <summary>
        /// Chosen by the switch at the end of rReport from _reportName, and passed to the
        /// save-to-history and email controls.
        /// </summary>
        private RecordType type;

        private string QuoteSalesperson = "";
        /// <summary>
        /// Reloaded only when reportName2 differs from _reportName. Otherwise it keeps whatever an
        /// earlier rReport call left, and any entries in it are prompted for again.
        /// </summary>
        private TelerikParameterCollection ParameterCollection = new TelerikParameterCollection();

        /// <summary>
        /// Disposes the designer container and then always calls the base Dispose, even if the
        /// container's Dispose throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds the viewer and ribbon. The viewer's own toolbar, navigation and export buttons
        /// are all hidden, so these ribbon items are the only controls for them. The viewer's
        /// starting URI is replaced whenever rReport finds a report file.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Telerik.Reporting.UriReportSource uriReportSource1 = new Telerik.Reporting.UriReportSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewReport));
            ReportViewer1 = new Telerik.ReportViewer.WinForms.ReportViewer();
            dlgSave = new SaveFileDialog();
            SaveFileDialog1 = new SaveFileDialog();
            UltraToolbarsManager2 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            saveToHistoryBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            emailBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            printBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            refreshBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            firstBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            previousBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            nextBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            lastBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            printPreviewBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            parametersBarCheckItem = new DevExpress.XtraBars.BarCheckItem();
            exportBarSubItem = new DevExpress.XtraBars.BarSubItem();
            pdfBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            csvBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            xlsxBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            docxBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            pptxBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            rtfBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            imageBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            xpsBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            SuspendLayout();
            //
            // ReportViewer1
            //
            ReportViewer1.AccessibilityKeyMap = null;
            ReportViewer1.Dock = DockStyle.Fill;
            ReportViewer1.Location = new System.Drawing.Point(0, 189);
            ReportViewer1.Margin = new Padding(4, 5, 4, 5);
            ReportViewer1.Name = "ReportViewer1";
            ReportViewer1.ParametersAreaVisible = false;
            uriReportSource1.Uri = "\"LineItemQuote.trdx\"";
            ReportViewer1.ReportSource = uriReportSource1;
            ReportViewer1.ShowDocumentMapButton = false;
            ReportViewer1.ShowExportButton = false;
            ReportViewer1.ShowHistoryButtons = false;
            ReportViewer1.ShowPageNavigationControls = false;
            ReportViewer1.ShowPageSetupButton = false;
            ReportViewer1.ShowParametersButton = false;
            ReportViewer1.ShowPrintButton = false;
            ReportViewer1.ShowPrintPreviewButton = false;
            ReportViewer1.ShowRefreshButton = false;
            ReportViewer1.ShowStopButton = false;
            ReportViewer1.ShowZoom = false;
            ReportViewer1.Size = new System.Drawing.Size(897, 600);
            ReportViewer1.TabIndex = 5;
            ReportViewer1.ToolbarVisible = false;
            //
            // UltraToolbarsManager2
            //
            UltraToolbarsManager2.DesignerFlags = 1;
            //
            // ribbonControl1
            //
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                ribbonControl1.ExpandCollapseItem,
                saveToHistoryBarButtonItem,
                emailBarButtonItem,
                printBarButtonItem,
                refreshBarButtonItem,
                firstBarButtonItem,
                previousBarButtonItem,
                nextBarButtonItem,
                lastBarButtonItem,
                printPreviewBarCheckItem,
                parametersBarCheckItem,
                exportBarSubItem,
                pdfBarButtonItem,
                csvBarButtonItem,
                xlsxBarButtonItem,
                docxBarButtonItem,
                pptxBarButtonItem,
                rtfBarButtonItem,
                imageBarButtonItem,
                xpsBarButtonItem});
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.MaxItemId = 24;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbonControl1.ShowToolbarCustomizeItem = false;
            ribbonControl1.Size = new System.Drawing.Size(897, 189);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            //
            // saveToHistoryBarButtonItem
            //
            saveToHistoryBarButtonItem.Caption = "Save To emanage|ONE History";
            saveToHistoryBarButtonItem.Id = 1;
            saveToHistoryBarButtonItem.ImageOptions.Image = mirevik.My.Resources.Resources.SaveTo_32x32;
            saveToHistoryBarButtonItem.Name = "saveToHistoryBarButtonItem";
            saveToHistoryBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            saveToHistoryBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(saveToHistoryBarButtonItem_ItemClick);
            //
            // emailBarButtonItem
            //
            emailBarButtonItem.Caption = "Email";
            emailBarButtonItem.Id = 2;
            emailBarButtonItem.ImageOptions.Image = mirevik.My.Resources.Resources.Send_32x321;
            emailBarButtonItem.Name = "emailBarButtonItem";
            emailBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            emailBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(emailBarButtonItem_ItemClick);
            //
            // printBarButtonItem
            //
            printBarButtonItem.Caption = "Print";
            printBarButtonItem.Id = 3;
            printBarButtonItem.ImageOptions.Image = mirevik.My.Resources.Resources.Print_32x32;
            printBarButtonItem.Name = "printBarButtonItem";
            printBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            printBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(printBarButtonItem_ItemClick);
            //
            // refreshBarButtonItem
            //
            refreshBarButtonItem.Caption = "Refresh";
            refreshBarButtonItem.Id = 5;
            refreshBarButtonItem.ImageOptions.Image = mirevik.My.Resources.Resources.Refresh_32x32;
            refreshBarButtonItem.Name = "refreshBarButtonItem";
            refreshBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            refreshBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(refreshBarButtonItem_ItemClick);
            //
            // firstBarButtonItem
            //
            firstBarButtonItem.Caption = "First";
            firstBarButtonItem.Id = 6;
            firstBarButtonItem.ImageOptions.Image = mirevik.My.Resources.Resources.First_32x32;
            firstBarButtonItem.Name = "firstBarButtonItem";
            firstBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            firstBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(firstBarButtonItem_ItemClick);
            //
            // previousBarButtonItem
            //
            previousBarButtonItem.Caption = "Previous";
            previousBarButtonItem.Id = 7;
            previousBarButtonItem.ImageOptions.Image = mirevik.My.Resources.Resources.Prev_32x32;
            previousBarButtonItem.Name = "previousBarButtonItem";
            previousBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            previousBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(previousBarButtonItem_ItemClick);
            //
            // nextBarButtonItem
            //
            nextBarButtonItem.Caption = "Next";
            nextBarButtonItem.Id = 8;
            nextBarButtonItem.ImageOptions.Image = mirevik.My.Resources.Resources.Next_32x32;
            nextBarButtonItem.Name = "nextBarButtonItem";
            nextBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            nextBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(nextBarButtonItem_ItemClick);
            //
            // lastBarButtonItem
            //
            lastBarButtonItem.Caption = "Last";
            lastBarButtonItem.Id = 9;
            lastBarButtonItem.ImageOptions.Image = mirevik.My.Resources.Resources.Last_32x32;
            lastBarButtonItem.Name = "lastBarButtonItem";
            lastBarButtonItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            lastBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(lastBarButtonItem_ItemClick);
            //
            // printPreviewBarCheckItem
            //
            printPreviewBarCheckItem.Caption = "Print Preview";
            printPreviewBarCheckItem.Id = 12;
            printPreviewBarCheckItem.ImageOptions.Image = mirevik.My.Resources.Resources.EditPageHF_16x16;
            printPreviewBarCheckItem.Name = "printPreviewBarCheckItem";
            printPreviewBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(printPreviewBarCheckItem_CheckedChanged);
            //
            // parametersBarCheckItem
            //
            parametersBarCheckItem.Caption = "Show / Hide Parameters";
            parametersBarCheckItem.Id = 14;
            parametersBarCheckItem.ImageOptions.Image = mirevik.My.Resources.Resources.FilterImage;
            parametersBarCheckItem.Name = "parametersBarCheckItem";
            parametersBarCheckItem.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(parametersBarCheckItem_CheckedChanged);
            //
            // exportBarSubItem
            //
            exportBarSubItem.Caption = "Export";
            exportBarSubItem.Id = 15;
            exportBarSubItem.ImageOptions.Image = mirevik.My.Resources.Resources.Export_32x32;
            exportBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(pdfBarButtonItem),
                new DevExpress.XtraBars.LinkPersistInfo(csvBarButtonItem),
                new DevExpress.XtraBars.LinkPersistInfo(xlsxBarButtonItem),
                new DevExpress.XtraBars.LinkPersistInfo(docxBarButtonItem),
                new DevExpress.XtraBars.LinkPersistInfo(pptxBarButtonItem),
                new DevExpress.XtraBars.LinkPersistInfo(rtfBarButtonItem),
                new DevExpress.XtraBars.LinkPersistInfo(imageBarButtonItem),
                new DevExpress.XtraBars.LinkPersistInfo(xpsBarButtonItem)});
            exportBarSubItem.Name = "exportBarSubItem";
            exportBarSubItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            //
            // pdfBarButtonItem
            //
            pdfBarButtonItem.Caption = "PDF";
            pdfBarButtonItem.Id = 16;
            pdfBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("pdfBarButtonItem.ImageOptions.SvgImage");
            pdfBarButtonItem.Name = "pdfBarButtonItem";
            pdfBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(pdfBarButtonItem_ItemClick);
            //
            // csvBarButtonItem
            //
            csvBarButtonItem.Caption = "CSV";
            csvBarButtonItem.Id = 17;
            csvBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("csvBarButtonItem.ImageOptions.SvgImage");
            csvBarButtonItem.Name = "csvBarButtonItem";
            csvBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(csvBarButtonItem_ItemClick);
            //
            // xlsxBarButtonItem
            //
            xlsxBarButtonItem.Caption = "XLSX";
            xlsxBarButtonItem.Id = 18;
            xlsxBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("xlsxBarButtonItem.ImageOptions.SvgImage");
            xlsxBarButtonItem.Name = "xlsxBarButtonItem";
            xlsxBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(xlsxBarButtonItem_ItemClick);
            //
            // docxBarButtonItem
            //
            docxBarButtonItem.Caption = "DOCX";
            docxBarButtonItem.Id = 19;
            docxBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("docxBarButtonItem.ImageOptions.SvgImage");
            docxBarButtonItem.Name = "docxBarButtonItem";
            docxBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(docxBarButtonItem_ItemClick);
            //
            // pptxBarButtonItem
            //
            pptxBarButtonItem.Caption = "PPTX";
            pptxBarButtonItem.Id = 20;
            pptxBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("pptxBarButtonItem.ImageOptions.SvgImage");
            pptxBarButtonItem.Name = "pptxBarButtonItem";
            pptxBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(pptxBarButtonItem_ItemClick);
            //
            // rtfBarButtonItem
            //
            rtfBarButtonItem.Caption = "RTF";
            rtfBarButtonItem.Id = 21;
            rtfBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("rtfBarButtonItem.ImageOptions.SvgImage");
            rtfBarButtonItem.Name = "rtfBarButtonItem";
            rtfBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(rtfBarButtonItem_ItemClick);
            //
            // imageBarButtonItem
            //
            imageBarButtonItem.Caption = "IMAGE";
            imageBarButtonItem.Id = 22;
            imageBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("imageBarButtonItem.ImageOptions.SvgImage");
            imageBarButtonItem.Name = "imageBarButtonItem";
            imageBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(imageBarButtonItem_ItemClick);
            //
            // xpsBarButtonItem
            //
            xpsBarButtonItem.Caption = "XPS";
            xpsBarButtonItem.Id = 23;
            xpsBarButtonItem.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("xpsBarButtonItem.ImageOptions.SvgImage");
            xpsBarButtonItem.Name = "xpsBarButtonItem";
            xpsBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(xpsBarButtonItem_ItemClick);
            //
            // ribbonPage1
            //
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                ribbonPageGroup1,
                ribbonPageGroup2,
                ribbonPageGroup3,
                ribbonPageGroup4});
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "ribbonPage1";
            //
            // ribbonPageGroup1
            //
            ribbonPageGroup1.ItemLinks.Add(saveToHistoryBarButtonItem);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "History";
            //
            // ribbonPageGroup2
            //
            ribbonPageGroup2.ItemLinks.Add(emailBarButtonItem);
            ribbonPageGroup2.ItemLinks.Add(printBarButtonItem);
            ribbonPageGroup2.ItemLinks.Add(exportBarSubItem);
            ribbonPageGroup2.ItemLinks.Add(refreshBarButtonItem);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = "Actions";
            //
            // ribbonPageGroup3
            //
            ribbonPageGroup3.ItemLinks.Add(firstBarButtonItem);
            ribbonPageGroup3.ItemLinks.Add(previousBarButtonItem);
            ribbonPageGroup3.ItemLinks.Add(nextBarButtonItem);
            ribbonPageGroup3.ItemLinks.Add(lastBarButtonItem);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            ribbonPageGroup3.Text = "Pages";
            //
            // ribbonPageGroup4
            //
            ribbonPageGroup4.ItemLinks.Add(parametersBarCheckItem);
            ribbonPageGroup4.ItemLinks.Add(printPreviewBarCheckItem);
            ribbonPageGroup4.Name = "ribbonPageGroup4";
            ribbonPageGroup4.Text = "Options";
            //
            // NewReport
            //
            AutoScaleDimensions = new System.Drawing.SizeF(9f, 20f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ReportViewer1);
            Controls.Add(ribbonControl1);
            Name = "NewReport";
            Size = new System.Drawing.Size(897, 789);
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Everything from the logo check onward runs in order on the UI thread. The steps before
        /// the try block are the configuration write and the logo check, so their exceptions reach
        /// the caller, while later ones are shown in a message box.
        /// </summary>
        public NewReport(string ReportName, string UserID, string OptionID, string entityID, DateTime? FromDate = null, DateTime? ToDate = null, string documentname = "")
        {
            InitializeComponent();

            string connectionString = Functions.strKey.Decrypt(Strings.RTrim(Functions.profile.encr));
            // The decrypted connection string is written into the in-memory "Marketplace" entry
            // only, so every later construction rewrites it; a missing entry throws here, before
            // any report loads. The read-only flag is "_bReadOnly" on .NET Framework and
            // "readOnly" under Mono.
            ConnectionStringSettings marketplaceSettings = ConfigurationManager.ConnectionStrings["Marketplace"];
            (typeof(ConfigurationElement).GetField("_bReadOnly", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) ?? typeof(ConfigurationElement).GetField("readOnly", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)).SetValue(marketplaceSettings, false);
            marketplaceSettings.ConnectionString = connectionString;

            if (Conversions.ToDouble(Interaction.GetSetting("emanage", "StartUp", "ShowLogoOption", "0")) == 0d || !jalvoTec.BusinessObjects.Globals.LoggedInUser.ReportLogoID.HasValue)
            {
                frmDefaultReportLogo logoForm = new frmDefaultReportLogo();
                logoForm.ShowDialog();
            }

            documentName = documentname;
            try
            {
                _reportName = ReportName;
                if (entityID == null) entityID = "";
                // For example, "42" gives _entityID 42, while "" or "abc" leaves it at 0.
                if (Information.IsNumeric(entityID)) _entityID = Conversions.ToInteger(entityID);
                if (_entityID == 0) saveToHistoryBarButtonItem.Enabled = false;
                if (OptionID == null) OptionID = "";
                this.OptionID = OptionID;

                System.Data.SqlClient.SqlConnection conn;
                System.Data.SqlClient.SqlCommand cmd;
                short replacementCount;

                // Returns a pair: Item1 is the from-date and Item2 the to-date. rReport later
                // passes both to LegacyReportParameters.For.
                var dates = bribeRia.LegacyReportParameters.Dates(ReportName, OptionID, FromDate, ToDate);
                this.FromDate = dates.Item1;
                toDate = dates.Item2;

                // Shows the control before the database query and report load, so it is visible
                // while they run.
                Show();

                conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                cmd = new System.Data.SqlClient.SqlCommand("", conn);
                // Counts replacement rows that match either file extension of the requested
                // report. For "Invoice", that means rows for "Invoice.trdx" or "Invoice.trdp".
                cmd.CommandText = "Select Count(TelerikReportID) from TelerikReportReplacements where OriginalFileName in (@trdxName, @trdpName)";
                cmd.Parameters.AddWithValue("@trdxName", ReportName + ".trdx");
                cmd.Parameters.AddWithValue("@trdpName", ReportName + ".trdp");
                conn.Open();
                // ToShort throws an overflow if the count exceeds 32767.
                replacementCount = Conversions.ToShort(cmd.ExecuteScalar());
                conn.Close();

                // The check item and the viewer's ViewMode are both set to print preview, so the
                // two agree when the control first appears.
                printPreviewBarCheckItem.Checked = true;
                ReportViewer1.ViewMode = Telerik.ReportViewer.WinForms.ViewMode.PrintPreview;

                // When replacements exist, this branch does not call rReport itself. The chooser
                // receives this control and is added as a tool window only when ShowChooser is
                // true.
                if (replacementCount > 0)
                {
                    TelerikReplacementChooser chooser = new TelerikReplacementChooser(this);
                    if (ShowChooser)
                    {
                        subs.AddDXToolWindow(chooser, "Alternatives Available", null);
                    }
                }
                else
                {
                    reportName2 = _reportName;
                    rReport();
                }
            }
            catch (Exception ex)
            {
                // Shows the message together with the inner exception's full text, if there is
                // one.
                Interaction.MsgBox(ex.Message + "\r\n" + ex.InnerException?.ToString(), MsgBoxStyle.OkOnly, null);
            }
        }

        /// <summary>
        /// Can be called again after construction. Each call builds a fresh UriReportSource, so
        /// parameters from an earlier call are not carried into the new source.
        /// </summary>
        public void rReport()
        {
            try
            {
                System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                string reportPath = "";
                string reportName = _reportName;
                UriReportSource reportSource = new UriReportSource();

                // When both files exist, .trdp wins over .trdx. The file is looked up by
                // reportName2, not by _reportName.
                if (System.IO.File.Exists(mirevik.Updates.ReportsFolder.File(reportName2 + ".trdp")))
                {
                    reportPath = mirevik.Updates.ReportsFolder.File(reportName2 + ".trdp");
                }
                else if (System.IO.File.Exists(mirevik.Updates.ReportsFolder.File(reportName2 + ".trdx")))
                {
                    reportPath = mirevik.Updates.ReportsFolder.File(reportName2 + ".trdx");
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("The selected report below could not be found on your computer:\n" + reportName2 + ".trdp\n\nPlease try downloading custom reports and base reports and printing again.", "Could Not Find Specified Report", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // This early return skips the Enabled = true at the end of the method.
                    return;
                }

                reportSource.Uri = reportPath;
                ReportViewer1.ReportSource = reportSource;

                System.Data.SqlClient.SqlCommand cmd;
                System.Data.SqlClient.SqlDataReader reader;
                TelerikReportParameter reportParameter;

                // Treats null as "", so a null reportName2 with a non-null _reportName still
                // counts as a replacement.
                if ((reportName2 ?? "") != (reportName ?? ""))
                {
                    cmd = new System.Data.SqlClient.SqlCommand("", conn);
                    conn.Open();
                    ParameterCollection.Clear();
                    // Loads the parameters of the custom report whose ReportName matches either
                    // extension, with the newest CustomReportParameterID first.
                    cmd.CommandText = "Select * from CustomParameterView where CustomReportID in (Select CustomReportID from CustomReports where ReportName in (@trdxName, @trdpName)) order by CustomReportParameterID desc";
                    cmd.Parameters.AddWithValue("@trdxName", reportName2 + ".trdx");
                    cmd.Parameters.AddWithValue("@trdpName", reportName2 + ".trdp");
                    reader = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
                    while (reader.Read())
                    {
                        // reader["DropDownList"] + "" turns a DBNull column into "" rather than
                        // throwing, because DBNull converts to an empty string.
                        reportParameter = new TelerikReportParameter(
                            Conversions.ToInteger(reader["CustomReportParameterID"]),
                            Conversions.ToString(reader["ParameterName"]),
                            Conversions.ToString(reader["ParameterDataType"]),
                            Conversions.ToString(reader["CreatedBy"]),
                            Conversions.ToInteger(reader["UserID"]),
                            Conversions.ToDate(reader["CreateDate"]),
                            Conversions.ToInteger(reader["CustomReportID"]),
                            Conversions.ToString(reader["ParameterPrompt"]),
                            reader["DropDownList"] + "");
                        ParameterCollection.Add(reportParameter);
                    }
                    reader.Close();
                    conn.Close();
                }

                ctlCustomParameters customParameters;
                if (ParameterCollection.Count > 0)
                {
                    // The collection is passed by ref to the parameter dialog. After that, each
                    // parameter's BaseValue is added to the report source under its ParameterName.
                    customParameters = new ctlCustomParameters(ref ParameterCollection);
                    subs.AddV7ToolWindowDialog(customParameters, "Enter Custom Parameters");
                    foreach (TelerikReportParameter parameter in ParameterCollection)
                        reportSource.Parameters.Add(new Telerik.Reporting.Parameter(parameter.ParameterName, parameter.BaseValue));
                }

                // Legacy parameters come from the original _reportName, not reportName2, and are
                // added after any custom parameters.
                foreach (var parameter in bribeRia.LegacyReportParameters.For(reportName, OptionID, _entityID, FromDate, toDate, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
                {
                    string parameterName = parameter.Item1;
                    object parameterValue = parameter.Item2;
                    reportSource.Parameters.Add(new Telerik.Reporting.Parameter(parameterName, parameterValue));
                }

                // The source is assigned again after its parameters are filled, and then the
                // report is refreshed with them.
                ReportViewer1.ReportSource = reportSource;
                ReportViewer1.RefreshReport();
                // The last EnablePrevious call sets both buttons again from the viewer's current
                // page count.
                EnablePrevious();
                previousBarButtonItem.Enabled = false;
                EnablePrevious();

                // Maps the originally requested name to the record type used when saving or
                // emailing. For example, "AssetLabel" gives Asset, and any unlisted name falls to
                // the default, Project.
                switch (_reportName ?? "")
                {
                    case "NewBOM":
                    case "telviriaLetter":
                    case "OnePO":
                    case "DepositInvoice":
                    case "BillofMaterials":
                    case "Acknowledgment":
                    case "EstimatedProfit":
                    case "BudgetQuote":
                    case "ProjectInformation":
                    case "Receiver":
                    case "ReceiverMulti":
                    case "Pallet":
                    case "PalletPO":
                    case "PurchaseOrder":
                    case "ProjectManhoursByProject":
                    case "Presiteform":
                    case "InstallationInformation":
                    case "TelviriaInstallationInformationV7":
                    case "TelviriaInstallationInformationHTML":
                    case "InstallationInformation2":
                    case "InvoiceInfo":
                    case "WorkOrder":
                    case "WorkOrderMulti":
                    case "PackingSlip":
                    case "Invoice":
                    case "InvoiceByLineItem":
                    case "LineItemQuote":
                    case "PhaseQuote":
                    case "LineItemQuote2":
                    case "PhaseQuote2":
                    case "FinalProfit":
                    case "TelviriaQuickLineItemQuote":
                    case "TelviriaQuickPhaseQuote":
                    case "TelviriaVariance":
                    case "Variance":
                    case "LineItemQuote3":
                    case "LineItemQuote4":
                    case "TelviriaFinalProfit":
                    case "Survey":
                    case "SurveyAll":
                    case "InstallationInformationHTML":
                    case "ProjectInfo":
                    case "ProgressReport":
                        type = RecordType.Project;
                        break;
                    case "kbArticle":
                        type = RecordType.KBArticle;
                        break;
                    case "ContactReport":
                        type = RecordType.Contact;
                        break;
                    case "EmployeeReview":
                    case "Anniversary":
                    case "Birthday":
                        type = RecordType.Employee;
                        break;
                    case "IncidentReport":
                    case "HelpDeskSurvey":
                        type = RecordType.HelpDesk;
                        break;
                    case "ServiceItem":
                        type = RecordType.ServiceableItem;
                        break;
                    case "PM":
                    case "ServiceAgreement":
                    case "ServiceAgreementInvoice":
                        type = RecordType.ServiceAgreement;
                        break;
                    case "OneSTPO":
                    case "STPurchaseOrder":
                    case "ServiceTicketInvoice":
                    case "ServiceTicket":
                    case "TelviriaServiceTicket":
                    case "ServiceTicketHTML":
                        type = RecordType.ServiceTicket;
                        break;
                    case "AssetIssuance":
                    case "AssetIssuanceDetails":
                    case "AssetIssuanceAssetDetails":
                    case "AssetLabel":
                        type = RecordType.Asset;
                        break;
                    default:
                        type = RecordType.Project;
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" + ex.InnerException?.Message, "Print Error");
            }
            // Runs after success or after a caught exception, but not after the missing-file
            // return.
            Enabled = true;
        }

        /// <summary>
        /// For example, on page 1 of 3, Next is enabled and Previous is disabled. On page 3 of 3,
        /// Next is disabled and Previous is enabled.
        /// </summary>
        public void EnablePrevious()
        {
            nextBarButtonItem.Enabled = ReportViewer1.CurrentPage < ReportViewer1.TotalPages;
            previousBarButtonItem.Enabled = ReportViewer1.CurrentPage > 1;
        }

        /// <summary>
        /// Renders the viewer's current report source in the given Telerik format with empty device
        /// info and writes the bytes to the path. FileMode.Create overwrites an existing file.
        /// Rendering happens outside the try, so its exceptions are not caught here.
        /// </summary>
        private void SaveReport(string fileLocation, string expType)
        {
            ReportProcessor processor = new ReportProcessor();
            RenderingResult result = processor.RenderReport(expType, ReportViewer1.ReportSource, new System.Collections.Hashtable());
            try
            {
                System.IO.FileStream stream = new System.IO.FileStream(fileLocation, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                stream.Write(result.DocumentBytes, 0, result.DocumentBytes.Length);
                stream.Close();
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
            }
        }

        /// <summary>
        /// Hands the record type, entity, option and report source to the save control, shown as a
        /// tool window.
        /// </summary>
        private void saveToHistoryBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ctlSaveTelerikReport saveReport = new ctlSaveTelerikReport(type, _entityID, OptionID, _reportName, ReportViewer1.ReportSource);
            subs.AddDXToolWindow(saveReport, "Save Report to e-manage | ONE", null);
        }

        /// <summary>
        /// When no document name was given, the report name is used. OptionID "12@3" gives option
        /// number 12, while "" or "abc" gives -1.
        /// </summary>
        private void emailBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (documentName == "") documentName = _reportName;
            int optionNumber;
            int parsed;
            optionNumber = int.TryParse(OptionID.Split('@')[0], out parsed) ? parsed : -1;
            ctlTelerikSendAsEmail sendAsEmail = new ctlTelerikSendAsEmail(type, _entityID, optionNumber, documentName, ReportViewer1.ReportSource);
            subs.AddDXToolWindow(sendAsEmail, "Send Report to an e-mail Recipient", null);
        }

        private void printBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReportViewer1.PrintReport();
        }

        /// <summary>
        /// Each export handler sets the filter, shows the shared dialog and renders only when the
        /// user chooses OK with a non-empty name. The format string passed is the Telerik rendering
        /// format.
        /// </summary>
        private void pdfBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dlgSave.Filter = "PDF (Adobe Acrobat)|*.pdf";
            DialogResult result = dlgSave.ShowDialog();
            if (result == DialogResult.OK && dlgSave.FileName != "") SaveReport(dlgSave.FileName + dlgSave.DefaultExt, "PDF");
        }

        private void csvBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dlgSave.Filter = "CSV (Comma Separated Values)|*.csv";
            DialogResult result = dlgSave.ShowDialog();
            if (result == DialogResult.OK && dlgSave.FileName != "") SaveReport(dlgSave.FileName + dlgSave.DefaultExt, "CSV");
        }

        private void xlsxBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dlgSave.Filter = "Microsoft Excel Document|*.xlsx";
            DialogResult result = dlgSave.ShowDialog();
            if (result == DialogResult.OK && dlgSave.FileName != "") SaveReport(dlgSave.FileName + dlgSave.DefaultExt, "XLSX");
        }

        private void docxBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dlgSave.Filter = "Microsoft Word Document|*.docx";
            DialogResult result = dlgSave.ShowDialog();
            if (result == DialogResult.OK && dlgSave.FileName != "") SaveReport(dlgSave.FileName + dlgSave.DefaultExt, "DOCX");
        }

        private void pptxBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dlgSave.Filter = "Microsoft Power Point Document|*.pptx";
            DialogResult result = dlgSave.ShowDialog();
            if (result == DialogResult.OK && dlgSave.FileName != "") SaveReport(dlgSave.FileName + dlgSave.DefaultExt, "PPTX");
        }

        private void rtfBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dlgSave.Filter = "RTF (Rich Text Format)|*.rtf";
            DialogResult result = dlgSave.ShowDialog();
            if (result == DialogResult.OK && dlgSave.FileName != "") SaveReport(dlgSave.FileName + dlgSave.DefaultExt, "RTF");
        }

        /// <summary>
        /// The IMAGE format is saved under a TIFF filter.
        /// </summary>
        private void imageBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dlgSave.Filter = "TIFF (Multi-Page Image)|*.tif";
            DialogResult result = dlgSave.ShowDialog();
            if (result == DialogResult.OK && dlgSave.FileName != "") SaveReport(dlgSave.FileName + dlgSave.DefaultExt, "IMAGE");
        }

        private void xpsBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dlgSave.Filter = "XPS Print Document|*.xps";
            DialogResult result = dlgSave.ShowDialog();
            if (result == DialogResult.OK && dlgSave.FileName != "") SaveReport(dlgSave.FileName + dlgSave.DefaultExt, "XPS");
        }

        /// <summary>
        /// Refreshes with the parameters already in the viewer's report source and does not call
        /// rReport.
        /// </summary>
        private void refreshBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReportViewer1.RefreshReport();
        }

        /// <summary>
        /// Every navigation handler sets CurrentPage and then updates the Next and Previous buttons
        /// from the new page.
        /// </summary>
        private void firstBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReportViewer1.CurrentPage = 1;
            EnablePrevious();
        }

        private void previousBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReportViewer1.CurrentPage = ReportViewer1.CurrentPage - 1;
            EnablePrevious();
        }

        private void nextBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReportViewer1.CurrentPage = ReportViewer1.CurrentPage + 1;
            EnablePrevious();
        }

        private void lastBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReportViewer1.CurrentPage = ReportViewer1.TotalPages;
            EnablePrevious();
        }

        /// <summary>
        /// One check state controls both the viewer's toolbar and its parameters area together.
        /// </summary>
        private void parametersBarCheckItem_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReportViewer1.ToolbarVisible = ReportViewer1.ParametersAreaVisible = parametersBarCheckItem.Checked;
        }

        /// <summary>
        /// Checked selects print preview and unchecked selects interactive view.
        /// </summary>
        private void printPreviewBarCheckItem_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReportViewer1.ViewMode = printPreviewBarCheckItem.Checked ? Telerik.ReportViewer.WinForms.ViewMode.PrintPreview : Telerik.ReportViewer.WinForms.ViewMode.Interactive;
        }
    }
}
