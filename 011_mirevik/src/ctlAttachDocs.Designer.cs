namespace mirevik
{
    public partial class ctlAttachDocs
    {
        private System.ComponentModel.IContainer components;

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

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlAttachDocs));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Panel8 = new System.Windows.Forms.Panel();
            this.pnlFileSystem = new System.Windows.Forms.Panel();
            this.Panel6 = new System.Windows.Forms.Panel();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.splitContainerPreview = new System.Windows.Forms.SplitContainer();
            this.splitContainerTreeList = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.shellTreeView1 = new Jam.Shell.ShellTreeView();
            this.shellTreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.shellTreeView1_AfterSelect);
            this.ShellControlConnector1 = new Jam.Shell.ShellControlConnector();
            this.shellListView1 = new Jam.Shell.ShellListView();
            this.shellListView1.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.shellListView1_ItemSelectionChanged);
            this.shellListView1.BeforeInvokeCommandOnSelected += new System.EventHandler<Jam.Shell.InvokeCommandEventArgs>(this.shellListView1_BeforeInvokeCommandOnSelected);
            this.ShellFilePreview1 = new Jam.Shell.ShellFilePreview();
            this.ShellFilePreview1.LoadPreview += new System.EventHandler<Jam.Shell.LoadPreviewEventArgs>(this.shellFilePreview1_LoadPreview);
            this.shellComboBox1 = new Jam.Shell.ShellComboBox();
            this.MenuStrip2 = new System.Windows.Forms.MenuStrip();
            this.tbrOpenDocsCheck = new System.Windows.Forms.ToolStripButton();
            this.ToolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cboDocType = new System.Windows.Forms.ToolStripComboBox();
            this.ToolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cboSecLevel = new System.Windows.Forms.ToolStripComboBox();
            this.tBtnUpload = new System.Windows.Forms.ToolStripButton();
            this.tBtnUpload.Click += new System.EventHandler(this.tBtnUpload_Click);
            this.tButtonUploadClose = new System.Windows.Forms.ToolStripButton();
            this.tButtonUploadClose.Click += new System.EventHandler(this.tButtonUploadClose_Click);
            this.shellHistory1 = new Jam.Shell.ShellHistoryToolStrip();
            this.ToolbarFolderUp = new System.Windows.Forms.ToolStripButton();
            this.ToolbarFolderUp.Click += new System.EventHandler(this.ToolbarFolderUp_Click);
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.viewDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.viewDetails.Click += new System.EventHandler(this.ViewToolStripMenuItem_Click);
            this.viewList = new System.Windows.Forms.ToolStripMenuItem();
            this.viewList.Click += new System.EventHandler(this.ViewToolStripMenuItem_Click);
            this.viewTile = new System.Windows.Forms.ToolStripMenuItem();
            this.viewTile.Click += new System.EventHandler(this.ViewToolStripMenuItem_Click);
            this.viewMini = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMini.Click += new System.EventHandler(this.ViewToolStripMenuItem_Click);
            this.viewSymbols = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSymbols.Click += new System.EventHandler(this.ViewToolStripMenuItem_Click);
            this.viewLargerIcons = new System.Windows.Forms.ToolStripMenuItem();
            this.viewLargerIcons.Click += new System.EventHandler(this.ViewToolStripMenuItem_Click);
            this.viewExtraLarge = new System.Windows.Forms.ToolStripMenuItem();
            this.viewExtraLarge.Click += new System.EventHandler(this.ViewToolStripMenuItem_Click);
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            this.tbrPreview = new System.Windows.Forms.ToolStripButton();
            this.tbrPreview.Click += new System.EventHandler(this.toolStripButton3_Click);
            this.btnToggleSearch = new System.Windows.Forms.ToolStripButton();
            this.btnToggleSearch.Click += new System.EventHandler(this.toolStripSearchButtonClick);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.MenuDeleteItem_Click);
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.MenuRenameItem_Click);
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.MenuShowPropertiesItem_Click);
            this.shellTreeViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rootedAtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.desktopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.desktopToolStripMenuItem.Click += new System.EventHandler(this.desktopToolStripMenuItem_Click);
            this.myComputerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myComputerToolStripMenuItem.Click += new System.EventHandler(this.myComputerToolStripMenuItem_Click);
            this.cToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cToolStripMenuItem.Click += new System.EventHandler(this.cToolStripMenuItem_Click);
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.automaticRefreshTreeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.automaticRefreshTreeToolStripMenuItem.Click += new System.EventHandler(this.automaticRefreshToolStripMenuItem_Click);
            this.smartRefreshTreeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smartRefreshTreeToolStripMenuItem.Click += new System.EventHandler(this.smartRefreshTreeToolStripMenuItem_Click);
            this.fullRefreshTreeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fullRefreshTreeToolStripMenuItem.Click += new System.EventHandler(this.fullRefreshTreeToolStripMenuItem_Click);
            this.useSystemFontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useSystemFontToolStripMenuItem.Click += new System.EventHandler(this.useSystemFontToolStripMenuItem_Click);
            this.useSystemFontToolStripMenuItem.CheckedChanged += new System.EventHandler(this.useSystemFontToolStripMenuItem_CheckedChanged);
            this.fileSystemOnlyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSystemOnlyToolStripMenuItem1.Click += new System.EventHandler(this.OnFileSystemOnlyToolStripMenuItemClick2);
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.allowDropToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allowDropToolStripMenuItem.Click += new System.EventHandler(this.allowDropToolStripMenuItem_Click);
            this.allowDropToolStripMenuItem.CheckedChanged += new System.EventHandler(this.allowDropToolStripMenuItem_CheckedChanged);
            this.allowDropToolStripMenuItem.Click += new System.EventHandler(this.OnShowOverlayiconsTreeToolStripMenuItemClick);
            this.showOverlayiconsTreeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showFilesToolStripMenuItem.Click += new System.EventHandler(this.showFilesToolStripMenuItem_Click);
            this.showFilesToolStripMenuItem.CheckedChanged += new System.EventHandler(this.showFilesToolStripMenuItem_CheckedChanged);
            this.shellListViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHiddenObjectsListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHiddenObjectsListToolStripMenuItem.Click += new System.EventHandler(this.showHiddenObjectsListToolStripMenuItem_Click);
            this.showOverlayIconsListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showOverlayIconsListToolStripMenuItem.Click += new System.EventHandler(this.showOverlayIconsListToolStripMenuItem_Click);
            this.showParentFolderIconToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showParentFolderIconToolStripMenuItem.Click += new System.EventHandler(this.showParentFolderIconToolStripMenuItem_Click);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click_1);
            this.toolStripMenuItem1.CheckedChanged += new System.EventHandler(this.toolStripMenuItem1_CheckedChanged);
            this.fileSystemOnlyToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.automaticRefreshListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.automaticRefreshListToolStripMenuItem.Click += new System.EventHandler(this.automaticRefreshListToolStripMenuItem_Click);
            this.fullRefreshListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fullRefreshListToolStripMenuItem.Click += new System.EventHandler(this.fullRefreshListToolStripMenuItem_Click);
            this.smartRefreshListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.smartRefreshListToolStripMenuItem.Click += new System.EventHandler(this.smartRefreshListToolStripMenuItem_Click);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.toggleBackgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shellComboToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showDrivesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showDrivesToolStripMenuItem.Click += new System.EventHandler(this.showDrivesToolStripMenuItem_Click);
            this.showMyDocumentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showMyDocumentsToolStripMenuItem.Click += new System.EventHandler(this.showMyDocumentsToolStripMenuItem_Click);
            this.showDesktopContentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showDesktopContentToolStripMenuItem.Click += new System.EventHandler(this.showDesktopContentToolStripMenuItem_Click);
            this.showNetworkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showNetworkToolStripMenuItem.Click += new System.EventHandler(this.showNetworkToolStripMenuItem_Click);
            this.showNethoodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showNethoodToolStripMenuItem.Click += new System.EventHandler(this.showNethoodToolStripMenuItem_Click);
            this.showFullPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showFullPathToolStripMenuItem.Click += new System.EventHandler(this.showFullPathToolStripMenuItem_Click);
            this.showRecycleBinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showRecycleBinToolStripMenuItem.Click += new System.EventHandler(this.showRecycleBinToolStripMenuItem_Click);
            this.showRecycleBinToolStripMenuItem.Click += new System.EventHandler(this.showRecycleBinToolStripMenuItem_Click_1);
            this.fileSystemOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSystemOnlyToolStripMenuItem.Click += new System.EventHandler(this.fileSystemOnlyToolStripMenuItem_Click);
            this.fileSystemOnlyToolStripMenuItem.Click += new System.EventHandler(this.OnFileSystemOnlyToolStripMenuItemClick);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.dropDownListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enabledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enabledToolStripMenuItem.Click += new System.EventHandler(this.enabledToolStripMenuItem_Click);
            this.enabledToolStripMenuItem.CheckedChanged += new System.EventHandler(this.enabledToolStripMenuItem_CheckedChanged);
            this.showSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showSelectedToolStripMenuItem.Click += new System.EventHandler(this.showSelectedToolStripMenuItem_Click);
            this.showSelectedInAFileListViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copySelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copySelectedToolStripMenuItem.Click += new System.EventHandler(this.copySelectedToolStripMenuItem_Click);
            this.clearSeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearSeToolStripMenuItem.Click += new System.EventHandler(this.clearSeToolStripMenuItem_Click);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.recursivelyScanSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recursivelyScanSelectedToolStripMenuItem.Click += new System.EventHandler(this.recursivelyScanSelectedToolStripMenuItem_Click);
            this.specialFoldersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.desktopToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.desktopToolStripMenuItem1.Click += new System.EventHandler(this.desktopToolStripMenuItemSpecialFolder_Click);
            this.historyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.favoritesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bitBucketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myMusicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myPicturesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startmenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drivesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.searchResults = new Jam.Shell.FileList();
            this.pnlFindFiles = new System.Windows.Forms.Panel();
            this.chkIncludeSubfolers = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.RadWaitingBar2 = new Telerik.WinControls.UI.RadWaitingBar();
            this.FadingRingWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.FadingRingWaitingBarIndicatorElement();
            this.Panel5 = new System.Windows.Forms.Panel();
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraNumericEditor2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraCheckEditor4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCaseSensitiveWildcards = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkFoldersInResults = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBeforeAfterDates = new System.Windows.Forms.Panel();
            this.UltraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAfter = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnClearCriteria = new Infragistics.Win.Misc.UltraButton();
            this.btnStartSearch = new Infragistics.Win.Misc.UltraButton();
            this.cboDateType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.OpDates = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.OpDates.ValueChanged += new System.EventHandler(this.UltraOptionSet1_ValueChanged);
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPattern = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ShellComboBox2 = new Jam.Shell.ShellComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.Panel1.SuspendLayout();
            this.Panel8.SuspendLayout();
            this.pnlFileSystem.SuspendLayout();
            this.Panel6.SuspendLayout();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPreview)).BeginInit();
            this.splitContainerPreview.Panel1.SuspendLayout();
            this.splitContainerPreview.Panel2.SuspendLayout();
            this.splitContainerPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTreeList)).BeginInit();
            this.splitContainerTreeList.Panel1.SuspendLayout();
            this.splitContainerTreeList.Panel2.SuspendLayout();
            this.splitContainerTreeList.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shellTreeView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shellListView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShellFilePreview1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shellComboBox1)).BeginInit();
            this.MenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shellHistory1)).BeginInit();
            this.shellHistory1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchResults)).BeginInit();
            this.pnlFindFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeSubfolers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RadWaitingBar2)).BeginInit();
            this.Panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCaseSensitiveWildcards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFoldersInResults)).BeginInit();
            this.pnlBeforeAfterDates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDateType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShellComboBox2)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.Panel8);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(846, 563);
            this.Panel1.TabIndex = 0;
            // 
            // Panel8
            // 
            this.Panel8.Controls.Add(this.pnlFileSystem);
            this.Panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel8.Location = new System.Drawing.Point(0, 0);
            this.Panel8.Name = "Panel8";
            this.Panel8.Size = new System.Drawing.Size(846, 563);
            this.Panel8.TabIndex = 3;
            // 
            // pnlFileSystem
            // 
            this.pnlFileSystem.Controls.Add(this.Panel6);
            this.pnlFileSystem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFileSystem.Location = new System.Drawing.Point(0, 0);
            this.pnlFileSystem.Name = "pnlFileSystem";
            this.pnlFileSystem.Size = new System.Drawing.Size(846, 563);
            this.pnlFileSystem.TabIndex = 2;
            // 
            // Panel6
            // 
            this.Panel6.Controls.Add(this.Panel2);
            this.Panel6.Controls.Add(this.shellComboBox1);
            this.Panel6.Controls.Add(this.MenuStrip2);
            this.Panel6.Controls.Add(this.shellHistory1);
            this.Panel6.Controls.Add(this.menuStrip1);
            this.Panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel6.Location = new System.Drawing.Point(0, 0);
            this.Panel6.Name = "Panel6";
            this.Panel6.Size = new System.Drawing.Size(846, 563);
            this.Panel6.TabIndex = 2;
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.splitContainerPreview);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel2.Location = new System.Drawing.Point(0, 89);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(846, 474);
            this.Panel2.TabIndex = 12;
            // 
            // splitContainerPreview
            // 
            this.splitContainerPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerPreview.Location = new System.Drawing.Point(0, 0);
            this.splitContainerPreview.Name = "splitContainerPreview";
            this.splitContainerPreview.Panel1.Controls.Add(this.splitContainerTreeList);
            this.splitContainerPreview.Panel2.Controls.Add(this.ShellFilePreview1);
            this.splitContainerPreview.Panel2MinSize = 0;
            this.splitContainerPreview.Size = new System.Drawing.Size(846, 474);
            this.splitContainerPreview.SplitterDistance = 464;
            this.splitContainerPreview.TabIndex = 14;
            // 
            // splitContainerTreeList
            // 
            this.splitContainerTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerTreeList.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerTreeList.Location = new System.Drawing.Point(0, 0);
            this.splitContainerTreeList.Name = "splitContainerTreeList";
            this.splitContainerTreeList.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerTreeList.Panel2.Controls.Add(this.shellListView1);
            this.splitContainerTreeList.Size = new System.Drawing.Size(464, 474);
            this.splitContainerTreeList.SplitterDistance = 214;
            this.splitContainerTreeList.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.shellTreeView1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(214, 474);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // shellTreeView1
            // 
            this.shellTreeView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shellTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shellTreeView1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.shellTreeView1.FullRowSelect = true;
            this.shellTreeView1.ItemHeight = 24;
            this.shellTreeView1.Location = new System.Drawing.Point(0, 0);
            this.shellTreeView1.Margin = new System.Windows.Forms.Padding(0);
            this.shellTreeView1.MultipleRoots = Jam.Shell.MultipleRoots.None;
            this.shellTreeView1.Name = "shellTreeView1";
            this.shellTreeView1.RootedAt = Jam.Shell.ShellFolder.Desktop;
            this.shellTreeView1.RootedAtFileSystemFolder = "";
            this.shellTreeView1.SelectedPath = "C:\\";
            this.shellTreeView1.ShowColorCompressed = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.shellTreeView1.ShowColorEncrypted = System.Drawing.Color.Empty;
            this.shellTreeView1.ShowRootLines = true;
            this.shellTreeView1.Size = new System.Drawing.Size(264, 474);
            this.shellTreeView1.SpecialFolder = Jam.Shell.ShellFolder.None;
            this.shellTreeView1.TabIndex = 0;
            // 
            // ShellControlConnector1
            // 
            this.ShellControlConnector1.Enabled = true;
            // 
            // shellListView1
            // 
            this.shellListView1.AutoSizeColumn = -1;
            this.shellListView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.shellListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shellListView1.Filter = "";
            this.shellListView1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.shellListView1.FullRowSelect = true;
            this.shellListView1.Location = new System.Drawing.Point(0, 0);
            this.shellListView1.Name = "shellListView1";
            this.shellListView1.Path = "";
            this.shellListView1.ShowColorCompressed = System.Drawing.Color.Empty;
            this.shellListView1.ShowColorEncrypted = System.Drawing.Color.Empty;
            this.shellListView1.ShowItemToolTips = true;
            this.shellListView1.ShowOverlayIcons = true;
            this.shellListView1.Size = new System.Drawing.Size(246, 474);
            this.shellListView1.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.shellListView1.TabIndex = 16;
            this.shellListView1.ThumbnailBorderColor = System.Drawing.Color.LightGray;
            this.shellListView1.ThumbnailSize = new System.Drawing.Size(100, 100);
            this.shellListView1.UseCompatibleStateImageBehavior = false;
            // 
            // ShellFilePreview1
            // 
            this.ShellFilePreview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShellFilePreview1.ItemIdList = null;
            this.ShellFilePreview1.Location = new System.Drawing.Point(0, 0);
            this.ShellFilePreview1.Name = "ShellFilePreview1";
            this.ShellFilePreview1.Path = null;
            this.ShellFilePreview1.ShellControlConnector = this.ShellControlConnector1;
            this.ShellFilePreview1.Size = new System.Drawing.Size(378, 474);
            this.ShellFilePreview1.TabIndex = 2;
            // 
            // shellComboBox1
            // 
            this.shellComboBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.shellComboBox1.DropDownWidth = 300;
            this.shellComboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shellComboBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.shellComboBox1.FormattingEnabled = true;
            this.shellComboBox1.Location = new System.Drawing.Point(0, 67);
            this.shellComboBox1.Name = "shellComboBox1";
            this.shellComboBox1.SelectedPath = "C:\\";
            this.shellComboBox1.Size = new System.Drawing.Size(846, 22);
            this.shellComboBox1.TabIndex = 15;
            // 
            // MenuStrip2
            // 
            this.MenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrOpenDocsCheck,
            this.ToolStripLabel1,
            this.cboDocType,
            this.ToolStripLabel2,
            this.cboSecLevel,
            this.tBtnUpload,
            this.ToolStripTextBox1,
            this.tButtonUploadClose});
            this.MenuStrip2.Location = new System.Drawing.Point(0, 32);
            this.MenuStrip2.Name = "MenuStrip2";
            this.MenuStrip2.Padding = new System.Windows.Forms.Padding(6, 6, 0, 6);
            this.MenuStrip2.Size = new System.Drawing.Size(846, 35);
            this.MenuStrip2.TabIndex = 16;
            this.MenuStrip2.Text = "MenuStrip2";
            // 
            // tbrOpenDocsCheck
            // 
            this.tbrOpenDocsCheck.CheckOnClick = true;
            this.tbrOpenDocsCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbrOpenDocsCheck.Image = ((System.Drawing.Image)(resources.GetObject("tbrOpenDocsCheck.Image")));
            this.tbrOpenDocsCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrOpenDocsCheck.Name = "tbrOpenDocsCheck";
            this.tbrOpenDocsCheck.Size = new System.Drawing.Size(116, 20);
            this.tbrOpenDocsCheck.Text = "Open Docs Window";
            this.tbrOpenDocsCheck.Visible = false;
            // 
            // ToolStripLabel1
            // 
            this.ToolStripLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ToolStripLabel1.Name = "ToolStripLabel1";
            this.ToolStripLabel1.Size = new System.Drawing.Size(103, 20);
            this.ToolStripLabel1.Text = "Document Type *";
            // 
            // cboDocType
            // 
            this.cboDocType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDocType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDocType.Name = "cboDocType";
            this.cboDocType.Size = new System.Drawing.Size(151, 23);
            // 
            // ToolStripLabel2
            // 
            this.ToolStripLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ToolStripLabel2.Name = "ToolStripLabel2";
            this.ToolStripLabel2.Size = new System.Drawing.Size(94, 20);
            this.ToolStripLabel2.Text = "Security Level *";
            // 
            // cboSecLevel
            // 
            this.cboSecLevel.AutoSize = false;
            this.cboSecLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSecLevel.Name = "cboSecLevel";
            this.cboSecLevel.Size = new System.Drawing.Size(100, 23);
            // 
            // tBtnUpload
            // 
            this.tBtnUpload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tBtnUpload.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tBtnUpload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBtnUpload.Name = "tBtnUpload";
            this.tBtnUpload.Size = new System.Drawing.Size(50, 20);
            this.tBtnUpload.Text = "Upload";
            // 
            // tButtonUploadClose
            // 
            this.tButtonUploadClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tButtonUploadClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.tButtonUploadClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tButtonUploadClose.Name = "tButtonUploadClose";
            this.tButtonUploadClose.Size = new System.Drawing.Size(105, 20);
            this.tButtonUploadClose.Text = "Upload and Close";
            // 
            // shellHistory1
            // 
            this.shellHistory1.AutoSize = false;
            this.shellHistory1.BackColor = System.Drawing.SystemColors.Control;
            this.shellHistory1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.shellHistory1.HistoryBackButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.shellHistory1.HistoryBackButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.shellHistory1.HistoryBackButton.Name = "";
            this.shellHistory1.HistoryBackButton.Size = new System.Drawing.Size(64, 29);
            this.shellHistory1.HistoryBackButton.Text = "Back";
            this.shellHistory1.HistoryForwardButton.Enabled = false;
            this.shellHistory1.HistoryForwardButton.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            this.shellHistory1.HistoryForwardButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.shellHistory1.HistoryForwardButton.Name = "";
            this.shellHistory1.HistoryForwardButton.Size = new System.Drawing.Size(82, 29);
            this.shellHistory1.HistoryForwardButton.Text = "Forward";
            this.shellHistory1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shellHistory1.HistoryBackButton,
            this.shellHistory1.HistoryForwardButton,
            this.ToolbarFolderUp,
            this.toolStripSeparator4,
            this.toolStripDropDownButton1,
            this.toolStripButton4,
            this.tbrPreview,
            this.btnToggleSearch});
            this.shellHistory1.Location = new System.Drawing.Point(0, 0);
            this.shellHistory1.Name = "shellHistory1";
            this.shellHistory1.Padding = new System.Windows.Forms.Padding(8, 0, 1, 0);
            this.shellHistory1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.shellHistory1.Size = new System.Drawing.Size(846, 32);
            this.shellHistory1.TabIndex = 14;
            this.shellHistory1.Text = "shellHistory1";
            // 
            // ToolbarFolderUp
            // 
            this.ToolbarFolderUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolbarFolderUp.Image = global::mirevik.My.Resources.Resources._1616folderup;
            this.ToolbarFolderUp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolbarFolderUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolbarFolderUp.Name = "ToolbarFolderUp";
            this.ToolbarFolderUp.Size = new System.Drawing.Size(23, 29);
            this.ToolbarFolderUp.Text = "toolStripButton1";
            this.ToolbarFolderUp.ToolTipText = "Folder Up";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewDetails,
            this.viewList,
            this.viewTile,
            this.viewMini,
            this.viewSymbols,
            this.viewLargerIcons,
            this.viewExtraLarge});
            this.toolStripDropDownButton1.Image = global::mirevik.My.Resources.Resources.Tune;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(61, 29);
            this.toolStripDropDownButton1.Text = "View";
            this.toolStripDropDownButton1.ToolTipText = "Select list types";
            // 
            // viewDetails
            // 
            this.viewDetails.Name = "viewDetails";
            this.viewDetails.ShowShortcutKeys = false;
            this.viewDetails.Size = new System.Drawing.Size(210, 22);
            this.viewDetails.Text = "Details";
            // 
            // viewList
            // 
            this.viewList.Name = "viewList";
            this.viewList.ShowShortcutKeys = false;
            this.viewList.Size = new System.Drawing.Size(210, 22);
            this.viewList.Text = "List";
            // 
            // viewTile
            // 
            this.viewTile.Name = "viewTile";
            this.viewTile.ShowShortcutKeys = false;
            this.viewTile.Size = new System.Drawing.Size(210, 22);
            this.viewTile.Text = "Tiles";
            // 
            // viewMini
            // 
            this.viewMini.Name = "viewMini";
            this.viewMini.ShowShortcutKeys = false;
            this.viewMini.Size = new System.Drawing.Size(210, 22);
            this.viewMini.Text = "Thumbnails (96x96)";
            // 
            // viewSymbols
            // 
            this.viewSymbols.Name = "viewSymbols";
            this.viewSymbols.ShowShortcutKeys = false;
            this.viewSymbols.Size = new System.Drawing.Size(210, 22);
            this.viewSymbols.Text = "Icons (32x32)";
            // 
            // viewLargerIcons
            // 
            this.viewLargerIcons.Name = "viewLargerIcons";
            this.viewLargerIcons.Size = new System.Drawing.Size(210, 22);
            this.viewLargerIcons.Text = "Larger Icons (48x48)";
            this.viewLargerIcons.ToolTipText = "(Vista only)";
            // 
            // viewExtraLarge
            // 
            this.viewExtraLarge.Name = "viewExtraLarge";
            this.viewExtraLarge.Size = new System.Drawing.Size(210, 22);
            this.viewExtraLarge.Text = "Extralarge Icons (256x256)";
            this.viewExtraLarge.ToolTipText = "(Vista only)";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::mirevik.My.Resources.Resources.FolderNew;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 29);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.ToolTipText = "Create new Folder";
            // 
            // tbrPreview
            // 
            this.tbrPreview.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tbrPreview.CheckOnClick = true;
            this.tbrPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbrPreview.Image = global::mirevik.My.Resources.Resources.Preview;
            this.tbrPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbrPreview.Name = "tbrPreview";
            this.tbrPreview.Size = new System.Drawing.Size(23, 29);
            this.tbrPreview.Text = "toolStripButton3";
            this.tbrPreview.ToolTipText = "Toggle Preview";
            this.tbrPreview.Visible = false;
            // 
            // btnToggleSearch
            // 
            this.btnToggleSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnToggleSearch.CheckOnClick = true;
            this.btnToggleSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToggleSearch.Image = global::mirevik.My.Resources.Resources.Search_ico_8;
            this.btnToggleSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnToggleSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToggleSearch.Name = "btnToggleSearch";
            this.btnToggleSearch.Size = new System.Drawing.Size(23, 29);
            this.btnToggleSearch.Text = "Search...";
            this.btnToggleSearch.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.shellTreeViewToolStripMenuItem,
            this.shellListViewToolStripMenuItem,
            this.shellComboToolStripMenuItem,
            this.checkBoxesToolStripMenuItem,
            this.specialFoldersToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(846, 24);
            this.menuStrip1.TabIndex = 13;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem,
            this.renameToolStripMenuItem,
            this.propertiesToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.dateiToolStripMenuItem.Text = "File";
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(127, 20);
            this.renameToolStripMenuItem.Text = "Rename";
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.propertiesToolStripMenuItem.Text = "Properties";
            // 
            // shellTreeViewToolStripMenuItem
            // 
            this.shellTreeViewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rootedAtToolStripMenuItem,
            this.toolStripSeparator6,
            this.automaticRefreshTreeToolStripMenuItem,
            this.smartRefreshTreeToolStripMenuItem,
            this.fullRefreshTreeToolStripMenuItem,
            this.useSystemFontToolStripMenuItem,
            this.fileSystemOnlyToolStripMenuItem1,
            this.toolStripSeparator5,
            this.allowDropToolStripMenuItem,
            this.showOverlayiconsTreeToolStripMenuItem,
            this.showFilesToolStripMenuItem});
            this.shellTreeViewToolStripMenuItem.Name = "shellTreeViewToolStripMenuItem";
            this.shellTreeViewToolStripMenuItem.Size = new System.Drawing.Size(106, 20);
            this.shellTreeViewToolStripMenuItem.Text = "File Tree Settings";
            // 
            // rootedAtToolStripMenuItem
            // 
            this.rootedAtToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.desktopToolStripMenuItem,
            this.myComputerToolStripMenuItem,
            this.cToolStripMenuItem});
            this.rootedAtToolStripMenuItem.Name = "rootedAtToolStripMenuItem";
            this.rootedAtToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.rootedAtToolStripMenuItem.Size = new System.Drawing.Size(229, 20);
            this.rootedAtToolStripMenuItem.Text = "Rooted At";
            // 
            // desktopToolStripMenuItem
            // 
            this.desktopToolStripMenuItem.Name = "desktopToolStripMenuItem";
            this.desktopToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.desktopToolStripMenuItem.Text = "Desktop";
            // 
            // myComputerToolStripMenuItem
            // 
            this.myComputerToolStripMenuItem.Name = "myComputerToolStripMenuItem";
            this.myComputerToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.myComputerToolStripMenuItem.Text = "My Computer";
            // 
            // cToolStripMenuItem
            // 
            this.cToolStripMenuItem.Name = "cToolStripMenuItem";
            this.cToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.cToolStripMenuItem.Text = "C:\\";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(226, 6);
            // 
            // automaticRefreshTreeToolStripMenuItem
            // 
            this.automaticRefreshTreeToolStripMenuItem.Checked = true;
            this.automaticRefreshTreeToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.automaticRefreshTreeToolStripMenuItem.Name = "automaticRefreshTreeToolStripMenuItem";
            this.automaticRefreshTreeToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.automaticRefreshTreeToolStripMenuItem.Text = "Automatic Refresh";
            // 
            // smartRefreshTreeToolStripMenuItem
            // 
            this.smartRefreshTreeToolStripMenuItem.Name = "smartRefreshTreeToolStripMenuItem";
            this.smartRefreshTreeToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.smartRefreshTreeToolStripMenuItem.Text = "Smart Refresh";
            // 
            // fullRefreshTreeToolStripMenuItem
            // 
            this.fullRefreshTreeToolStripMenuItem.Name = "fullRefreshTreeToolStripMenuItem";
            this.fullRefreshTreeToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.fullRefreshTreeToolStripMenuItem.Text = "Full Refresh";
            // 
            // useSystemFontToolStripMenuItem
            // 
            this.useSystemFontToolStripMenuItem.Checked = true;
            this.useSystemFontToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useSystemFontToolStripMenuItem.Name = "useSystemFontToolStripMenuItem";
            this.useSystemFontToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.useSystemFontToolStripMenuItem.Text = "UseSystemFont";
            // 
            // fileSystemOnlyToolStripMenuItem1
            // 
            this.fileSystemOnlyToolStripMenuItem1.Name = "fileSystemOnlyToolStripMenuItem1";
            this.fileSystemOnlyToolStripMenuItem1.Size = new System.Drawing.Size(229, 22);
            this.fileSystemOnlyToolStripMenuItem1.Text = "File System Only";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(226, 6);
            // 
            // allowDropToolStripMenuItem
            // 
            this.allowDropToolStripMenuItem.Checked = true;
            this.allowDropToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.allowDropToolStripMenuItem.Name = "allowDropToolStripMenuItem";
            this.allowDropToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.allowDropToolStripMenuItem.Text = "Allow Drag&&Drop Operations";
            // 
            // showOverlayiconsTreeToolStripMenuItem
            // 
            this.showOverlayiconsTreeToolStripMenuItem.Name = "showOverlayiconsTreeToolStripMenuItem";
            this.showOverlayiconsTreeToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.showOverlayiconsTreeToolStripMenuItem.Text = "Show Overlayicons";
            // 
            // showFilesToolStripMenuItem
            // 
            this.showFilesToolStripMenuItem.Name = "showFilesToolStripMenuItem";
            this.showFilesToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.showFilesToolStripMenuItem.Text = "Show Files and Folders";
            // 
            // shellListViewToolStripMenuItem
            // 
            this.shellListViewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showHiddenObjectsListToolStripMenuItem,
            this.showOverlayIconsListToolStripMenuItem,
            this.showParentFolderIconToolStripMenuItem,
            this.toolStripMenuItem1,
            this.fileSystemOnlyToolStripMenuItem2,
            this.toolStripSeparator7,
            this.automaticRefreshListToolStripMenuItem,
            this.fullRefreshListToolStripMenuItem,
            this.smartRefreshListToolStripMenuItem,
            this.toolStripMenuItem4,
            this.toggleBackgroundToolStripMenuItem});
            this.shellListViewToolStripMenuItem.Name = "shellListViewToolStripMenuItem";
            this.shellListViewToolStripMenuItem.Size = new System.Drawing.Size(103, 20);
            this.shellListViewToolStripMenuItem.Text = "File List Settings";
            // 
            // showHiddenObjectsListToolStripMenuItem
            // 
            this.showHiddenObjectsListToolStripMenuItem.Checked = true;
            this.showHiddenObjectsListToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showHiddenObjectsListToolStripMenuItem.Name = "showHiddenObjectsListToolStripMenuItem";
            this.showHiddenObjectsListToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.showHiddenObjectsListToolStripMenuItem.Text = "Show Hidden Objects";
            // 
            // showOverlayIconsListToolStripMenuItem
            // 
            this.showOverlayIconsListToolStripMenuItem.Name = "showOverlayIconsListToolStripMenuItem";
            this.showOverlayIconsListToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.showOverlayIconsListToolStripMenuItem.Text = "Show Overlay Icons";
            // 
            // showParentFolderIconToolStripMenuItem
            // 
            this.showParentFolderIconToolStripMenuItem.Name = "showParentFolderIconToolStripMenuItem";
            this.showParentFolderIconToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.showParentFolderIconToolStripMenuItem.Text = "Show Parent Folder Icon";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Checked = true;
            this.toolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Padding = new System.Windows.Forms.Padding(0);
            this.toolStripMenuItem1.Size = new System.Drawing.Size(202, 20);
            this.toolStripMenuItem1.Text = "UseSystemFont";
            // 
            // fileSystemOnlyToolStripMenuItem2
            // 
            this.fileSystemOnlyToolStripMenuItem2.Name = "fileSystemOnlyToolStripMenuItem2";
            this.fileSystemOnlyToolStripMenuItem2.Size = new System.Drawing.Size(202, 22);
            this.fileSystemOnlyToolStripMenuItem2.Text = "File System Only";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(199, 6);
            // 
            // automaticRefreshListToolStripMenuItem
            // 
            this.automaticRefreshListToolStripMenuItem.Checked = true;
            this.automaticRefreshListToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.automaticRefreshListToolStripMenuItem.Name = "automaticRefreshListToolStripMenuItem";
            this.automaticRefreshListToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.automaticRefreshListToolStripMenuItem.Text = "Automatic Refresh";
            // 
            // fullRefreshListToolStripMenuItem
            // 
            this.fullRefreshListToolStripMenuItem.Name = "fullRefreshListToolStripMenuItem";
            this.fullRefreshListToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.fullRefreshListToolStripMenuItem.Text = "Full Refresh";
            // 
            // smartRefreshListToolStripMenuItem
            // 
            this.smartRefreshListToolStripMenuItem.Name = "smartRefreshListToolStripMenuItem";
            this.smartRefreshListToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.smartRefreshListToolStripMenuItem.Text = "Smart Refresh";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(199, 6);
            // 
            // toggleBackgroundToolStripMenuItem
            // 
            this.toggleBackgroundToolStripMenuItem.Name = "toggleBackgroundToolStripMenuItem";
            this.toggleBackgroundToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.toggleBackgroundToolStripMenuItem.Text = "Toggle Background";
            // 
            // shellComboToolStripMenuItem
            // 
            this.shellComboToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showDrivesToolStripMenuItem,
            this.showMyDocumentsToolStripMenuItem,
            this.showDesktopContentToolStripMenuItem,
            this.showNetworkToolStripMenuItem,
            this.showNethoodToolStripMenuItem,
            this.showFullPathToolStripMenuItem,
            this.showRecycleBinToolStripMenuItem,
            this.fileSystemOnlyToolStripMenuItem,
            this.toolStripMenuItem2,
            this.dropDownListToolStripMenuItem});
            this.shellComboToolStripMenuItem.Name = "shellComboToolStripMenuItem";
            this.shellComboToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.shellComboToolStripMenuItem.Size = new System.Drawing.Size(135, 20);
            this.shellComboToolStripMenuItem.Text = "file Drop Down Settings";
            // 
            // showDrivesToolStripMenuItem
            // 
            this.showDrivesToolStripMenuItem.Checked = true;
            this.showDrivesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showDrivesToolStripMenuItem.Name = "showDrivesToolStripMenuItem";
            this.showDrivesToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.showDrivesToolStripMenuItem.Text = "Show Drives";
            // 
            // showMyDocumentsToolStripMenuItem
            // 
            this.showMyDocumentsToolStripMenuItem.Checked = true;
            this.showMyDocumentsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showMyDocumentsToolStripMenuItem.Name = "showMyDocumentsToolStripMenuItem";
            this.showMyDocumentsToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.showMyDocumentsToolStripMenuItem.Text = "Show My Documents";
            // 
            // showDesktopContentToolStripMenuItem
            // 
            this.showDesktopContentToolStripMenuItem.Checked = true;
            this.showDesktopContentToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showDesktopContentToolStripMenuItem.Name = "showDesktopContentToolStripMenuItem";
            this.showDesktopContentToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.showDesktopContentToolStripMenuItem.Text = "Show Desktop Content";
            // 
            // showNetworkToolStripMenuItem
            // 
            this.showNetworkToolStripMenuItem.Checked = true;
            this.showNetworkToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showNetworkToolStripMenuItem.Name = "showNetworkToolStripMenuItem";
            this.showNetworkToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.showNetworkToolStripMenuItem.Text = "Show Network";
            // 
            // showNethoodToolStripMenuItem
            // 
            this.showNethoodToolStripMenuItem.Name = "showNethoodToolStripMenuItem";
            this.showNethoodToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.showNethoodToolStripMenuItem.Text = "Show Nethood";
            // 
            // showFullPathToolStripMenuItem
            // 
            this.showFullPathToolStripMenuItem.Name = "showFullPathToolStripMenuItem";
            this.showFullPathToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.showFullPathToolStripMenuItem.Text = "Show FullPath";
            // 
            // showRecycleBinToolStripMenuItem
            // 
            this.showRecycleBinToolStripMenuItem.Checked = true;
            this.showRecycleBinToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showRecycleBinToolStripMenuItem.Name = "showRecycleBinToolStripMenuItem";
            this.showRecycleBinToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.showRecycleBinToolStripMenuItem.Text = "Show Recycle Bin";
            // 
            // fileSystemOnlyToolStripMenuItem
            // 
            this.fileSystemOnlyToolStripMenuItem.Name = "fileSystemOnlyToolStripMenuItem";
            this.fileSystemOnlyToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.fileSystemOnlyToolStripMenuItem.Text = "File System Only";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(192, 6);
            // 
            // dropDownListToolStripMenuItem
            // 
            this.dropDownListToolStripMenuItem.Checked = true;
            this.dropDownListToolStripMenuItem.CheckOnClick = true;
            this.dropDownListToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dropDownListToolStripMenuItem.Name = "dropDownListToolStripMenuItem";
            this.dropDownListToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.dropDownListToolStripMenuItem.Text = "EditField enabled";
            // 
            // checkBoxesToolStripMenuItem
            // 
            this.checkBoxesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enabledToolStripMenuItem,
            this.showSelectedToolStripMenuItem,
            this.showSelectedInAFileListViewToolStripMenuItem,
            this.copySelectedToolStripMenuItem,
            this.clearSeToolStripMenuItem,
            this.toolStripMenuItem3,
            this.recursivelyScanSelectedToolStripMenuItem});
            this.checkBoxesToolStripMenuItem.Name = "checkBoxesToolStripMenuItem";
            this.checkBoxesToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.checkBoxesToolStripMenuItem.Text = "Checkboxes";
            // 
            // enabledToolStripMenuItem
            // 
            this.enabledToolStripMenuItem.Name = "enabledToolStripMenuItem";
            this.enabledToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.enabledToolStripMenuItem.Text = "Enabled";
            // 
            // showSelectedToolStripMenuItem
            // 
            this.showSelectedToolStripMenuItem.Name = "showSelectedToolStripMenuItem";
            this.showSelectedToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.showSelectedToolStripMenuItem.Text = "Show Selected";
            // 
            // showSelectedInAFileListViewToolStripMenuItem
            // 
            this.showSelectedInAFileListViewToolStripMenuItem.Name = "showSelectedInAFileListViewToolStripMenuItem";
            this.showSelectedInAFileListViewToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.showSelectedInAFileListViewToolStripMenuItem.Text = "Show Selected in a FileList";
            // 
            // copySelectedToolStripMenuItem
            // 
            this.copySelectedToolStripMenuItem.Name = "copySelectedToolStripMenuItem";
            this.copySelectedToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.copySelectedToolStripMenuItem.Text = "Copy Selected";
            // 
            // clearSeToolStripMenuItem
            // 
            this.clearSeToolStripMenuItem.Name = "clearSeToolStripMenuItem";
            this.clearSeToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.clearSeToolStripMenuItem.Text = "Clear Selected";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(208, 6);
            // 
            // recursivelyScanSelectedToolStripMenuItem
            // 
            this.recursivelyScanSelectedToolStripMenuItem.Checked = true;
            this.recursivelyScanSelectedToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.recursivelyScanSelectedToolStripMenuItem.Name = "recursivelyScanSelectedToolStripMenuItem";
            this.recursivelyScanSelectedToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.recursivelyScanSelectedToolStripMenuItem.Size = new System.Drawing.Size(211, 20);
            this.recursivelyScanSelectedToolStripMenuItem.Text = "Recursively Scan Selected";
            // 
            // specialFoldersToolStripMenuItem
            // 
            this.specialFoldersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.desktopToolStripMenuItem1,
            this.historyToolStripMenuItem,
            this.personalToolStripMenuItem,
            this.favoritesToolStripMenuItem,
            this.bitBucketToolStripMenuItem,
            this.myMusicToolStripMenuItem,
            this.myVideoToolStripMenuItem,
            this.myPicturesToolStripMenuItem,
            this.printersToolStripMenuItem,
            this.startmenuToolStripMenuItem,
            this.fontsToolStripMenuItem,
            this.connectionsToolStripMenuItem,
            this.drivesToolStripMenuItem,
            this.toolStripSeparator8});
            this.specialFoldersToolStripMenuItem.Name = "specialFoldersToolStripMenuItem";
            this.specialFoldersToolStripMenuItem.Size = new System.Drawing.Size(161, 20);
            this.specialFoldersToolStripMenuItem.Text = "Special Folders Quick Links";
            // 
            // desktopToolStripMenuItem1
            // 
            this.desktopToolStripMenuItem1.Name = "desktopToolStripMenuItem1";
            this.desktopToolStripMenuItem1.Size = new System.Drawing.Size(141, 22);
            this.desktopToolStripMenuItem1.Text = "Desktop";
            // 
            // historyToolStripMenuItem
            // 
            this.historyToolStripMenuItem.Name = "historyToolStripMenuItem";
            this.historyToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.historyToolStripMenuItem.Text = "History";
            // 
            // personalToolStripMenuItem
            // 
            this.personalToolStripMenuItem.Name = "personalToolStripMenuItem";
            this.personalToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.personalToolStripMenuItem.Size = new System.Drawing.Size(141, 20);
            this.personalToolStripMenuItem.Text = "Personal";
            // 
            // favoritesToolStripMenuItem
            // 
            this.favoritesToolStripMenuItem.Name = "favoritesToolStripMenuItem";
            this.favoritesToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.favoritesToolStripMenuItem.Text = "Favorites";
            // 
            // bitBucketToolStripMenuItem
            // 
            this.bitBucketToolStripMenuItem.Name = "bitBucketToolStripMenuItem";
            this.bitBucketToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.bitBucketToolStripMenuItem.Text = "BitBucket";
            // 
            // myMusicToolStripMenuItem
            // 
            this.myMusicToolStripMenuItem.Name = "myMusicToolStripMenuItem";
            this.myMusicToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.myMusicToolStripMenuItem.Text = "MyMusic";
            // 
            // myVideoToolStripMenuItem
            // 
            this.myVideoToolStripMenuItem.Name = "myVideoToolStripMenuItem";
            this.myVideoToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.myVideoToolStripMenuItem.Text = "MyVideo";
            // 
            // myPicturesToolStripMenuItem
            // 
            this.myPicturesToolStripMenuItem.Name = "myPicturesToolStripMenuItem";
            this.myPicturesToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.myPicturesToolStripMenuItem.Text = "MyPictures";
            // 
            // printersToolStripMenuItem
            // 
            this.printersToolStripMenuItem.Name = "printersToolStripMenuItem";
            this.printersToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.printersToolStripMenuItem.Size = new System.Drawing.Size(141, 20);
            this.printersToolStripMenuItem.Text = "Printers";
            // 
            // startmenuToolStripMenuItem
            // 
            this.startmenuToolStripMenuItem.Name = "startmenuToolStripMenuItem";
            this.startmenuToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
            this.startmenuToolStripMenuItem.Size = new System.Drawing.Size(141, 20);
            this.startmenuToolStripMenuItem.Text = "Startmenu";
            // 
            // fontsToolStripMenuItem
            // 
            this.fontsToolStripMenuItem.Name = "fontsToolStripMenuItem";
            this.fontsToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.fontsToolStripMenuItem.Text = "Fonts";
            // 
            // connectionsToolStripMenuItem
            // 
            this.connectionsToolStripMenuItem.Name = "connectionsToolStripMenuItem";
            this.connectionsToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.connectionsToolStripMenuItem.Text = "Connections";
            // 
            // drivesToolStripMenuItem
            // 
            this.drivesToolStripMenuItem.Name = "drivesToolStripMenuItem";
            this.drivesToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.drivesToolStripMenuItem.Text = "Drives";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(138, 6);
            // 
            // searchResults
            // 
            this.searchResults.AutoSizeColumn = -1;
            this.searchResults.BackColor = System.Drawing.SystemColors.Window;
            this.searchResults.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.searchResults.FullRowSelect = true;
            this.searchResults.Location = new System.Drawing.Point(3, 212);
            this.searchResults.Name = "searchResults";
            this.searchResults.SearchOptions.AccessInterval = null;
            this.searchResults.SearchOptions.CreationInterval = null;
            this.searchResults.SearchOptions.Filter = "";
            this.searchResults.SearchOptions.FilterRegex = null;
            this.searchResults.SearchOptions.LastWriteInterval = null;
            this.searchResults.SearchOptions.MaxFileSize = long.MaxValue;
            this.searchResults.SearchOptions.MinFileSize = 0L;
            this.searchResults.SearchOptions.RecursiveSearch = true;
            this.searchResults.SearchOptions.RegexPattern = "";
            this.searchResults.ShowColorCompressed = System.Drawing.Color.Empty;
            this.searchResults.ShowColorEncrypted = System.Drawing.Color.Empty;
            this.searchResults.Size = new System.Drawing.Size(382, 144);
            this.searchResults.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.searchResults.TabIndex = 0;
            this.searchResults.ThumbnailBorderColor = System.Drawing.Color.LightGray;
            this.searchResults.ThumbnailSize = new System.Drawing.Size(96, 96);
            this.searchResults.UseCompatibleStateImageBehavior = false;
            this.searchResults.UseSystemFont = false;
            // 
            // pnlFindFiles
            // 
            this.pnlFindFiles.Controls.Add(this.searchResults);
            this.pnlFindFiles.Controls.Add(this.chkIncludeSubfolers);
            this.pnlFindFiles.Controls.Add(this.RadWaitingBar2);
            this.pnlFindFiles.Controls.Add(this.Panel5);
            this.pnlFindFiles.Controls.Add(this.chkCaseSensitiveWildcards);
            this.pnlFindFiles.Controls.Add(this.chkFoldersInResults);
            this.pnlFindFiles.Controls.Add(this.UltraLabel7);
            this.pnlFindFiles.Controls.Add(this.UltraLabel6);
            this.pnlFindFiles.Controls.Add(this.pnlBeforeAfterDates);
            this.pnlFindFiles.Controls.Add(this.btnClearCriteria);
            this.pnlFindFiles.Controls.Add(this.btnStartSearch);
            this.pnlFindFiles.Controls.Add(this.cboDateType);
            this.pnlFindFiles.Controls.Add(this.OpDates);
            this.pnlFindFiles.Controls.Add(this.UltraLabel3);
            this.pnlFindFiles.Controls.Add(this.UltraLabel2);
            this.pnlFindFiles.Controls.Add(this.txtPattern);
            this.pnlFindFiles.Controls.Add(this.UltraLabel1);
            this.pnlFindFiles.Controls.Add(this.ShellComboBox2);
            this.pnlFindFiles.Location = new System.Drawing.Point(90, 48);
            this.pnlFindFiles.Name = "pnlFindFiles";
            this.pnlFindFiles.Size = new System.Drawing.Size(388, 359);
            this.pnlFindFiles.TabIndex = 7;
            // 
            // chkIncludeSubfolers
            // 
            this.chkIncludeSubfolers.Location = new System.Drawing.Point(73, 62);
            this.chkIncludeSubfolers.Name = "chkIncludeSubfolers";
            this.chkIncludeSubfolers.Size = new System.Drawing.Size(168, 20);
            this.chkIncludeSubfolers.TabIndex = 3;
            this.chkIncludeSubfolers.Text = "Include subfolders in search";
            // 
            // RadWaitingBar2
            // 
            this.RadWaitingBar2.Location = new System.Drawing.Point(233, 58);
            this.RadWaitingBar2.Name = "RadWaitingBar2";
            this.RadWaitingBar2.Size = new System.Drawing.Size(60, 49);
            this.RadWaitingBar2.TabIndex = 48;
            this.RadWaitingBar2.Text = "RadWaitingBar2";
            this.RadWaitingBar2.WaitingIndicators.Add(this.FadingRingWaitingBarIndicatorElement1);
            this.RadWaitingBar2.WaitingStep = 8;
            this.RadWaitingBar2.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.FadingRing;
            // 
            // FadingRingWaitingBarIndicatorElement1
            // 
            this.FadingRingWaitingBarIndicatorElement1.Name = "FadingRingWaitingBarIndicatorElement1";
            this.FadingRingWaitingBarIndicatorElement1.ShouldPaint = true;
            this.FadingRingWaitingBarIndicatorElement1.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            // 
            // Panel5
            // 
            this.Panel5.Controls.Add(this.UltraLabel11);
            this.Panel5.Controls.Add(this.UltraNumericEditor2);
            this.Panel5.Controls.Add(this.UltraLabel10);
            this.Panel5.Controls.Add(this.UltraNumericEditor1);
            this.Panel5.Controls.Add(this.UltraLabel8);
            this.Panel5.Controls.Add(this.UltraLabel9);
            this.Panel5.Controls.Add(this.UltraCheckEditor3);
            this.Panel5.Controls.Add(this.UltraCheckEditor4);
            this.Panel5.Enabled = false;
            this.Panel5.Location = new System.Drawing.Point(89, 286);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new System.Drawing.Size(228, 60);
            this.Panel5.TabIndex = 23;
            // 
            // UltraLabel11
            // 
            this.UltraLabel11.Location = new System.Drawing.Point(204, 10);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(20, 15);
            this.UltraLabel11.TabIndex = 19;
            this.UltraLabel11.Text = "KB";
            // 
            // UltraNumericEditor2
            // 
            this.UltraNumericEditor2.AutoSize = false;
            this.UltraNumericEditor2.Location = new System.Drawing.Point(121, 7);
            this.UltraNumericEditor2.Name = "UltraNumericEditor2";
            this.UltraNumericEditor2.Size = new System.Drawing.Size(79, 20);
            this.UltraNumericEditor2.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.UltraNumericEditor2.TabIndex = 18;
            // 
            // UltraLabel10
            // 
            this.UltraLabel10.Location = new System.Drawing.Point(204, 36);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(20, 15);
            this.UltraLabel10.TabIndex = 17;
            this.UltraLabel10.Text = "KB";
            // 
            // UltraNumericEditor1
            // 
            this.UltraNumericEditor1.AutoSize = false;
            this.UltraNumericEditor1.Location = new System.Drawing.Point(121, 33);
            this.UltraNumericEditor1.Name = "UltraNumericEditor1";
            this.UltraNumericEditor1.Size = new System.Drawing.Size(79, 20);
            this.UltraNumericEditor1.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.UltraNumericEditor1.TabIndex = 16;
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.Location = new System.Drawing.Point(25, 37);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(92, 15);
            this.UltraLabel8.TabIndex = 10;
            this.UltraLabel8.Text = "Not greater than";
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.Location = new System.Drawing.Point(25, 9);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(74, 16);
            this.UltraLabel9.TabIndex = 11;
            this.UltraLabel9.Text = "No less than";
            // 
            // UltraCheckEditor3
            // 
            this.UltraCheckEditor3.Location = new System.Drawing.Point(8, 38);
            this.UltraCheckEditor3.Name = "UltraCheckEditor3";
            this.UltraCheckEditor3.Size = new System.Drawing.Size(15, 14);
            this.UltraCheckEditor3.TabIndex = 15;
            this.UltraCheckEditor3.Text = "UltraCheckEditor3";
            // 
            // UltraCheckEditor4
            // 
            this.UltraCheckEditor4.Location = new System.Drawing.Point(8, 10);
            this.UltraCheckEditor4.Name = "UltraCheckEditor4";
            this.UltraCheckEditor4.Size = new System.Drawing.Size(15, 14);
            this.UltraCheckEditor4.TabIndex = 14;
            this.UltraCheckEditor4.Text = "UltraCheckEditor2";
            // 
            // chkCaseSensitiveWildcards
            // 
            this.chkCaseSensitiveWildcards.Location = new System.Drawing.Point(232, 242);
            this.chkCaseSensitiveWildcards.Name = "chkCaseSensitiveWildcards";
            this.chkCaseSensitiveWildcards.Size = new System.Drawing.Size(147, 20);
            this.chkCaseSensitiveWildcards.TabIndex = 22;
            this.chkCaseSensitiveWildcards.Text = "Case Sensitive Wildcards";
            // 
            // chkFoldersInResults
            // 
            this.chkFoldersInResults.Location = new System.Drawing.Point(89, 242);
            this.chkFoldersInResults.Name = "chkFoldersInResults";
            this.chkFoldersInResults.Size = new System.Drawing.Size(138, 20);
            this.chkFoldersInResults.TabIndex = 21;
            this.chkFoldersInResults.Text = "Show folders in results";
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.Location = new System.Drawing.Point(69, 221);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(192, 16);
            this.UltraLabel7.TabIndex = 20;
            this.UltraLabel7.Text = "Avanced File Criteria and Options";
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.Location = new System.Drawing.Point(89, 267);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(98, 16);
            this.UltraLabel6.TabIndex = 19;
            this.UltraLabel6.Text = "Restrict to size(s)";
            // 
            // pnlBeforeAfterDates
            // 
            this.pnlBeforeAfterDates.Controls.Add(this.UltraDateTimeEditor1);
            this.pnlBeforeAfterDates.Controls.Add(this.UltraDateTimeEditor2);
            this.pnlBeforeAfterDates.Controls.Add(this.UltraLabel5);
            this.pnlBeforeAfterDates.Controls.Add(this.UltraLabel4);
            this.pnlBeforeAfterDates.Controls.Add(this.UltraCheckEditor2);
            this.pnlBeforeAfterDates.Controls.Add(this.chkAfter);
            this.pnlBeforeAfterDates.Enabled = false;
            this.pnlBeforeAfterDates.Location = new System.Drawing.Point(197, 160);
            this.pnlBeforeAfterDates.Name = "pnlBeforeAfterDates";
            this.pnlBeforeAfterDates.Size = new System.Drawing.Size(161, 48);
            this.pnlBeforeAfterDates.TabIndex = 18;
            // 
            // UltraDateTimeEditor1
            // 
            this.UltraDateTimeEditor1.AutoSize = false;
            this.UltraDateTimeEditor1.Location = new System.Drawing.Point(69, 1);
            this.UltraDateTimeEditor1.Name = "UltraDateTimeEditor1";
            this.UltraDateTimeEditor1.Size = new System.Drawing.Size(90, 20);
            this.UltraDateTimeEditor1.TabIndex = 16;
            // 
            // UltraDateTimeEditor2
            // 
            this.UltraDateTimeEditor2.AutoSize = false;
            this.UltraDateTimeEditor2.Location = new System.Drawing.Point(69, 26);
            this.UltraDateTimeEditor2.Name = "UltraDateTimeEditor2";
            this.UltraDateTimeEditor2.Size = new System.Drawing.Size(90, 20);
            this.UltraDateTimeEditor2.TabIndex = 17;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.Location = new System.Drawing.Point(24, 28);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(39, 15);
            this.UltraLabel5.TabIndex = 10;
            this.UltraLabel5.Text = "Before";
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.Location = new System.Drawing.Point(24, 5);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(31, 16);
            this.UltraLabel4.TabIndex = 11;
            this.UltraLabel4.Text = "Ater";
            // 
            // UltraCheckEditor2
            // 
            this.UltraCheckEditor2.Location = new System.Drawing.Point(6, 29);
            this.UltraCheckEditor2.Name = "UltraCheckEditor2";
            this.UltraCheckEditor2.Size = new System.Drawing.Size(15, 14);
            this.UltraCheckEditor2.TabIndex = 15;
            this.UltraCheckEditor2.Text = "UltraCheckEditor2";
            // 
            // chkAfter
            // 
            this.chkAfter.Location = new System.Drawing.Point(6, 6);
            this.chkAfter.Name = "chkAfter";
            this.chkAfter.Size = new System.Drawing.Size(15, 14);
            this.chkAfter.TabIndex = 14;
            this.chkAfter.Text = "UltraCheckEditor2";
            // 
            // btnClearCriteria
            // 
            this.btnClearCriteria.Location = new System.Drawing.Point(296, 85);
            this.btnClearCriteria.Name = "btnClearCriteria";
            this.btnClearCriteria.Size = new System.Drawing.Size(81, 20);
            this.btnClearCriteria.TabIndex = 13;
            this.btnClearCriteria.Text = "Clear Criteria";
            // 
            // btnStartSearch
            // 
            this.btnStartSearch.Location = new System.Drawing.Point(296, 62);
            this.btnStartSearch.Name = "btnStartSearch";
            this.btnStartSearch.Size = new System.Drawing.Size(81, 20);
            this.btnStartSearch.TabIndex = 12;
            this.btnStartSearch.Text = "Start Search";
            // 
            // cboDateType
            // 
            this.cboDateType.AutoSize = false;
            this.cboDateType.Enabled = false;
            valueListItem1.DataValue = "Mod";
            valueListItem1.DisplayText = "Modified";
            valueListItem2.DataValue = "Acc";
            valueListItem2.DisplayText = "Accessed\r";
            valueListItem3.DataValue = "Cr8";
            valueListItem3.DisplayText = "Created";
            this.cboDateType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.cboDateType.Location = new System.Drawing.Point(171, 135);
            this.cboDateType.Name = "cboDateType";
            this.cboDateType.Size = new System.Drawing.Size(208, 20);
            this.cboDateType.TabIndex = 9;
            // 
            // OpDates
            // 
            this.OpDates.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.OpDates.CheckedIndex = 0;
            valueListItem4.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem4.DataValue = "All";
            valueListItem4.DisplayText = "Include All";
            valueListItem5.DataValue = "Filter";
            valueListItem5.DisplayText = "Find Where";
            this.OpDates.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5});
            this.OpDates.ItemSpacingVertical = 10;
            this.OpDates.Location = new System.Drawing.Point(89, 105);
            this.OpDates.Name = "OpDates";
            this.OpDates.Size = new System.Drawing.Size(85, 52);
            this.OpDates.TabIndex = 8;
            this.OpDates.Text = "Include All";
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.Location = new System.Drawing.Point(69, 93);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(172, 14);
            this.UltraLabel3.TabIndex = 7;
            this.UltraLabel3.Text = "Date Search Criteria";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.Location = new System.Drawing.Point(10, 13);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(55, 16);
            this.UltraLabel2.TabIndex = 6;
            this.UltraLabel2.Text = "Filename";
            // 
            // txtPattern
            // 
            this.txtPattern.AutoSize = false;
            this.txtPattern.Location = new System.Drawing.Point(69, 10);
            this.txtPattern.Name = "txtPattern";
            this.txtPattern.Size = new System.Drawing.Size(310, 20);
            this.txtPattern.TabIndex = 5;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.Location = new System.Drawing.Point(10, 39);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(55, 16);
            this.UltraLabel1.TabIndex = 4;
            this.UltraLabel1.Text = "Look In";
            // 
            // ShellComboBox2
            // 
            this.ShellComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ShellComboBox2.FileSystemOnly = true;
            this.ShellComboBox2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ShellComboBox2.FormattingEnabled = true;
            this.ShellComboBox2.Location = new System.Drawing.Point(69, 35);
            this.ShellComboBox2.Name = "ShellComboBox2";
            this.ShellComboBox2.SelectedPath = "C:\\";
            this.ShellComboBox2.ShellAutoCompletionMode = Jam.Shell.ShellAutoComplete.None;
            this.ShellComboBox2.ShowRecycleBin = false;
            this.ShellComboBox2.Size = new System.Drawing.Size(310, 22);
            this.ShellComboBox2.TabIndex = 2;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 563);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(846, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // ToolStripTextBox1
            // 
            this.ToolStripTextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.ToolStripTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ToolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ToolStripTextBox1.Name = "ToolStripTextBox1";
            this.ToolStripTextBox1.Size = new System.Drawing.Size(30, 23);
            this.ToolStripTextBox1.Text = "or";
            this.ToolStripTextBox1.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ctlAttachDocs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.pnlFindFiles);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ctlAttachDocs";
            this.Size = new System.Drawing.Size(846, 585);
            this.Panel1.ResumeLayout(false);
            this.Panel8.ResumeLayout(false);
            this.pnlFileSystem.ResumeLayout(false);
            this.Panel6.ResumeLayout(false);
            this.Panel6.PerformLayout();
            this.Panel2.ResumeLayout(false);
            this.splitContainerPreview.Panel1.ResumeLayout(false);
            this.splitContainerPreview.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPreview)).EndInit();
            this.splitContainerPreview.ResumeLayout(false);
            this.splitContainerTreeList.Panel1.ResumeLayout(false);
            this.splitContainerTreeList.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerTreeList)).EndInit();
            this.splitContainerTreeList.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shellTreeView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shellListView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShellFilePreview1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shellComboBox1)).EndInit();
            this.MenuStrip2.ResumeLayout(false);
            this.MenuStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shellHistory1)).EndInit();
            this.shellHistory1.ResumeLayout(false);
            this.shellHistory1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchResults)).EndInit();
            this.pnlFindFiles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeSubfolers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RadWaitingBar2)).EndInit();
            this.Panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCaseSensitiveWildcards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFoldersInResults)).EndInit();
            this.pnlBeforeAfterDates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDateType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPattern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShellComboBox2)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.Load += new System.EventHandler(this.ctlAttachDocs_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnJamExplorerMainKeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Panel Panel8;
        internal System.Windows.Forms.Panel pnlFileSystem;
        internal System.Windows.Forms.Panel Panel6;
        private System.Windows.Forms.Panel Panel2;
        private System.Windows.Forms.SplitContainer splitContainerPreview;
        private System.Windows.Forms.SplitContainer splitContainerTreeList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Jam.Shell.ShellTreeView shellTreeView1;
        private Jam.Shell.ShellListView shellListView1;
        internal Jam.Shell.ShellFilePreview ShellFilePreview1;
        internal Jam.Shell.ShellControlConnector ShellControlConnector1;
        private Jam.Shell.ShellHistoryToolStrip shellHistory1;
        private System.Windows.Forms.ToolStripButton ToolbarFolderUp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem viewDetails;
        private System.Windows.Forms.ToolStripMenuItem viewList;
        private System.Windows.Forms.ToolStripMenuItem viewTile;
        private System.Windows.Forms.ToolStripMenuItem viewMini;
        private System.Windows.Forms.ToolStripMenuItem viewSymbols;
        private System.Windows.Forms.ToolStripMenuItem viewLargerIcons;
        private System.Windows.Forms.ToolStripMenuItem viewExtraLarge;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton btnToggleSearch;
        private System.Windows.Forms.ToolStripButton tbrPreview;
        internal System.Windows.Forms.ToolStripLabel ToolStripLabel1;
        internal System.Windows.Forms.ToolStripComboBox cboDocType;
        internal System.Windows.Forms.ToolStripComboBox cboSecLevel;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shellTreeViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rootedAtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem desktopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem myComputerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem automaticRefreshTreeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smartRefreshTreeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fullRefreshTreeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem useSystemFontToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileSystemOnlyToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem allowDropToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showOverlayiconsTreeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shellListViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showHiddenObjectsListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showOverlayIconsListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showParentFolderIconToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem fileSystemOnlyToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem automaticRefreshListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fullRefreshListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smartRefreshListToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toggleBackgroundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shellComboToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showDrivesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showMyDocumentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showDesktopContentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showNetworkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showNethoodToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showFullPathToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showRecycleBinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileSystemOnlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem dropDownListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkBoxesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enabledToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showSelectedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showSelectedInAFileListViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copySelectedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearSeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem recursivelyScanSelectedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem specialFoldersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem desktopToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem historyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem favoritesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bitBucketToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem myMusicToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem myVideoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem myPicturesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startmenuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fontsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drivesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        internal System.Windows.Forms.ToolStripLabel ToolStripLabel2;
        internal System.Windows.Forms.ToolStripButton tbrOpenDocsCheck;
        internal System.Windows.Forms.ToolStripButton tBtnUpload;
        internal System.Windows.Forms.ToolStripButton tButtonUploadClose;
        private Jam.Shell.ShellComboBox shellComboBox1;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private Jam.Shell.FileList searchResults;
        internal System.Windows.Forms.Panel pnlFindFiles;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtPattern;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeSubfolers;
        private Jam.Shell.ShellComboBox ShellComboBox2;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet OpDates;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDateType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal System.Windows.Forms.Panel pnlBeforeAfterDates;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UltraDateTimeEditor1;
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UltraDateTimeEditor2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditor2;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAfter;
        internal Infragistics.Win.Misc.UltraButton btnClearCriteria;
        internal Infragistics.Win.Misc.UltraButton btnStartSearch;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFoldersInResults;
        internal System.Windows.Forms.Panel Panel5;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel11;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor UltraNumericEditor2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel10;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor UltraNumericEditor1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditor3;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditor4;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCaseSensitiveWildcards;
        internal Telerik.WinControls.UI.RadWaitingBar RadWaitingBar2;
        internal Telerik.WinControls.UI.FadingRingWaitingBarIndicatorElement FadingRingWaitingBarIndicatorElement1;
        internal System.Windows.Forms.MenuStrip MenuStrip2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        internal System.Windows.Forms.ToolStripTextBox ToolStripTextBox1;
    }
}
