namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlPrintInvoicingReport : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlPrintInvoicingReport));
            this.layoutControlInvoiceReportParams = new DevExpress.XtraLayout.LayoutControl();
            this.loadingBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.chkServiceAgreements = new DevExpress.XtraEditors.CheckEdit();
            this.btnRunReport = new DevExpress.XtraEditors.SimpleButton();
            this.chkServiceTickets = new DevExpress.XtraEditors.CheckEdit();
            this.chkProjects = new DevExpress.XtraEditors.CheckEdit();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.chkOnlyOpen = new DevExpress.XtraEditors.CheckEdit();
            this.cboCorporateDivision = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupCorp = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCorpDiv = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupDates = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemProjects = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemServiceTickets = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemServiceAgreements = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlInvoiceReportParams).BeginInit();
            this.layoutControlInvoiceReportParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.loadingBar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkServiceAgreements.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkServiceTickets.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkProjects.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtEndDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtEndDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtStartDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dtStartDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkOnlyOpen.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboCorporateDivision.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutGroupCorp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemCorpDiv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutGroupDates).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemEnd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutGroupOptions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemProjects).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemServiceTickets).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemServiceAgreements).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemProgressBar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem3).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlInvoiceReportParams
            // 
            this.layoutControlInvoiceReportParams.Controls.Add(this.loadingBar);
            this.layoutControlInvoiceReportParams.Controls.Add(this.chkServiceAgreements);
            this.layoutControlInvoiceReportParams.Controls.Add(this.btnRunReport);
            this.layoutControlInvoiceReportParams.Controls.Add(this.chkServiceTickets);
            this.layoutControlInvoiceReportParams.Controls.Add(this.chkProjects);
            this.layoutControlInvoiceReportParams.Controls.Add(this.dtEndDate);
            this.layoutControlInvoiceReportParams.Controls.Add(this.dtStartDate);
            this.layoutControlInvoiceReportParams.Controls.Add(this.chkOnlyOpen);
            this.layoutControlInvoiceReportParams.Controls.Add(this.cboCorporateDivision);
            this.layoutControlInvoiceReportParams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlInvoiceReportParams.Location = new System.Drawing.Point(0, 0);
            this.layoutControlInvoiceReportParams.Name = "layoutControlInvoiceReportParams";
            this.layoutControlInvoiceReportParams.Root = this.Root;
            this.layoutControlInvoiceReportParams.Size = new System.Drawing.Size(562, 597);
            this.layoutControlInvoiceReportParams.TabIndex = 327;
            this.layoutControlInvoiceReportParams.Text = "layoutControl1";
            // 
            // loadingBar
            // 
            this.loadingBar.EditValue = "Building Report...";
            this.loadingBar.Location = new System.Drawing.Point(7, 523);
            this.loadingBar.Name = "loadingBar";
            this.loadingBar.Properties.ShowTitle = true;
            this.loadingBar.Size = new System.Drawing.Size(548, 27);
            this.loadingBar.StyleController = this.layoutControlInvoiceReportParams;
            this.loadingBar.TabIndex = 13;
            // 
            // chkServiceAgreements
            // 
            this.chkServiceAgreements.Location = new System.Drawing.Point(14, 375);
            this.chkServiceAgreements.Name = "chkServiceAgreements";
            this.chkServiceAgreements.Properties.Caption = "Include Service Agreement Invoices";
            this.chkServiceAgreements.Size = new System.Drawing.Size(534, 28);
            this.chkServiceAgreements.StyleController = this.layoutControlInvoiceReportParams;
            this.chkServiceAgreements.TabIndex = 12;
            // 
            // btnRunReport
            // 
            this.btnRunReport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRunReport.ImageOptions.SvgImage")));
            this.btnRunReport.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnRunReport.Location = new System.Drawing.Point(7, 554);
            this.btnRunReport.Name = "btnRunReport";
            this.btnRunReport.Size = new System.Drawing.Size(548, 36);
            this.btnRunReport.StyleController = this.layoutControlInvoiceReportParams;
            this.btnRunReport.TabIndex = 11;
            this.btnRunReport.Text = "Run Report";
            this.btnRunReport.Click += new System.EventHandler(this.btnRunReport_Click);
            // 
            // chkServiceTickets
            // 
            this.chkServiceTickets.Location = new System.Drawing.Point(14, 343);
            this.chkServiceTickets.Name = "chkServiceTickets";
            this.chkServiceTickets.Properties.Caption = "Include Service Ticket Invoices";
            this.chkServiceTickets.Size = new System.Drawing.Size(534, 28);
            this.chkServiceTickets.StyleController = this.layoutControlInvoiceReportParams;
            this.chkServiceTickets.TabIndex = 10;
            // 
            // chkProjects
            // 
            this.chkProjects.EditValue = true;
            this.chkProjects.Location = new System.Drawing.Point(14, 311);
            this.chkProjects.Name = "chkProjects";
            this.chkProjects.Properties.Caption = "Include Project Invoices";
            this.chkProjects.Size = new System.Drawing.Size(534, 28);
            this.chkProjects.StyleController = this.layoutControlInvoiceReportParams;
            this.chkProjects.TabIndex = 8;
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.Location = new System.Drawing.Point(96, 182);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Size = new System.Drawing.Size(452, 32);
            this.dtEndDate.StyleController = this.layoutControlInvoiceReportParams;
            this.dtEndDate.TabIndex = 7;
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = null;
            this.dtStartDate.Location = new System.Drawing.Point(96, 146);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Size = new System.Drawing.Size(452, 32);
            this.dtStartDate.StyleController = this.layoutControlInvoiceReportParams;
            this.dtStartDate.TabIndex = 6;
            // 
            // chkOnlyOpen
            // 
            this.chkOnlyOpen.EditValue = true;
            this.chkOnlyOpen.Location = new System.Drawing.Point(14, 279);
            this.chkOnlyOpen.Name = "chkOnlyOpen";
            this.chkOnlyOpen.Properties.Caption = "Only show Invoices with an open balance";
            this.chkOnlyOpen.Size = new System.Drawing.Size(534, 28);
            this.chkOnlyOpen.StyleController = this.layoutControlInvoiceReportParams;
            this.chkOnlyOpen.TabIndex = 5;
            // 
            // cboCorporateDivision
            // 
            this.cboCorporateDivision.Location = new System.Drawing.Point(14, 50);
            this.cboCorporateDivision.Name = "cboCorporateDivision";
            this.cboCorporateDivision.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboCorporateDivision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCorporateDivision.Properties.NullText = "[All Divisions]";
            this.cboCorporateDivision.Size = new System.Drawing.Size(534, 32);
            this.cboCorporateDivision.StyleController = this.layoutControlInvoiceReportParams;
            this.cboCorporateDivision.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.emptySpaceItem1,
            this.layoutGroupCorp,
            this.layoutGroupDates,
            this.layoutGroupOptions,
            this.layoutItemProgressBar,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(562, 597);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnRunReport;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 547);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(552, 40);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 407);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(552, 109);
            // 
            // layoutGroupCorp
            // 
            this.layoutGroupCorp.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupCorp.CaptionImageOptions.SvgImage")));
            this.layoutGroupCorp.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupCorp.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCorpDiv});
            this.layoutGroupCorp.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupCorp.Name = "layoutGroupCorp";
            this.layoutGroupCorp.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupCorp.Size = new System.Drawing.Size(552, 86);
            this.layoutGroupCorp.Text = "Corporate Division";
            // 
            // layoutItemCorpDiv
            // 
            this.layoutItemCorpDiv.Control = this.cboCorporateDivision;
            this.layoutItemCorpDiv.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCorpDiv.Name = "layoutItemCorpDiv";
            this.layoutItemCorpDiv.Size = new System.Drawing.Size(538, 36);
            this.layoutItemCorpDiv.Text = "Corporate Division";
            this.layoutItemCorpDiv.TextVisible = false;
            // 
            // layoutGroupDates
            // 
            this.layoutGroupDates.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupDates.CaptionImageOptions.SvgImage")));
            this.layoutGroupDates.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupDates.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemStart,
            this.layoutItemEnd});
            this.layoutGroupDates.Location = new System.Drawing.Point(0, 96);
            this.layoutGroupDates.Name = "layoutGroupDates";
            this.layoutGroupDates.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupDates.Size = new System.Drawing.Size(552, 122);
            this.layoutGroupDates.Text = "Date Range";
            // 
            // layoutItemStart
            // 
            this.layoutItemStart.Control = this.dtStartDate;
            this.layoutItemStart.Location = new System.Drawing.Point(0, 0);
            this.layoutItemStart.Name = "layoutItemStart";
            this.layoutItemStart.Size = new System.Drawing.Size(538, 36);
            this.layoutItemStart.Text = "Start Date";
            this.layoutItemStart.TextSize = new System.Drawing.Size(70, 19);
            // 
            // layoutItemEnd
            // 
            this.layoutItemEnd.Control = this.dtEndDate;
            this.layoutItemEnd.Location = new System.Drawing.Point(0, 36);
            this.layoutItemEnd.Name = "layoutItemEnd";
            this.layoutItemEnd.Size = new System.Drawing.Size(538, 36);
            this.layoutItemEnd.Text = "End Date";
            this.layoutItemEnd.TextSize = new System.Drawing.Size(70, 19);
            // 
            // layoutGroupOptions
            // 
            this.layoutGroupOptions.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupOptions.CaptionImageOptions.SvgImage")));
            this.layoutGroupOptions.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemProjects,
            this.layoutControlItem2,
            this.layoutItemServiceTickets,
            this.layoutItemServiceAgreements});
            this.layoutGroupOptions.Location = new System.Drawing.Point(0, 229);
            this.layoutGroupOptions.Name = "layoutGroupOptions";
            this.layoutGroupOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupOptions.Size = new System.Drawing.Size(552, 178);
            this.layoutGroupOptions.Text = "Show On Report";
            // 
            // layoutItemProjects
            // 
            this.layoutItemProjects.Control = this.chkProjects;
            this.layoutItemProjects.Location = new System.Drawing.Point(0, 32);
            this.layoutItemProjects.Name = "layoutItemProjects";
            this.layoutItemProjects.Size = new System.Drawing.Size(538, 32);
            this.layoutItemProjects.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.CustomizationFormText = "layoutItemOpenOnly";
            this.layoutControlItem2.Control = this.chkOnlyOpen;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(538, 32);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutItemServiceTickets
            // 
            this.layoutItemServiceTickets.Control = this.chkServiceTickets;
            this.layoutItemServiceTickets.Location = new System.Drawing.Point(0, 64);
            this.layoutItemServiceTickets.Name = "layoutItemServiceTickets";
            this.layoutItemServiceTickets.Size = new System.Drawing.Size(538, 32);
            this.layoutItemServiceTickets.TextVisible = false;
            // 
            // layoutItemServiceAgreements
            // 
            this.layoutItemServiceAgreements.Control = this.chkServiceAgreements;
            this.layoutItemServiceAgreements.Location = new System.Drawing.Point(0, 96);
            this.layoutItemServiceAgreements.Name = "layoutItemServiceAgreements";
            this.layoutItemServiceAgreements.Size = new System.Drawing.Size(538, 32);
            this.layoutItemServiceAgreements.TextVisible = false;
            // 
            // layoutItemProgressBar
            // 
            this.layoutItemProgressBar.Control = this.loadingBar;
            this.layoutItemProgressBar.Location = new System.Drawing.Point(0, 516);
            this.layoutItemProgressBar.Name = "layoutItemProgressBar";
            this.layoutItemProgressBar.Size = new System.Drawing.Size(552, 31);
            this.layoutItemProgressBar.TextVisible = false;
            this.layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 86);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(552, 10);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 218);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 11);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 11);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(552, 11);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // ctlPrintInvoicingReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControlInvoiceReportParams);
            this.Name = "ctlPrintInvoicingReport";
            this.Size = new System.Drawing.Size(562, 597);
            ((System.ComponentModel.ISupportInitialize)this.layoutControlInvoiceReportParams).EndInit();
            this.layoutControlInvoiceReportParams.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.loadingBar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkServiceAgreements.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkServiceTickets.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkProjects.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtEndDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtEndDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtStartDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dtStartDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkOnlyOpen.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboCorporateDivision.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutGroupCorp).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemCorpDiv).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutGroupDates).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemEnd).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutGroupOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemProjects).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemServiceTickets).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemServiceAgreements).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemProgressBar).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceItem3).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControlInvoiceReportParams;
        private DevExpress.XtraEditors.SimpleButton btnRunReport;
        private DevExpress.XtraEditors.CheckEdit chkServiceTickets;
        private DevExpress.XtraEditors.CheckEdit chkProjects;
        private DevExpress.XtraEditors.DateEdit dtEndDate;
        private DevExpress.XtraEditors.DateEdit dtStartDate;
        private DevExpress.XtraEditors.CheckEdit chkOnlyOpen;
        private DevExpress.XtraEditors.LookUpEdit cboCorporateDivision;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCorpDiv;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjects;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemServiceTickets;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit chkServiceAgreements;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemServiceAgreements;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCorp;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDates;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOptions;
        private DevExpress.XtraEditors.MarqueeProgressBarControl loadingBar;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgressBar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
