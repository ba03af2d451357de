#pragma warning disable CA1416, CS0612, CS0618

namespace mirevik
{
    partial class TelviriaInstallScan
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Winforms method that ensures that all resources are cleaned up
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Winforms method that handles the layout and design 
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn5 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SubItemColumn 0");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("PerPoolScheduleID");
            this.btnReload = new Infragistics.Win.Misc.UltraButton();
            this.dtInstallDateEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtInstallDateStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblInstallDates = new Infragistics.Win.Misc.UltraLabel();
            this.btnPrint = new Infragistics.Win.Misc.UltraButton();
            this.btnCheckSelectedParts = new Infragistics.Win.Misc.UltraButton();
            this.btnCheckAllParts = new Infragistics.Win.Misc.UltraButton();
            this.pnlPhaseGrid = new DevExpress.XtraEditors.PanelControl();
            this.cboTitles = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboDTPaySchedule = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboPerPoolSchedule = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboPaySchedule = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cboRatings = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pnlLeft = new DevExpress.XtraEditors.SidePanel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lvwPhaseBudgets = new Infragistics.Win.UltraWinListView.UltraListView();
            this.pnlPhaseBudget = new DevExpress.XtraEditors.PanelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnAddNote = new Infragistics.Win.Misc.UltraButton();
            this.btnActionItem = new Infragistics.Win.Misc.UltraButton();
            this.btnOpenQuickQuote = new Infragistics.Win.Misc.UltraButton();
            this.btnLoadFromGrid = new Infragistics.Win.Misc.UltraButton();
            this.txtPhase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblScanPhase = new Infragistics.Win.Misc.UltraLabel();
            this.pnlRight = new DevExpress.XtraEditors.SidePanel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblDivision = new Infragistics.Win.Misc.UltraLabel();
            this.btnProcessPayroll = new Infragistics.Win.Misc.UltraButton();
            this.txtDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lvwAssignedInstallers = new System.Windows.Forms.ListView();
            this.pnlInstallers = new DevExpress.XtraEditors.PanelControl();
            this.btnAssignAllInstallers = new Infragistics.Win.Misc.UltraButton();
            this.btnAssignSelectedInstallers = new Infragistics.Win.Misc.UltraButton();
            this.txtEmpScan = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblScanEmployee = new Infragistics.Win.Misc.UltraLabel();
            this.lvwAvailableInstallers = new Infragistics.Win.UltraWinListView.UltraListView();
            this.scanTimer = new System.Windows.Forms.Timer(this.components);
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dtInstallDateEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInstallDateStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPhaseGrid)).BeginInit();
            this.pnlPhaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTitles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDTPaySchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPerPoolSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPaySchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRatings)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvwPhaseBudgets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPhaseBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhase)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInstallers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwAvailableInstallers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnReload
            // 
            this.btnReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReload.Location = new System.Drawing.Point(1093, 5);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(62, 22);
            this.btnReload.TabIndex = 9;
            this.btnReload.Text = "Reload";
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // dtInstallDateEnd
            // 
            this.dtInstallDateEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dtInstallDateEnd.AutoSize = false;
            this.dtInstallDateEnd.Location = new System.Drawing.Point(978, 4);
            this.dtInstallDateEnd.Name = "dtInstallDateEnd";
            this.dtInstallDateEnd.Size = new System.Drawing.Size(109, 21);
            this.dtInstallDateEnd.TabIndex = 7;
            // 
            // dtInstallDateStart
            // 
            this.dtInstallDateStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dtInstallDateStart.AutoSize = false;
            this.dtInstallDateStart.Location = new System.Drawing.Point(863, 4);
            this.dtInstallDateStart.Name = "dtInstallDateStart";
            this.dtInstallDateStart.Size = new System.Drawing.Size(109, 21);
            this.dtInstallDateStart.TabIndex = 6;
            // 
            // lblInstallDates
            // 
            this.lblInstallDates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInstallDates.Location = new System.Drawing.Point(742, 8);
            this.lblInstallDates.Name = "lblInstallDates";
            this.lblInstallDates.Size = new System.Drawing.Size(115, 17);
            this.lblInstallDates.TabIndex = 5;
            this.lblInstallDates.Text = "Install Date Between";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Location = new System.Drawing.Point(406, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(89, 22);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print Selected";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCheckSelectedParts
            // 
            this.btnCheckSelectedParts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCheckSelectedParts.Location = new System.Drawing.Point(225, 6);
            this.btnCheckSelectedParts.Name = "btnCheckSelectedParts";
            this.btnCheckSelectedParts.Size = new System.Drawing.Size(175, 22);
            this.btnCheckSelectedParts.TabIndex = 2;
            this.btnCheckSelectedParts.Text = "Check Parts for Selected Phases";
            this.btnCheckSelectedParts.Click += new System.EventHandler(this.btnCheckSelectedParts_Click);
            // 
            // btnCheckAllParts
            // 
            this.btnCheckAllParts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCheckAllParts.Location = new System.Drawing.Point(-3, 6);
            this.btnCheckAllParts.Name = "btnCheckAllParts";
            this.btnCheckAllParts.Size = new System.Drawing.Size(222, 22);
            this.btnCheckAllParts.TabIndex = 1;
            this.btnCheckAllParts.Text = "Check All Parts on All Phases of Project";
            this.btnCheckAllParts.Click += new System.EventHandler(this.btnCheckAllParts_Click);
            // 
            // pnlPhaseGrid
            // 
            this.pnlPhaseGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPhaseGrid.Controls.Add(this.cboTitles);
            this.pnlPhaseGrid.Controls.Add(this.cboDTPaySchedule);
            this.pnlPhaseGrid.Controls.Add(this.cboPerPoolSchedule);
            this.pnlPhaseGrid.Controls.Add(this.cboPaySchedule);
            this.pnlPhaseGrid.Controls.Add(this.cboRatings);
            this.pnlPhaseGrid.Location = new System.Drawing.Point(0, 33);
            this.pnlPhaseGrid.Name = "pnlPhaseGrid";
            this.pnlPhaseGrid.Size = new System.Drawing.Size(1157, 176);
            this.pnlPhaseGrid.TabIndex = 0;
            // 
            // cboTitles
            // 
            this.cboTitles.Location = new System.Drawing.Point(5000, 5000);
            this.cboTitles.Name = "cboTitles";
            this.cboTitles.Size = new System.Drawing.Size(144, 22);
            this.cboTitles.TabIndex = 5;
            // 
            // cboDTPaySchedule
            // 
            this.cboDTPaySchedule.Location = new System.Drawing.Point(5000, 5000);
            this.cboDTPaySchedule.Name = "cboDTPaySchedule";
            this.cboDTPaySchedule.Size = new System.Drawing.Size(144, 22);
            this.cboDTPaySchedule.TabIndex = 4;
            // 
            // cboPerPoolSchedule
            // 
            this.cboPerPoolSchedule.Location = new System.Drawing.Point(5000, 5000);
            this.cboPerPoolSchedule.Name = "cboPerPoolSchedule";
            this.cboPerPoolSchedule.Size = new System.Drawing.Size(144, 22);
            this.cboPerPoolSchedule.TabIndex = 3;
            // 
            // cboPaySchedule
            // 
            this.cboPaySchedule.Location = new System.Drawing.Point(5000, 5000);
            this.cboPaySchedule.Name = "cboPaySchedule";
            this.cboPaySchedule.Size = new System.Drawing.Size(144, 22);
            this.cboPaySchedule.TabIndex = 2;
            // 
            // cboRatings
            // 
            this.cboRatings.Location = new System.Drawing.Point(5000, 5000);
            this.cboRatings.Name = "cboRatings";
            this.cboRatings.Size = new System.Drawing.Size(144, 22);
            this.cboRatings.TabIndex = 1;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLeft.Controls.Add(this.ultraGroupBox1);
            this.pnlLeft.Location = new System.Drawing.Point(12, 12);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(403, 344);
            this.pnlLeft.TabIndex = 1;
            this.pnlLeft.Text = "pnlPhaseInfo";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.panelControl5);
            this.ultraGroupBox1.Controls.Add(this.panelControl4);
            this.ultraGroupBox1.Controls.Add(this.btnLoadFromGrid);
            this.ultraGroupBox1.Controls.Add(this.txtPhase);
            this.ultraGroupBox1.Controls.Add(this.lblScanPhase);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(403, 344);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Project / Phase Information";
            // 
            // panelControl5
            // 
            this.panelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl5.Controls.Add(this.layoutControl1);
            this.panelControl5.Location = new System.Drawing.Point(3, 45);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(394, 258);
            this.panelControl5.TabIndex = 4;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lvwPhaseBudgets);
            this.layoutControl1.Controls.Add(this.pnlPhaseBudget);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(792, 52, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(390, 254);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lvwPhaseBudgets
            // 
            this.lvwPhaseBudgets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwPhaseBudgets.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.lvwPhaseBudgets.Location = new System.Drawing.Point(12, 12);
            this.lvwPhaseBudgets.MainColumn.AutoSizeMode = Infragistics.Win.UltraWinListView.ColumnAutoSizeMode.AllItems;
            this.lvwPhaseBudgets.MainColumn.Text = "Phase";
            this.lvwPhaseBudgets.Name = "lvwPhaseBudgets";
            this.lvwPhaseBudgets.Size = new System.Drawing.Size(366, 115);
            ultraListViewSubItemColumn5.Key = "SubItemColumn 0";
            ultraListViewSubItemColumn5.Text = "Total";
            this.lvwPhaseBudgets.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn5});
            this.lvwPhaseBudgets.TabIndex = 0;
            this.lvwPhaseBudgets.Text = "ultraListView1";
            this.lvwPhaseBudgets.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.lvwPhaseBudgets.ViewSettingsDetails.AutoFitColumns = Infragistics.Win.UltraWinListView.AutoFitColumns.ResizeAllColumns;
            this.lvwPhaseBudgets.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            this.lvwPhaseBudgets.ViewSettingsDetails.FullRowSelect = true;
            // 
            // pnlPhaseBudget
            // 
            this.pnlPhaseBudget.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPhaseBudget.Location = new System.Drawing.Point(12, 132);
            this.pnlPhaseBudget.Name = "pnlPhaseBudget";
            this.pnlPhaseBudget.Size = new System.Drawing.Size(366, 110);
            this.pnlPhaseBudget.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.simpleSeparator1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(390, 254);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lvwPhaseBudgets;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(370, 119);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.pnlPhaseBudget;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(370, 114);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 119);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(370, 1);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnSave);
            this.panelControl4.Controls.Add(this.btnAddNote);
            this.panelControl4.Controls.Add(this.btnActionItem);
            this.panelControl4.Controls.Add(this.btnOpenQuickQuote);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(3, 309);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(397, 32);
            this.panelControl4.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(343, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(53, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAddNote
            // 
            this.btnAddNote.Location = new System.Drawing.Point(0, 5);
            this.btnAddNote.Name = "btnAddNote";
            this.btnAddNote.Size = new System.Drawing.Size(100, 23);
            this.btnAddNote.TabIndex = 15;
            this.btnAddNote.Text = "Add a Note/Alert";
            this.btnAddNote.Click += new System.EventHandler(this.btnAddNote_Click);
            // 
            // btnActionItem
            // 
            this.btnActionItem.Location = new System.Drawing.Point(105, 5);
            this.btnActionItem.Name = "btnActionItem";
            this.btnActionItem.Size = new System.Drawing.Size(116, 23);
            this.btnActionItem.TabIndex = 14;
            this.btnActionItem.Text = "Submit Action Item";
            this.btnActionItem.Click += new System.EventHandler(this.btnActionItem_Click);
            // 
            // btnOpenQuickQuote
            // 
            this.btnOpenQuickQuote.Location = new System.Drawing.Point(227, 5);
            this.btnOpenQuickQuote.Name = "btnOpenQuickQuote";
            this.btnOpenQuickQuote.Size = new System.Drawing.Size(110, 23);
            this.btnOpenQuickQuote.TabIndex = 13;
            this.btnOpenQuickQuote.Text = "Open Quick Quote";
            this.btnOpenQuickQuote.Click += new System.EventHandler(this.btnOpenQuickQuote_Click);
            // 
            // btnLoadFromGrid
            // 
            this.btnLoadFromGrid.Location = new System.Drawing.Point(208, 17);
            this.btnLoadFromGrid.Name = "btnLoadFromGrid";
            this.btnLoadFromGrid.Size = new System.Drawing.Size(101, 23);
            this.btnLoadFromGrid.TabIndex = 3;
            this.btnLoadFromGrid.Text = "Load from Grid";
            this.btnLoadFromGrid.Click += new System.EventHandler(this.btnLoadFromGrid_Click);
            // 
            // txtPhase
            // 
            this.txtPhase.Location = new System.Drawing.Point(68, 18);
            this.txtPhase.Name = "txtPhase";
            this.txtPhase.Size = new System.Drawing.Size(134, 21);
            this.txtPhase.TabIndex = 2;
            this.txtPhase.Enter += new System.EventHandler(this.txtPhase_Enter);
            this.txtPhase.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPhase_KeyUp);
            // 
            // lblScanPhase
            // 
            this.lblScanPhase.Location = new System.Drawing.Point(0, 22);
            this.lblScanPhase.Name = "lblScanPhase";
            this.lblScanPhase.Size = new System.Drawing.Size(69, 17);
            this.lblScanPhase.TabIndex = 1;
            this.lblScanPhase.Text = "Scan Phase";
            // 
            // pnlRight
            // 
            this.pnlRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRight.Controls.Add(this.ultraGroupBox2);
            this.pnlRight.Location = new System.Drawing.Point(429, 12);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(745, 344);
            this.pnlRight.TabIndex = 2;
            this.pnlRight.Text = "pnlEmployeeInfo";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox2.Controls.Add(this.panelControl2);
            this.ultraGroupBox2.Controls.Add(this.lvwAssignedInstallers);
            this.ultraGroupBox2.Controls.Add(this.pnlInstallers);
            this.ultraGroupBox2.Controls.Add(this.btnAssignAllInstallers);
            this.ultraGroupBox2.Controls.Add(this.btnAssignSelectedInstallers);
            this.ultraGroupBox2.Controls.Add(this.txtEmpScan);
            this.ultraGroupBox2.Controls.Add(this.lblScanEmployee);
            this.ultraGroupBox2.Controls.Add(this.lvwAvailableInstallers);
            this.ultraGroupBox2.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(756, 342);
            this.ultraGroupBox2.TabIndex = 0;
            this.ultraGroupBox2.Text = "Employee Information";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblDivision);
            this.panelControl2.Controls.Add(this.btnProcessPayroll);
            this.panelControl2.Controls.Add(this.txtDivision);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(3, 310);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(750, 29);
            this.panelControl2.TabIndex = 12;
            // 
            // lblDivision
            // 
            this.lblDivision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDivision.Location = new System.Drawing.Point(0, 9);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(50, 17);
            this.lblDivision.TabIndex = 8;
            this.lblDivision.Text = "Division";
            // 
            // btnProcessPayroll
            // 
            this.btnProcessPayroll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProcessPayroll.Location = new System.Drawing.Point(638, 6);
            this.btnProcessPayroll.Name = "btnProcessPayroll";
            this.btnProcessPayroll.Size = new System.Drawing.Size(101, 23);
            this.btnProcessPayroll.TabIndex = 5;
            this.btnProcessPayroll.Text = "Process Payroll";
            this.btnProcessPayroll.Click += new System.EventHandler(this.btnProcessPayroll_Click);
            // 
            // txtDivision
            // 
            this.txtDivision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDivision.Location = new System.Drawing.Point(52, 5);
            this.txtDivision.Name = "txtDivision";
            this.txtDivision.Size = new System.Drawing.Size(166, 22);
            this.txtDivision.TabIndex = 11;
            this.txtDivision.SelectionChanged += new System.EventHandler(this.txtDivision_SelectionChanged);
            // 
            // lvwAssignedInstallers
            // 
            this.lvwAssignedInstallers.HideSelection = false;
            this.lvwAssignedInstallers.Location = new System.Drawing.Point(244, 196);
            this.lvwAssignedInstallers.Name = "lvwAssignedInstallers";
            this.lvwAssignedInstallers.Size = new System.Drawing.Size(10, 10);
            this.lvwAssignedInstallers.TabIndex = 10;
            this.lvwAssignedInstallers.UseCompatibleStateImageBehavior = false;
            this.lvwAssignedInstallers.Visible = false;
            this.lvwAssignedInstallers.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lvwAssignedInstallers_KeyUp);
            // 
            // pnlInstallers
            // 
            this.pnlInstallers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlInstallers.Location = new System.Drawing.Point(261, 42);
            this.pnlInstallers.Name = "pnlInstallers";
            this.pnlInstallers.Size = new System.Drawing.Size(478, 262);
            this.pnlInstallers.TabIndex = 9;
            // 
            // btnAssignAllInstallers
            // 
            this.btnAssignAllInstallers.Location = new System.Drawing.Point(224, 82);
            this.btnAssignAllInstallers.Name = "btnAssignAllInstallers";
            this.btnAssignAllInstallers.Size = new System.Drawing.Size(31, 23);
            this.btnAssignAllInstallers.TabIndex = 7;
            this.btnAssignAllInstallers.Text = ">>";
            this.btnAssignAllInstallers.Click += new System.EventHandler(this.btnAssignAllInstallers_Click);
            // 
            // btnAssignSelectedInstallers
            // 
            this.btnAssignSelectedInstallers.Location = new System.Drawing.Point(224, 53);
            this.btnAssignSelectedInstallers.Name = "btnAssignSelectedInstallers";
            this.btnAssignSelectedInstallers.Size = new System.Drawing.Size(31, 23);
            this.btnAssignSelectedInstallers.TabIndex = 6;
            this.btnAssignSelectedInstallers.Text = ">";
            this.btnAssignSelectedInstallers.Click += new System.EventHandler(this.btnAssignSelectedInstallers_Click);
            // 
            // txtEmpScan
            // 
            this.txtEmpScan.Location = new System.Drawing.Point(93, 15);
            this.txtEmpScan.Name = "txtEmpScan";
            this.txtEmpScan.Size = new System.Drawing.Size(125, 21);
            this.txtEmpScan.TabIndex = 5;
            this.txtEmpScan.Enter += new System.EventHandler(this.txtEmpScan_Enter);
            this.txtEmpScan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtEmpScan_KeyUp);
            // 
            // lblScanEmployee
            // 
            this.lblScanEmployee.Location = new System.Drawing.Point(6, 19);
            this.lblScanEmployee.Name = "lblScanEmployee";
            this.lblScanEmployee.Size = new System.Drawing.Size(92, 17);
            this.lblScanEmployee.TabIndex = 5;
            this.lblScanEmployee.Text = "Scan Employee";
            // 
            // lvwAvailableInstallers
            // 
            this.lvwAvailableInstallers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvwAvailableInstallers.Location = new System.Drawing.Point(6, 42);
            this.lvwAvailableInstallers.MainColumn.Text = "Available Installers";
            this.lvwAvailableInstallers.MainColumn.Width = 188;
            this.lvwAvailableInstallers.Name = "lvwAvailableInstallers";
            this.lvwAvailableInstallers.Size = new System.Drawing.Size(212, 262);
            ultraListViewSubItemColumn1.Key = "PerPoolScheduleID";
            ultraListViewSubItemColumn1.Text = "PerPoolScheduleID";
            ultraListViewSubItemColumn1.VisibleInDetailsView = Infragistics.Win.DefaultableBoolean.False;
            ultraListViewSubItemColumn1.Width = 1;
            this.lvwAvailableInstallers.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1});
            this.lvwAvailableInstallers.TabIndex = 4;
            this.lvwAvailableInstallers.Text = "ultraListView1";
            this.lvwAvailableInstallers.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.lvwAvailableInstallers.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.lvwAvailableInstallers_ItemSelectionChanged);
            this.lvwAvailableInstallers.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lvwAvailableInstallers_KeyUp);
            // 
            // scanTimer
            // 
            this.scanTimer.Tick += new System.EventHandler(this.scanTimer_Tick);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.panelControl1);
            this.layoutControl2.Controls.Add(this.pnlRight);
            this.layoutControl2.Controls.Add(this.pnlLeft);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1394, 308, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1186, 591);
            this.layoutControl2.TabIndex = 3;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.pnlPhaseGrid);
            this.panelControl1.Location = new System.Drawing.Point(12, 370);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1162, 209);
            this.panelControl1.TabIndex = 4;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnReload);
            this.panelControl3.Controls.Add(this.lblInstallDates);
            this.panelControl3.Controls.Add(this.dtInstallDateStart);
            this.panelControl3.Controls.Add(this.btnCheckSelectedParts);
            this.panelControl3.Controls.Add(this.dtInstallDateEnd);
            this.panelControl3.Controls.Add(this.btnCheckAllParts);
            this.panelControl3.Controls.Add(this.btnPrint);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1158, 28);
            this.panelControl3.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.splitterItem1,
            this.splitterItem2,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1186, 591);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.pnlLeft;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(407, 348);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.pnlRight;
            this.layoutControlItem10.Location = new System.Drawing.Point(417, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(749, 348);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 348);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.ResizeMode = DevExpress.XtraLayout.SplitterItemResizeMode.AllItems;
            this.splitterItem1.Size = new System.Drawing.Size(1166, 10);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(407, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.ResizeMode = DevExpress.XtraLayout.SplitterItemResizeMode.AllItems;
            this.splitterItem2.Size = new System.Drawing.Size(10, 348);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 358);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1166, 213);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // TelviriaInstallScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1186, 591);
            this.Controls.Add(this.layoutControl2);
            this.Name = "TelviriaInstallScan";
            this.Text = "Form2";
            ((System.ComponentModel.ISupportInitialize)(this.dtInstallDateEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInstallDateStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPhaseGrid)).EndInit();
            this.pnlPhaseGrid.ResumeLayout(false);
            this.pnlPhaseGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTitles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDTPaySchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPerPoolSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPaySchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRatings)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvwPhaseBudgets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPhaseBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPhase)).EndInit();
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInstallers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwAvailableInstallers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SidePanel pnlLeft;
        private DevExpress.XtraEditors.SidePanel pnlRight;
        private DevExpress.XtraEditors.PanelControl pnlPhaseGrid;
        private DevExpress.XtraEditors.PanelControl pnlPhaseBudget;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPhase;
        private Infragistics.Win.UltraWinListView.UltraListView lvwPhaseBudgets;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmpScan;
        private Infragistics.Win.UltraWinListView.UltraListView lvwAvailableInstallers;
        private Infragistics.Win.Misc.UltraButton btnReload;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtInstallDateEnd;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtInstallDateStart;
        private Infragistics.Win.Misc.UltraLabel lblInstallDates;
        private Infragistics.Win.Misc.UltraButton btnPrint;
        private Infragistics.Win.Misc.UltraButton btnCheckSelectedParts;
        private Infragistics.Win.Misc.UltraButton btnCheckAllParts;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton btnLoadFromGrid;
        private Infragistics.Win.Misc.UltraLabel lblScanPhase;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel lblDivision;
        private Infragistics.Win.Misc.UltraButton btnAssignAllInstallers;
        private Infragistics.Win.Misc.UltraButton btnAssignSelectedInstallers;
        private Infragistics.Win.Misc.UltraLabel lblScanEmployee;
        private System.Windows.Forms.Timer scanTimer;
        private DevExpress.XtraEditors.PanelControl pnlInstallers;
        private System.Windows.Forms.ListView lvwAssignedInstallers;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor txtDivision;
        private Infragistics.Win.Misc.UltraButton btnSave;
        private Infragistics.Win.Misc.UltraButton btnOpenQuickQuote;
        private Infragistics.Win.Misc.UltraButton btnActionItem;
        private Infragistics.Win.Misc.UltraButton btnAddNote;
        private Infragistics.Win.Misc.UltraButton btnProcessPayroll;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboTitles;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboDTPaySchedule;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboPerPoolSchedule;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboPaySchedule;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboRatings;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
    }
}
