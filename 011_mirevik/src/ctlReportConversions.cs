/*
 * A DevExpress user control that lists reports that can be converted and lets the user convert,
 * preview, inspect notes on, or remove their converted versions. The grid is filled by
 * LoadReportsAsync when the control loads and again after every convert, remove or refresh. Each
 * button reads the grid's chosen rows through Selected(). Conversion runs on a worker thread and
 * is serialized across all instances of the control by the static ConversionGate.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using bribeRia;
using bribeRia.Conversion;

namespace mirevik
{
    public class ctlReportConversions : DevExpress.XtraEditors.XtraUserControl
    {
        public ctlReportConversions()
        {
            InitializeComponent();
            // Loading waits for the Load event. The handler needs no try because LoadReportsAsync
            // catches its own exceptions.
            this.Load += async (s, e) => await LoadReportsAsync();
        }

        async Task LoadReportsAsync()
        {
            try
            {
                // The query runs on the thread pool with a data context that is disposed before
                // the result is returned. The await resumes on the UI thread, so setting
                // DataSource afterwards is a UI-thread call.
                gridTelerikToDevXReports.DataSource = await Task.Run(() =>
                {
                    using (var dataContext = new EMDataContext())
                    {
                        var repository = new EMReportConversionRepository(dataContext);
                        return repository.GetConvertibleReports();
                    }
                });
            }
            catch (Exception exception)
            {
                // On failure DataSource is left unchanged, so the grid keeps whatever it showed
                // before.
                XtraMessageBox.Show("The reports could not be loaded.\r\n\r\n" + exception.Message, "Convert Reports");
            }
        }

        private EMConvertibleReport[] Selected()
        {
            // Negative handles are group rows in a DevExpress grid, so they are dropped before
            // GetRow is cast to a report. The order follows the grid's selection order.
            return viewConversions.GetSelectedRows()
                .Where(handle => handle >= 0)
                .Select(handle => (EMConvertibleReport)viewConversions.GetRow(handle))
                .ToArray();
        }

        async void btnConvert_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selected = Selected();
            if (selected.Length == 0) return;

            // WaitAsync(0) returns at once instead of waiting. Because the gate is static, false
            // means any instance is still converting. This branch must not call Release, since the
            // gate was never acquired.
            if (!await ConversionGate.WaitAsync(0))
            {
                XtraMessageBox.Show("A conversion is already running in another window. Try again when it finishes.", "Convert Reports", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }

            btnConvert.Enabled = false;
            viewConversions.LoadingPanelVisible = true;

            try
            {
                var failures = await Task.Run(() =>
                {
                    var collected = new System.Collections.Generic.List<string>();
                    // Holds the file names, compared case-insensitively, of subreports already
                    // produced by earlier reports in this run.
                    var convertedAsSubreport = new System.Collections.Generic.HashSet<string>(System.StringComparer.OrdinalIgnoreCase);
                    // Where is evaluated lazily for each item, so names added to the set on
                    // earlier iterations skip later rows. For example, if A is chosen before B and
                    // A uses B as a subreport, B is skipped. Rows with a TermsId are never
                    // skipped.
                    foreach (var report in selected.Where(s => s.TermsId.HasValue || !convertedAsSubreport.Contains(s.SourceFileName)))
                    {
                        try
                        {
                            var result = ReportConversionService.ConvertAndSave(report, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID, collected);
                            if (!result.Succeeded)
                            {
                                // An unsuccessful result still falls through, so its subreports
                                // are recorded.
                                collected.Add(report.SourceFileName + ": see Show Notes");
                            }

                            convertedAsSubreport.UnionWith(result.Subreports.Select(s => s.Item1));
                        }
                        catch (Exception exception)
                        {
                            // A throwing report is logged by its innermost message and the loop
                            // goes on with the rest.
                            collected.Add(report.SourceFileName + ": " + exception.GetBaseException().Message);
                        }
                    }
                    return collected;
                });

                // The reload happens before the summary so the grid already shows the new statuses
                // when the message appears.
                await LoadReportsAsync();
                XtraMessageBox.Show(failures.Count == 0
                    ? "Conversion finished. Users get the converted reports the next time they download custom reports."
                    : string.Format("{0} report(s) could not be converted:\r\n\r\n{1}", failures.Count, string.Join("\r\n", failures)),
                    "Convert Reports");
            }
            finally
            {
                // Runs whenever the gate was acquired, even if the worker task throws, so the
                // button and other windows are never left locked.
                viewConversions.LoadingPanelVisible = false;
                btnConvert.Enabled = true;
                ConversionGate.Release();
            }
        }

        void btnNotes_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the first chosen row is shown.
            var report = Selected().FirstOrDefault();
            if (report == null) return;

            // These status strings are matched literally, as are the grid's colour rules.
            var text = report.Status == "Not converted"
                ? "This report has not been converted yet."
                : string.IsNullOrEmpty(report.Notes)
                    ? "No notes; the report converted cleanly."
                    : report.Notes;
            XtraMessageBox.Show(text, report.SourceFileName);
        }

        void btnPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            // StartsWith matches both "Converted" and "Converted with notes".
            var report = Selected().FirstOrDefault(s => s.Status.StartsWith("Converted"));
            if (report == null)
            {
                XtraMessageBox.Show("Select a converted report to preview.", "Preview");
                return;
            }

            try
            {
                byte[] file;
                // Unlike loading, this fetch runs synchronously on the UI thread.
                using (var dataContext = new EMDataContext())
                {
                    file = new EMReportConversionRepository(dataContext).GetConvertedFile(report);
                }

                if (file == null)
                {
                    XtraMessageBox.Show("The converted file for " + report.SourceFileName + " was not found. Convert it again.", "Preview");
                    return;
                }

                var devExpress = ReportEngine.CreateCustom(file);
                // Every parameter except UserID and those described as "main-row" is shown. With
                // RequestParameters set, the preview opens a parameter panel for the rest.
                foreach (DevExpress.XtraReports.Parameters.Parameter parameter in devExpress.Parameters.Cast<DevExpress.XtraReports.Parameters.Parameter>()
                    .Where(p => p.Name != "UserID" && p.Description != "main-row"))
                {
                    parameter.Visible = true;
                }
                devExpress.RequestParameters = true;

                var printTool = new DevExpress.XtraReports.UI.ReportPrintTool(devExpress);
                printTool.ShowPreviewDialog();
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(report.SourceFileName + " could not be previewed.\r\n\r\n" + exception.Message, "Preview");
            }
        }

        async void btnRemove_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unconverted rows are filtered out before the prompt. If none remain, the user is not
            // asked at all.
            var selected = Selected().Where(s => s.Status != "Not converted").ToArray();
            if (selected.Length == 0) return;

            if (XtraMessageBox.Show("Remove the converted version of the selected report(s)? The Telerik originals are kept.", "Remove Conversion", System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes) return;

            try
            {
                // All removals share one context. An exception ends the loop, so later reports in
                // the selection are not attempted.
                using (var dataContext = new EMDataContext())
                {
                    var repository = new EMReportConversionRepository(dataContext);
                    foreach (var report in selected) repository.RemoveConversion(report);
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show("The conversion could not be removed.\r\n\r\n" + exception.Message, "Remove Conversion");
            }

            // The reload runs even after a failure, so the grid shows whatever removals did take
            // effect.
            await LoadReportsAsync();
        }

        async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadReportsAsync();
        }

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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlReportConversions));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue3 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.rbnConversions = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnConvert = new DevExpress.XtraBars.BarButtonItem();
            this.btnPreview = new DevExpress.XtraBars.BarButtonItem();
            this.btnNotes = new DevExpress.XtraBars.BarButtonItem();
            this.btnRemove = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.pageConversions = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.grpConversion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControlConversions = new DevExpress.XtraLayout.LayoutControl();
            this.gridTemplateControl1 = new Grid_Template.GridTemplateControl();
            this.gridTelerikToDevXReports = new DevExpress.XtraGrid.GridControl();
            this.viewConversions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSourceFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReplacesReport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConvertedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();

            ((System.ComponentModel.ISupportInitialize)(this.rbnConversions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlConversions)).BeginInit();
            this.layoutControlConversions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControl1.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControl1.SplitContainer.SuspendLayout();
            this.gridTemplateControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTelerikToDevXReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewConversions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();

            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 30;
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 4;
            this.colStatus.Width = 195;

            this.rbnConversions.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(30, 28, 30, 28);
            this.rbnConversions.ExpandCollapseItem.Id = 0;
            this.rbnConversions.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnConversions.ExpandCollapseItem, this.btnConvert, this.btnPreview, this.btnNotes, this.btnRemove, this.btnRefresh});
            this.rbnConversions.Location = new System.Drawing.Point(0, 0);
            this.rbnConversions.Margin = new System.Windows.Forms.Padding(4);
            this.rbnConversions.MaxItemId = 6;
            this.rbnConversions.Name = "rbnConversions";
            this.rbnConversions.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageConversions});
            this.rbnConversions.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.rbnConversions.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnConversions.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnConversions.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnConversions.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnConversions.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnConversions.ShowQatLocationSelector = false;
            this.rbnConversions.ShowToolbarCustomizeItem = false;
            this.rbnConversions.Size = new System.Drawing.Size(1546, 189);
            this.rbnConversions.Toolbar.ShowCustomizeItem = false;
            this.rbnConversions.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;

            this.btnConvert.Caption = "Convert Selected";
            this.btnConvert.Id = 1;
            this.btnConvert.ImageOptions.ImageUri.Uri = "Apply";
            this.btnConvert.Name = "btnConvert";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Convert Selected";
            toolTipItem1.Text = "Convert the selected Telerik reports to DevExpress,\r\nalong with the subreports th" +
    "ey use.\r\n\r\nA report that fails to convert is recorded and the\r\nrest of the select" +
    "ion still converts. The original\r\nTelerik reports are never changed.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnConvert.SuperTip = superToolTip1;
            this.btnConvert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvert_ItemClick);

            this.btnPreview.Caption = "Preview";
            this.btnPreview.Id = 2;
            this.btnPreview.ImageOptions.ImageUri.Uri = "Preview";
            this.btnPreview.Name = "btnPreview";
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Preview";
            toolTipItem2.Text = "Open the converted version of the selected report.\r\nEnter a record in the parame" +
    "ters panel, or keep\r\nthe defaults.\r\n\r\nSubreports come from the reports folder, s" +
    "o they\r\nonly show after you download custom reports.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnPreview.SuperTip = superToolTip2;
            this.btnPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPreview_ItemClick);

            this.btnNotes.Caption = "Show Notes";
            this.btnNotes.Id = 3;
            this.btnNotes.ImageOptions.ImageUri.Uri = "Notes";
            this.btnNotes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNotes.ImageOptions.SvgImage")));
            this.btnNotes.Name = "btnNotes";
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Show Notes";
            toolTipItem3.Text = "Show what the converter couldn't carry over for\r\nthe selected report, such as c" +
    "harts that need\r\nmanual touch-up.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnNotes.SuperTip = superToolTip3;
            this.btnNotes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNotes_ItemClick);

            this.btnRemove.Caption = "Remove Conversion";
            this.btnRemove.Id = 4;
            this.btnRemove.ImageOptions.ImageUri.Uri = "Delete";
            this.btnRemove.Name = "btnRemove";
            toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Remove Conversion";
            toolTipItem4.Text = "Remove the converted DevExpress version of the\r\nselected reports. The original" +
    " Telerik reports are\r\nnot affected.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnRemove.SuperTip = superToolTip4;
            this.btnRemove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRemove_ItemClick);

            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Id = 5;
            this.btnRefresh.ImageOptions.ImageUri.Uri = "Refresh";
            this.btnRefresh.Name = "btnRefresh";
            toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Refresh";
            toolTipItem5.Text = "Reload the list of reports and their conversion\r\nstatus.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.btnRefresh.SuperTip = superToolTip5;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);

            this.pageConversions.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.grpConversion});
            this.pageConversions.Name = "pageConversions";
            this.pageConversions.Text = "Conversion";

            this.grpConversion.ItemLinks.Add(this.btnConvert);
            this.grpConversion.ItemLinks.Add(this.btnPreview);
            this.grpConversion.ItemLinks.Add(this.btnNotes);
            this.grpConversion.ItemLinks.Add(this.btnRemove);
            this.grpConversion.ItemLinks.Add(this.btnRefresh);
            this.grpConversion.Name = "grpConversion";
            this.grpConversion.Text = "Conversion";

            this.layoutControlConversions.Controls.Add(this.gridTemplateControl1);
            this.layoutControlConversions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlConversions.Location = new System.Drawing.Point(0, 189);
            this.layoutControlConversions.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControlConversions.Name = "layoutControlConversions";
            this.layoutControlConversions.Root = this.Root;
            this.layoutControlConversions.Size = new System.Drawing.Size(1546, 723);
            this.layoutControlConversions.TabIndex = 1;
            this.layoutControlConversions.Text = "layoutControlConversions";

            this.gridTemplateControl1.Location = new System.Drawing.Point(10, 10);
            this.gridTemplateControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControl1.Name = "gridTemplateControl1";
            this.gridTemplateControl1.Size = new System.Drawing.Size(1526, 703);
            this.gridTemplateControl1.SplitContainer.Collapsed = true;
            this.gridTemplateControl1.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControl1.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControl1.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControl1.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateControl1.SplitContainer.Name = "SplitContainer";
            this.gridTemplateControl1.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateControl1.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateControl1.SplitContainer.Panel2.Controls.Add(this.gridTelerikToDevXReports);
            this.gridTemplateControl1.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControl1.SplitContainer.Size = new System.Drawing.Size(1526, 703);
            this.gridTemplateControl1.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControl1.SplitContainer.TabIndex = 1;
            this.gridTemplateControl1.TabIndex = 4;

            this.gridTelerikToDevXReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTelerikToDevXReports.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(6);
            this.gridTelerikToDevXReports.Location = new System.Drawing.Point(0, 0);
            this.gridTelerikToDevXReports.MainView = this.viewConversions;
            this.gridTelerikToDevXReports.Margin = new System.Windows.Forms.Padding(4);
            this.gridTelerikToDevXReports.MenuManager = this.rbnConversions;
            this.gridTelerikToDevXReports.Name = "gridTelerikToDevXReports";
            this.gridTelerikToDevXReports.Size = new System.Drawing.Size(1508, 703);
            this.gridTelerikToDevXReports.TabIndex = 0;
            this.gridTelerikToDevXReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewConversions});

            this.viewConversions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSourceFileName,
            this.colKind,
            this.colReplacesReport,
            this.colDescription,
            this.colStatus,
            this.colConvertedOn,
            this.colIsDefault});
            this.viewConversions.DetailHeight = 512;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colStatus;
            gridFormatRule1.Name = "formatConverted";
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.PredefinedName = "Green Fill, Green Text";
            formatConditionRuleValue1.Value1 = "Converted";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.colStatus;
            gridFormatRule2.Name = "formatConvertedWithNotes";
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.PredefinedName = "Yellow Fill, Yellow Text";
            formatConditionRuleValue2.Value1 = "Converted with notes";
            gridFormatRule2.Rule = formatConditionRuleValue2;
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Column = this.colStatus;
            gridFormatRule3.Name = "formatFailed";
            formatConditionRuleValue3.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue3.PredefinedName = "Red Fill, Red Text";
            formatConditionRuleValue3.Value1 = "Failed";
            gridFormatRule3.Rule = formatConditionRuleValue3;
            this.viewConversions.FormatRules.Add(gridFormatRule1);
            this.viewConversions.FormatRules.Add(gridFormatRule2);
            this.viewConversions.FormatRules.Add(gridFormatRule3);
            this.viewConversions.GridControl = this.gridTelerikToDevXReports;
            this.viewConversions.Name = "viewConversions";
            this.viewConversions.OptionsBehavior.Editable = false;
            this.viewConversions.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewConversions.OptionsFind.AlwaysVisible = true;
            this.viewConversions.OptionsSelection.MultiSelect = true;
            this.viewConversions.OptionsView.ShowGroupPanel = false;

            this.colSourceFileName.Caption = "Report";
            this.colSourceFileName.FieldName = "SourceFileName";
            this.colSourceFileName.MinWidth = 30;
            this.colSourceFileName.Name = "colSourceFileName";
            this.colSourceFileName.Visible = true;
            this.colSourceFileName.VisibleIndex = 0;
            this.colSourceFileName.Width = 300;

            this.colKind.Caption = "Kind";
            this.colKind.FieldName = "Kind";
            this.colKind.MinWidth = 30;
            this.colKind.Name = "colKind";
            this.colKind.Visible = true;
            this.colKind.VisibleIndex = 1;
            this.colKind.Width = 135;

            this.colReplacesReport.Caption = "Replaces";
            this.colReplacesReport.FieldName = "ReplacesReport";
            this.colReplacesReport.MinWidth = 30;
            this.colReplacesReport.Name = "colReplacesReport";
            this.colReplacesReport.Visible = true;
            this.colReplacesReport.VisibleIndex = 2;
            this.colReplacesReport.Width = 225;

            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.MinWidth = 30;
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            this.colDescription.Width = 375;

            this.colConvertedOn.Caption = "Converted On";
            this.colConvertedOn.DisplayFormat.FormatString = "g";
            this.colConvertedOn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colConvertedOn.FieldName = "ConvertedOn";
            this.colConvertedOn.MinWidth = 30;
            this.colConvertedOn.Name = "colConvertedOn";
            this.colConvertedOn.Visible = true;
            this.colConvertedOn.VisibleIndex = 5;
            this.colConvertedOn.Width = 195;

            this.colIsDefault.Caption = "Default";
            this.colIsDefault.FieldName = "IsDefault";
            this.colIsDefault.MinWidth = 30;
            this.colIsDefault.Name = "colIsDefault";
            this.colIsDefault.Visible = true;
            this.colIsDefault.VisibleIndex = 6;
            this.colIsDefault.Width = 90;

            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(1546, 723);
            this.Root.TextVisible = false;

            this.layoutControlItem1.Control = this.gridTemplateControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1532, 709);
            this.layoutControlItem1.TextVisible = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlConversions);
            this.Controls.Add(this.rbnConversions);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ctlReportConversions";
            this.Size = new System.Drawing.Size(1546, 912);

            ((System.ComponentModel.ISupportInitialize)(this.rbnConversions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlConversions)).EndInit();
            this.layoutControlConversions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControl1.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControl1.SplitContainer)).EndInit();
            this.gridTemplateControl1.SplitContainer.ResumeLayout(false);
            this.gridTemplateControl1.ResumeLayout(false);
            this.gridTemplateControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTelerikToDevXReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewConversions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// A single-slot semaphore shared by every instance of the control in the process.
        /// btnConvert_ItemClick takes it without waiting and releases it in its finally block.
        /// </summary>
        private static readonly System.Threading.SemaphoreSlim ConversionGate = new System.Threading.SemaphoreSlim(1, 1);

        private DevExpress.XtraBars.Ribbon.RibbonControl rbnConversions;
        private DevExpress.XtraBars.BarButtonItem btnConvert;
        private DevExpress.XtraBars.BarButtonItem btnPreview;
        private DevExpress.XtraBars.BarButtonItem btnNotes;
        private DevExpress.XtraBars.BarButtonItem btnRemove;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageConversions;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup grpConversion;
        private DevExpress.XtraLayout.LayoutControl layoutControlConversions;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridTelerikToDevXReports;
        private DevExpress.XtraGrid.Views.Grid.GridView viewConversions;
        private DevExpress.XtraGrid.Columns.GridColumn colSourceFileName;
        private DevExpress.XtraGrid.Columns.GridColumn colKind;
        private DevExpress.XtraGrid.Columns.GridColumn colReplacesReport;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colConvertedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDefault;
        private Grid_Template.GridTemplateControl gridTemplateControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// InitializeComponent never assigns this, so Dispose only reaches base.Dispose for it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
