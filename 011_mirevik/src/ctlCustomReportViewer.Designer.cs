namespace mirevik
{
    using Microsoft.VisualBasic.CompilerServices;

    [DesignerGenerated()]
    public partial class ctlCustomReportViewer : System.Windows.Forms.UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Telerik.Reporting.UriReportSource resources = new Telerik.Reporting.UriReportSource();
            Infragistics.Win.UltraWinToolbars.RibbonTab proxy = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribbon1");
            Infragistics.Win.UltraWinToolbars.RibbonGroup proxy2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup1");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSave");
            Infragistics.Win.UltraWinToolbars.RibbonGroup proxy4 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup2");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnEmail");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrint");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool proxy7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefreshReport");
            Infragistics.Win.UltraWinToolbars.RibbonGroup proxy9 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup3");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFirstPage");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPreviousPage");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNextPage");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnLastPage");
            Infragistics.Win.UltraWinToolbars.RibbonGroup proxy14 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup4");
            Infragistics.Win.UltraWinToolbars.StateButtonTool proxy15 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("btnShowParameters", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool proxy16 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("btnPreview", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSave");
            Infragistics.Win.Appearance proxy18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance proxy19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool proxy20 = new Infragistics.Win.UltraWinToolbars.LabelTool("lblSpaceer");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnFirstPage");
            Infragistics.Win.Appearance proxy22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance proxy23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPreviousPage");
            Infragistics.Win.Appearance proxy25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance proxy26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnNextPage");
            Infragistics.Win.Appearance proxy28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance proxy29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnLastPage");
            Infragistics.Win.Appearance proxy31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance proxy32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrint");
            Infragistics.Win.Appearance proxy34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance proxy35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnEmail");
            Infragistics.Win.Appearance proxy37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance proxy38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefreshReport");
            Infragistics.Win.Appearance proxy40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance proxy41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool proxy42 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("btnExport");
            Infragistics.Win.Appearance proxy43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance proxy44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PDF");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DOCX");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("XLSX");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("XPS");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RTF");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PPTX");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IMAGE");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CSV");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PDF");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DOCX");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("XLSX");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("XPS");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PPTX");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CSV");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RTF");
            Infragistics.Win.UltraWinToolbars.ButtonTool proxy60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("IMAGE");
            Infragistics.Win.UltraWinToolbars.StateButtonTool proxy61 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("btnPreview", "");
            Infragistics.Win.Appearance proxy62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool proxy63 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("btnShowParameters", "");
            Infragistics.Win.Appearance proxy64 = new Infragistics.Win.Appearance();
            ReportViewer1 = new Telerik.ReportViewer.WinForms.ReportViewer();
            UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
            _frmReport_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _frmReport_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _frmReport_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _frmReport_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            dlgSave = new System.Windows.Forms.SaveFileDialog();
            SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
            SuspendLayout();
            // ReportViewer1
            //
            ReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            ReportViewer1.Location = new System.Drawing.Point(0, 97);
            ReportViewer1.Name = "ReportViewer1";
            ReportViewer1.ParametersAreaVisible = false;
            resources.Uri = "\"LineItemQuote.trdx\"";
            ReportViewer1.ReportSource = resources;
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
            ReportViewer1.Size = new System.Drawing.Size(695, 572);
            ReportViewer1.TabIndex = 10;
            ReportViewer1.ToolbarVisible = false;
            // 
            // UltraToolbarsManager1
            // 
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.Office2007UICompatibility = false;
            proxy.Caption = "ribbon1";
            proxy2.Caption = "History";
            proxy3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            proxy2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            proxy3});
            proxy4.Caption = "Actions";
            proxy5.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            proxy6.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            proxy7.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            proxy8.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            proxy4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            proxy5,
            proxy6,
            proxy7,
            proxy8});
            proxy9.Caption = "Pages";
            proxy10.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            proxy11.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            proxy12.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            proxy13.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            proxy9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            proxy10,
            proxy11,
            proxy12,
            proxy13});
            proxy14.Caption = "Options";
            proxy14.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            proxy15,
            proxy16});
            proxy.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            proxy2,
            proxy4,
            proxy9,
            proxy14});
            this.UltraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            proxy});
            this.UltraToolbarsManager1.Ribbon.QuickAccessToolbar.Visible = false;
            this.UltraToolbarsManager1.Ribbon.TabItemAreaDisplayStyle = Infragistics.Win.UltraWinToolbars.TabItemAreaDisplayStyle.InAddition;
            this.UltraToolbarsManager1.Ribbon.Visible = true;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.VisualStudio2012;
            proxy18.Image = My.Resources.Resources.SaveTo_32x32;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy17.SharedPropsInternal).AppearancesLarge.Appearance = proxy18;
            proxy19.Image = My.Resources.Resources.Save_16x16;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy17.SharedPropsInternal).AppearancesSmall.Appearance = proxy19;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy17.SharedPropsInternal).Caption = "Save To mirevik|ONE";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy17.SharedPropsInternal).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            proxy22.Image = My.Resources.Resources.First_32x32;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy21.SharedPropsInternal).AppearancesLarge.Appearance = proxy22;
            proxy23.Image = My.Resources.Resources.First_16x16;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy21.SharedPropsInternal).AppearancesSmall.Appearance = proxy23;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy21.SharedPropsInternal).Caption = "First";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy21.SharedPropsInternal).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            proxy25.Image = My.Resources.Resources.Prev_32x32;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy24.SharedPropsInternal).AppearancesLarge.Appearance = proxy25;
            proxy26.Image = My.Resources.Resources.Prev_16x16;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy24.SharedPropsInternal).AppearancesSmall.Appearance = proxy26;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy24.SharedPropsInternal).Caption = "Previous";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy24.SharedPropsInternal).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            proxy28.Image = My.Resources.Resources.Next_32x32;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy27.SharedPropsInternal).AppearancesLarge.Appearance = proxy28;
            proxy29.Image = My.Resources.Resources.Next_16x161;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy27.SharedPropsInternal).AppearancesSmall.Appearance = proxy29;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy27.SharedPropsInternal).Caption = "Next";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy27.SharedPropsInternal).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            proxy31.Image = My.Resources.Resources.Last_32x32;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy30.SharedPropsInternal).AppearancesLarge.Appearance = proxy31;
            proxy32.Image = My.Resources.Resources.Last_16x16;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy30.SharedPropsInternal).AppearancesSmall.Appearance = proxy32;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy30.SharedPropsInternal).Caption = "Last";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy30.SharedPropsInternal).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            proxy34.Image = My.Resources.Resources.Print_32x32;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy33.SharedPropsInternal).AppearancesLarge.Appearance = proxy34;
            proxy35.Image = My.Resources.Resources.Print_16x16;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy33.SharedPropsInternal).AppearancesSmall.Appearance = proxy35;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy33.SharedPropsInternal).Caption = "Print";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy33.SharedPropsInternal).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            proxy37.Image = My.Resources.Resources.Send_32x321;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy36.SharedPropsInternal).AppearancesLarge.Appearance = proxy37;
            proxy38.Image = My.Resources.Resources.Send_16x16;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy36.SharedPropsInternal).AppearancesSmall.Appearance = proxy38;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy36.SharedPropsInternal).Caption = "Email";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy36.SharedPropsInternal).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            proxy40.Image = My.Resources.Resources.Refresh_32x32;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy39.SharedPropsInternal).AppearancesLarge.Appearance = proxy40;
            proxy41.Image = My.Resources.Resources.Refresh_16x16;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy39.SharedPropsInternal).AppearancesSmall.Appearance = proxy41;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy39.SharedPropsInternal).Caption = "Refresh Report";
            proxy42.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            proxy43.Image = My.Resources.Resources.Export_32x32;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy42.SharedPropsInternal).AppearancesLarge.Appearance = proxy43;
            proxy44.Image = My.Resources.Resources.SaveTo_16x16;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy42.SharedPropsInternal).AppearancesSmall.Appearance = proxy44;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy42.SharedPropsInternal).Caption = "Export";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy42.SharedPropsInternal).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            proxy42.SharedPropsInternal.ToolTipText = "Export Report";
            proxy42.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            proxy45,
            proxy46,
            proxy47,
            proxy48,
            proxy49,
            proxy50,
            proxy51,
            proxy52});
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy53.SharedPropsInternal).Caption = "PDF";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy54.SharedPropsInternal).Caption = "Word";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy55.SharedPropsInternal).Caption = "Excel";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy56.SharedPropsInternal).Caption = "XPS Document";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy57.SharedPropsInternal).Caption = "Power Point";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy58.SharedPropsInternal).Caption = "CSV";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy59.SharedPropsInternal).Caption = "Rich Text";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy60.SharedPropsInternal).Caption = "TIFF";
            proxy62.Image = My.Resources.Resources.EditPageHF_16x16;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy61.SharedPropsInternal).AppearancesSmall.Appearance = proxy62;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy61.SharedPropsInternal).Caption = "Print Preview";
            proxy61.SharedPropsInternal.ToolTipText = "Toggle Print Preview";
            proxy64.Image = My.Resources.Resources.FilterImage;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy63.SharedPropsInternal).AppearancesSmall.Appearance = proxy64;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy63.SharedPropsInternal).Caption = "Show / Hide Parameters";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)proxy63.SharedPropsInternal).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            proxy63.SharedPropsInternal.ToolTipText = "Show / Hide Parameters";
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            proxy17,
            proxy20,
            proxy21,
            proxy24,
            proxy27,
            proxy30,
            proxy33,
            proxy36,
            proxy39,
            proxy42,
            proxy53,
            proxy54,
            proxy55,
            proxy56,
            proxy57,
            proxy58,
            proxy59,
            proxy60,
            proxy61,
            proxy63});
            // 
            // _frmReport_Toolbars_Dock_Area_Top
            // 
            this._frmReport_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmReport_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)((byte)(255))),((int)((byte)(255))),((int)((byte)(255))));
            this._frmReport_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmReport_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmReport_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmReport_Toolbars_Dock_Area_Top.Name = "_frmReport_Toolbars_Dock_Area_Top";
            this._frmReport_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(695, 97);
            this._frmReport_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _frmReport_Toolbars_Dock_Area_Bottom
            // 
            this._frmReport_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmReport_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)((byte)(255))),((int)((byte)(255))),((int)((byte)(255))));
            this._frmReport_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmReport_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmReport_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 669);
            this._frmReport_Toolbars_Dock_Area_Bottom.Name = "_frmReport_Toolbars_Dock_Area_Bottom";
            this._frmReport_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(695, 0);
            this._frmReport_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _frmReport_Toolbars_Dock_Area_Left
            // 
            this._frmReport_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmReport_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)((byte)(255))),((int)((byte)(255))),((int)((byte)(255))));
            this._frmReport_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmReport_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmReport_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 97);
            this._frmReport_Toolbars_Dock_Area_Left.Name = "_frmReport_Toolbars_Dock_Area_Left";
            this._frmReport_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 572);
            this._frmReport_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // _frmReport_Toolbars_Dock_Area_Right
            // 
            this._frmReport_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmReport_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)((byte)(255))),((int)((byte)(255))),((int)((byte)(255))));
            this._frmReport_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmReport_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmReport_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(695, 97);
            this._frmReport_Toolbars_Dock_Area_Right.Name = "_frmReport_Toolbars_Dock_Area_Right";
            this._frmReport_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 572);
            this._frmReport_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            // 
            // ctlCustomReportViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(ReportViewer1);
            this.Controls.Add(this._frmReport_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmReport_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmReport_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._frmReport_Toolbars_Dock_Area_Top);
            this.Name = "ctlCustomReportViewer";
            this.Size = new System.Drawing.Size(695, 669);
            ((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
            ResumeLayout(false);

        }

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmReport_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmReport_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmReport_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmReport_Toolbars_Dock_Area_Top;
        internal System.Windows.Forms.SaveFileDialog dlgSave;
        internal System.Windows.Forms.SaveFileDialog SaveFileDialog1;

        private Telerik.ReportViewer.WinForms.ReportViewer ReportViewer1;
        private TelerikParameterCollection ParameterCollection;
        private string rName;

    }

}
