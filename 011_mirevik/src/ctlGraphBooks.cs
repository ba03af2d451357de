/*
 * Hosts a dashboard of graph books. Each book the user may see becomes a tab, picking a tab fills
 * the left index with graph items, and clicking an item builds the matching chart control in the
 * main panel. The constructor loads the salespeople the user manages into a checked combo and
 * reads the books, ActiveTabChanging clears and rebuilds the index, and gIte_Click swaps the shown
 * chart. The checked salespeople become a quoted, comma-separated list stored in
 * Functions.DashboarSalesFilter, and changes to that list make the shown chart re-query through
 * ReloadManagerSettings. The item whose chart is shown is held in invisibleGIT and hidden from the
 * index, and the breakout button opens a second copy of that chart in a tool window.
 */
using Microsoft.VisualBasic;

namespace mirevik
{
[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public partial class ctlGraphBooks  : System.Windows.Forms.UserControl
{
	
	//UserControl overrides dispose to clean up the component list.
	[System.Diagnostics.DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
		// The finally makes the base class dispose even when disposing the component container
		// throws.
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
	
	//Required by the Windows Form Designer
	private System.ComponentModel.IContainer components;
	
	internal System.Windows.Forms.Panel Panel1;
	internal Infragistics.Win.UltraWinTabControl.UltraTabStripControl UltraTabStripControl1;
	internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
	internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
	internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesFilter;
	internal System.Windows.Forms.Panel Panel2;
	internal Infragistics.Win.Misc.UltraButton btnConfigureBooks;
	internal System.Windows.Forms.Panel Panel3;
	internal Infragistics.Win.Misc.UltraSplitter UltraSplitter2;
	internal Infragistics.Win.Misc.UltraPanel pnlIndex;
	internal Infragistics.Win.Misc.UltraFlowLayoutManager UltraFlowLayoutManager3;
	internal Infragistics.Win.Misc.UltraButton btnBreakoutGraph;
	internal Infragistics.Win.UltraWinToolTip.UltraToolTipManager UltraToolTipManager1;
	/// <summary>
	/// Docking is applied from the last-added control backwards. So the left tab strip and the
	/// bottom Panel2 are placed before Panel3 fills what remains, and inside Panel3 pnlIndex docks
	/// left before the splitter and Panel1 take the rest. The editor button keyed "chk" is the
	/// check-all toggle looked up in cboSalesFilter_AfterEditorButtonCheckStateChanged, and the
	/// combo's value is built from its checked items. btnBreakoutGraph starts disabled until Panel1
	/// gains a control.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		Infragistics.Win.UltraWinEditors.StateEditorButton checkAllButton = new Infragistics.Win.UltraWinEditors.StateEditorButton("chk");
		this.Panel1 = new System.Windows.Forms.Panel();
		//Adding a handler for .ControlAdded
		this.Panel1.ControlAdded += this.Panel1_ControlAdded;
		//Adding a handler for .ControlRemoved
		this.Panel1.ControlRemoved += this.Panel1_ControlRemoved;
		this.UltraTabStripControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
		//Adding a handler for .ActiveTabChanging
		this.UltraTabStripControl1.ActiveTabChanging += this.UltraTabStripControl1_ActiveTabChanging;
		this.UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
		this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
		this.cboSalesFilter = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
		//Adding a handler for .ValueChanged
		this.cboSalesFilter.ValueChanged += this.cboSalesFilter_ValueChanged;
		//Adding a handler for .AfterEditorButtonCheckStateChanged
		this.cboSalesFilter.AfterEditorButtonCheckStateChanged += this.cboSalesFilter_AfterEditorButtonCheckStateChanged;
		this.Panel2 = new System.Windows.Forms.Panel();
		this.btnBreakoutGraph = new Infragistics.Win.Misc.UltraButton();
		//Adding a handler for .Click
		this.btnBreakoutGraph.Click += this.btnBreakoutGraph_Click;
		this.btnConfigureBooks = new Infragistics.Win.Misc.UltraButton();
		//Adding a handler for .Click
		this.btnConfigureBooks.Click += this.btnConfigureBooks_Click;
		this.Panel3 = new System.Windows.Forms.Panel();
		this.UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
		this.pnlIndex = new Infragistics.Win.Misc.UltraPanel();
		this.UltraFlowLayoutManager3 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
		this.UltraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
		((System.ComponentModel.ISupportInitialize) this.UltraTabStripControl1).BeginInit();
		this.UltraTabStripControl1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) this.cboSalesFilter).BeginInit();
		this.Panel2.SuspendLayout();
		this.Panel3.SuspendLayout();
		this.pnlIndex.SuspendLayout();
		((System.ComponentModel.ISupportInitialize) this.UltraFlowLayoutManager3).BeginInit();
		this.SuspendLayout();
		//'Panel1
		this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.Panel1.Location = new System.Drawing.Point(236, 0);
		this.Panel1.Name = "Panel1";
		this.Panel1.Size = new System.Drawing.Size(837, 688);
		this.Panel1.TabIndex = 0;
		//'UltraTabStripControl1
		//'UltraTabStripControl1.SharedControlsPage
		this.UltraTabStripControl1.Controls.Add(this.UltraTabSharedControlsPage1);
		this.UltraTabStripControl1.Dock = System.Windows.Forms.DockStyle.Left;
		this.UltraTabStripControl1.Location = new System.Drawing.Point(2, 0);
		this.UltraTabStripControl1.Name = "UltraTabStripControl1";
		this.UltraTabStripControl1.SharedControlsPage = this.UltraTabSharedControlsPage1;
		this.UltraTabStripControl1.Size = new System.Drawing.Size(21, 717);
		this.UltraTabStripControl1.TabIndex = 1;
		this.UltraTabStripControl1.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
		this.UltraTabStripControl1.TabPadding = new System.Drawing.Size(1, 2);
		//'UltraTabSharedControlsPage1
		this.UltraTabSharedControlsPage1.Location = new System.Drawing.Point(20, 1);
		this.UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
		this.UltraTabSharedControlsPage1.Size = new System.Drawing.Size(0, 713);
		//'UltraLabel1
		this.UltraLabel1.AutoSize = true;
		this.UltraLabel1.Location = new System.Drawing.Point(773, 9);
		this.UltraLabel1.Name = "UltraLabel1";
		this.UltraLabel1.Size = new System.Drawing.Size(109, 14);
		this.UltraLabel1.TabIndex = 3;
		this.UltraLabel1.Text = "Choose Salespeople";
		//'cboSalesFilter
		this.cboSalesFilter.AutoSize = false;
		checkAllButton.Key = "chk";
		checkAllButton.Text = "Check / Un-Check All";
		this.cboSalesFilter.ButtonsRight.Add(checkAllButton);
		this.cboSalesFilter.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
		this.cboSalesFilter.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
		this.cboSalesFilter.CheckedListSettings.ListSeparator = ";";
		this.cboSalesFilter.Location = new System.Drawing.Point(234, 5);
		this.cboSalesFilter.Name = "cboSalesFilter";
		this.cboSalesFilter.Size = new System.Drawing.Size(533, 20);
		this.cboSalesFilter.TabIndex = 2;
		//'Panel2
		this.Panel2.Controls.Add(this.btnBreakoutGraph);
		this.Panel2.Controls.Add(this.btnConfigureBooks);
		this.Panel2.Controls.Add(this.cboSalesFilter);
		this.Panel2.Controls.Add(this.UltraLabel1);
		this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.Panel2.Location = new System.Drawing.Point(23, 688);
		this.Panel2.Name = "Panel2";
		this.Panel2.Size = new System.Drawing.Size(1073, 29);
		this.Panel2.TabIndex = 4;
		//'btnBreakoutGraph
		this.btnBreakoutGraph.Enabled = false;
		this.btnBreakoutGraph.Location = new System.Drawing.Point(4, 4);
		this.btnBreakoutGraph.Name = "btnBreakoutGraph";
		this.btnBreakoutGraph.Size = new System.Drawing.Size(226, 21);
		this.btnBreakoutGraph.TabIndex = 5;
		this.btnBreakoutGraph.Text = "Open Graph in New Window";
		//'btnConfigureBooks
		this.btnConfigureBooks.Anchor = (System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
		this.btnConfigureBooks.Location = new System.Drawing.Point(952, 5);
		this.btnConfigureBooks.Name = "btnConfigureBooks";
		this.btnConfigureBooks.Size = new System.Drawing.Size(117, 21);
		this.btnConfigureBooks.TabIndex = 4;
		this.btnConfigureBooks.Text = "Configure Graphs";
		//'Panel3
		this.Panel3.Controls.Add(this.Panel1);
		this.Panel3.Controls.Add(this.UltraSplitter2);
		this.Panel3.Controls.Add(this.pnlIndex);
		this.Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
		this.Panel3.Location = new System.Drawing.Point(23, 0);
		this.Panel3.Name = "Panel3";
		this.Panel3.Size = new System.Drawing.Size(1073, 688);
		this.Panel3.TabIndex = 5;
		//'UltraSplitter2
		this.UltraSplitter2.Location = new System.Drawing.Point(232, 0);
		this.UltraSplitter2.Name = "UltraSplitter2";
		this.UltraSplitter2.RestoreExtent = 0;
		this.UltraSplitter2.Size = new System.Drawing.Size(4, 688);
		this.UltraSplitter2.TabIndex = 2;
		//'pnlIndex
		this.pnlIndex.AutoScroll = true;
		this.pnlIndex.Dock = System.Windows.Forms.DockStyle.Left;
		this.pnlIndex.Location = new System.Drawing.Point(0, 0);
		this.pnlIndex.Name = "pnlIndex";
		this.pnlIndex.Size = new System.Drawing.Size(232, 688);
		this.pnlIndex.TabIndex = 1;
		//'UltraFlowLayoutManager3
		this.UltraFlowLayoutManager3.ContainerControl = this.pnlIndex.ClientArea;
		this.UltraFlowLayoutManager3.HorizontalGap = 2;
		this.UltraFlowLayoutManager3.VerticalGap = 4;
		//'UltraToolTipManager1
		this.UltraToolTipManager1.ContainingControl = this;
		//'ctlGraphBooks
		this.AccessibleDescription = "e-manage | ONE Dashboard";
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.Controls.Add(this.Panel3);
		this.Controls.Add(this.Panel2);
		this.Controls.Add(this.UltraTabStripControl1);
		this.Name = "ctlGraphBooks";
		this.Padding = new System.Windows.Forms.Padding(2, 0, 0, 4);
		this.Size = new System.Drawing.Size(1096, 721);
		((System.ComponentModel.ISupportInitialize) this.UltraTabStripControl1).EndInit();
		this.UltraTabStripControl1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize) this.cboSalesFilter).EndInit();
		this.Panel2.ResumeLayout(false);
		this.Panel2.PerformLayout();
		this.Panel3.ResumeLayout(false);
		this.pnlIndex.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize) this.UltraFlowLayoutManager3).EndInit();
		this.ResumeLayout(false);
	}
	
	private ctlActionItemDashboard AIctl;
	private ctlFunnelChartWithDates FunDate;
	private ctlGraphPieNoDate PieNoDate;
	private ctlGraphPieWithDates PieDate;
	private ctlFunnelChartNoDates FunNoDate;
	private ctlGraphBarWithDates BarDate;
	private ctlJobsInstallingDashboard mpCTLThisWeek;
	private ctlGraphBarNoDate BarNoDate;
	/// <summary>
	/// Raised while the check-all button updates every item, so cboSalesFilter_ValueChanged ignores
	/// the per-item value changes and the filter is rebuilt and the chart reloaded once at the end.
	/// </summary>
	private bool updatingDashboard;
	
	public ctlGraphBooks()
	{
		InitializeComponent();
		
		System.Data.DataTable tmpDataTable;
		// Lists the salespeople the current user manages; rtrim strips trailing padding so names
		// display and compare without it.
		tmpDataTable = subs.CreateDataTable("Select rtrim(Salesperson) from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and Manage = 1 ");

		// The handler is detached while items and their check states are filled in, so no filter
		// rebuild or reload runs per item; it is reattached once the initial filter is stored.
		cboSalesFilter.ValueChanged -= cboSalesFilter_ValueChanged;

		// When the user shows managed people, the check-all button starts checked and every item
		// below starts checked too.
		if (em7User.CurrentUser.ShowManaged)
		{
			((Infragistics.Win.UltraWinEditors.StateEditorButton) cboSalesFilter.ButtonsRight[0]).Checked = true;
		}

		foreach (System.Data.DataRow tmpDataRow in tmpDataTable.Rows)
		{
			Infragistics.Win.ValueListItem tmpValueListItem;
			tmpValueListItem = new Infragistics.Win.ValueListItem();
			// DataValue is the name in single quotes with each apostrophe doubled, ready to join
			// into a SQL IN list, so O'Neil becomes 'O''Neil'. The display text carries the same
			// doubled apostrophes without the outer quotes.
			tmpValueListItem.DataValue = "'" + Microsoft.VisualBasic.Strings.Replace(System.Convert.ToString(tmpDataRow[0]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'";
			tmpValueListItem.DisplayText = Microsoft.VisualBasic.Strings.Replace(System.Convert.ToString(tmpDataRow[0]), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
			
			// Initial selection is everyone when ShowManaged is set. Otherwise only the item whose
			// display text equals PrimeSales exactly is checked (ordinal, case-sensitive, null
			// read as empty), and for other users none is.
			if (em7User.CurrentUser.ShowManaged)
			{
				tmpValueListItem.CheckState = System.Windows.Forms.CheckState.Checked;
			}
			else if (em7User.CurrentUser.IsPrimarySalesperson)
			{
				if ((tmpValueListItem.DisplayText ?? "") == (em7User.CurrentUser.PrimeSales ?? ""))
				{
					tmpValueListItem.CheckState = System.Windows.Forms.CheckState.Checked;
				}
			}

			cboSalesFilter.ValueList.ValueListItems.Add(tmpValueListItem);
			
		}
		
		// Personnel selected prior to launching dashboard
		if (!(cboSalesFilter.Value is null))
		{
			// Nothing checked leaves the combo value null, which the code stores as an empty
			// filter.
			Functions.DashboarSalesFilter = BuildSalesFilter();
		}
		else
		{
			Functions.DashboarSalesFilter = "";
		}

		cboSalesFilter.ValueChanged += cboSalesFilter_ValueChanged;
		System.Data.SqlClient.SqlConnection Connect;
		Connect = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
		System.Data.SqlClient.SqlCommand tmpCommand;
		tmpCommand = new System.Data.SqlClient.SqlCommand("", Connect);
		Connect.Open();
		// Company books are returned when they need no right or the user holds that right granted,
		// and Personal books only when the user owns them. AND binds tighter than OR, so the two
		// branches stand apart.
		tmpCommand.CommandText = "Select * from GraphBooks where BookType = 'Company' and (Applicationrightid is null or ApplicationrightID in (select applicationrightID from userrights where userid = @UserID and granted = 1)) or (UserID = @UserID and BookType = 'Personal')";
		tmpCommand.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
		System.Data.SqlClient.SqlDataReader tmpReader;
		tmpReader = tmpCommand.ExecuteReader();
		while (tmpReader.Read())
		{
			Infragistics.Win.UltraWinTabControl.UltraTab tmpTab;
			tmpTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
			// The first column of the GraphBooks row becomes the tab key, which ActiveTabChanging
			// later splices into the GraphItemsView query as GraphBookID.
			tmpTab.Key = System.Convert.ToString(tmpReader[0]);
			tmpTab.Text = System.Convert.ToString(tmpReader["BookName"]);
			// Tag packs two flags as "JobsInstalling,ActionItems", each defaulting to "0" when
			// null or blank; a book with JobsInstalling 1 and no ActionItems gets "1,0".
			if (!Information.IsDBNull(tmpReader["JobsInstalling"]) && Strings.RTrim(System.Convert.ToString(tmpReader["JobsInstalling"])) != "")
			{
				tmpTab.Tag = System.Convert.ToString(tmpReader["JobsInstalling"]);
			}
			else
			{
				tmpTab.Tag = "0";
			}
			if (!Information.IsDBNull(tmpReader["ActionItems"]) && Strings.RTrim(System.Convert.ToString(tmpReader["ActionItems"])) != "")
			{
				tmpTab.Tag = tmpTab.Tag + "," + System.Convert.ToString(tmpReader["ActionItems"]);
			}
			else
			{
				tmpTab.Tag = tmpTab.Tag + ",0";
			}
			UltraTabStripControl1.Tabs.Add(tmpTab);
		}
		tmpReader.Close();
		Connect.Close();
	}

	/// <summary>
	/// Runs before the new tab becomes active and rebuilds the view from e.Tab. The shown chart and
	/// all index items are disposed, then index items are recreated for the new book.
	/// </summary>
	private void UltraTabStripControl1_ActiveTabChanging(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangingEventArgs e)
	{
		pnlIndex.SuspendLayout();
		if (! (invisibleGIT is null))
			invisibleGIT.Visible = true;
		
		// Always takes index 0 because each removal shifts the rest down. The count is read once
		// before the loop, so every control is removed and disposed. Emptying Panel1 also fires
		// ControlRemoved, which disables the breakout button.
		for (int i = 0, loopTo = Panel1.Controls.Count - 1; i <= loopTo; i++)
		{
			System.Windows.Forms.Control tempLoopVar_ctl = Panel1.Controls[0];
			Panel1.Controls.Remove(tempLoopVar_ctl);
			tempLoopVar_ctl.Dispose();
			tempLoopVar_ctl = null;
		}
		for (int i = 0, loopTo1 = pnlIndex.ClientArea.Controls.Count - 1; i <= loopTo1; i++)
		{
			System.Windows.Forms.Control tempLoopVar_ctl1 = pnlIndex.ClientArea.Controls[0];
			pnlIndex.ClientArea.Controls.Remove(tempLoopVar_ctl1);
			tempLoopVar_ctl1.Dispose();
			tempLoopVar_ctl1 = null;
		}
		pnlIndex.ResumeLayout(true);

		ctlGraphItem ctlGit;
		System.Data.DataTable tmpDataTable;
		// Fetches the chosen book's items that the user owns or is allowed by rights, highest
		// Priority first, and they are added to the flow-laid-out index in that order.
		tmpDataTable = subs.CreateDataTable("Select * from GraphItemsView where GraphBookID = " + e.Tab.Key + " and (UserID = " + em7User.CurrentUser.UserID + " or (Applicationrightid is null or ApplicationrightID in (select applicationrightID from userrights where userid = " + em7User.CurrentUser.UserID + " and granted = 1))) order By Priority desc");
		foreach (System.Data.DataRow cstDataRow in tmpDataTable.Rows)
		{
			// Each row becomes an item, with this passed as its owner.
			ctlGit = new ctlGraphItem(cstDataRow, "", this);
			pnlIndex.ClientArea.Controls.Add(ctlGit);
		}
		// The Tag flags from the constructor decide the two extra items that have no data row;
		// with Tag "0,1" only ActionItems is added.
		if (System.Convert.ToDouble(e.Tab.Tag.ToString().Split(',')[0]) == 1d)
		{
			ctlGit = new ctlGraphItem(null, "JobsInstalling", this);
			pnlIndex.ClientArea.Controls.Add(ctlGit);
		}
		
		if (System.Convert.ToDouble(e.Tab.Tag.ToString().Split(',')[1]) == 1d)
		{
			ctlGit = new ctlGraphItem(null, "ActionItems", this);
			pnlIndex.ClientArea.Controls.Add(ctlGit);
		}
		pnlIndex.ResumeLayout(true);
	}
	
	/// <summary>
	/// Each change rebuilds the stored filter from the checked items. The shown chart is re-queried
	/// only when at least one salesperson is checked, so clearing every box stores an empty filter
	/// but leaves the current chart as it is.
	/// </summary>
	private void cboSalesFilter_ValueChanged(object sender, System.EventArgs e)
	{
		if (!updatingDashboard)
		{
			if (!(cboSalesFilter.Value is null))
			{
				Functions.DashboarSalesFilter = BuildSalesFilter();
			}
			else
			{
				Functions.DashboarSalesFilter = "";
			}

			if (Functions.DashboarSalesFilter != "")
			{
				ReloadManagerSettings();
			}
		}
	}
	
	/// <summary>
	/// Rebinds both data-view combos of the shown chart to the date-requiring custom tables the
	/// user is allowed, then applies the saved layout from CustomTables.xml in the startup folder.
	/// Does nothing when Panel1 is empty or holds a control that is not exactly one of the three
	/// dated chart types, since GetType is compared for equality.
	/// </summary>
	public void ReloadComboWithDate()
	{
		if (Panel1.Controls.Count > 0)
		{
			System.Windows.Forms.Control tmpCNT = Panel1.Controls[0];
			
			Infragistics.Win.UltraWinGrid.UltraCombo cboGrd = null;
			Infragistics.Win.UltraWinGrid.UltraCombo cboGrd2 = null;
			if ((tmpCNT.GetType() == typeof(ctlGraphPieWithDates)))
			{
				try
				{
					cboGrd = ((ctlGraphPieWithDates)tmpCNT).cboDataViews;
					cboGrd2 = ((ctlGraphPieWithDates)tmpCNT).cboDataViews2;
				}
				catch
				{
				}	
			}
			if ((tmpCNT.GetType() == typeof(ctlFunnelChartWithDates)))
			{
				try
				{
					cboGrd = ((ctlFunnelChartWithDates)tmpCNT).cboDataViews;
					cboGrd2 = ((ctlFunnelChartWithDates)tmpCNT).cboDataViews2;
				}
				catch
				{
				}
			}
			if ((tmpCNT.GetType() == typeof(ctlGraphBarWithDates)))
			{
				try
				{
					cboGrd = ((ctlGraphBarWithDates)tmpCNT).cboDataViews;
					cboGrd2 = ((ctlGraphBarWithDates)tmpCNT).cboDataViews2;
				}
				catch
				{
				}
			}
			

			// Only cboGrd is tested; both combos are read from the same control in the same step,
			// so they are set together.
			if (!(cboGrd is null))
			{
				cboGrd.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 1 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID + " and granted = 1))");
				cboGrd.DisplayLayout.LoadFromXml(System.Windows.Forms.Application.StartupPath + "\\CustomTables.xml");
				cboGrd2.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 1 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID + " and granted = 1))");
				cboGrd2.DisplayLayout.LoadFromXml(System.Windows.Forms.Application.StartupPath + "\\CustomTables.xml");
			}
		}
	}
	
	/// <summary>
	/// Same steps as ReloadComboWithDate, but for the three undated chart types and the tables with
	/// NeedsDate = 0.
	/// </summary>
	public void ReloadComboWithoutDate()
	{
		if (Panel1.Controls.Count > 0)
		{
			System.Windows.Forms.Control tmpCNT = Panel1.Controls[0];
			
			Infragistics.Win.UltraWinGrid.UltraCombo cboGrd = null;
			Infragistics.Win.UltraWinGrid.UltraCombo cboGrd2 = null;
			if ((tmpCNT.GetType() == typeof(ctlGraphPieNoDate)))
			{
				try
				{
					cboGrd = ((ctlGraphPieNoDate)tmpCNT).cboDataViews;
					cboGrd2 = ((ctlGraphPieNoDate)tmpCNT).cboDataViews2;
				}
				catch
				{
				}
			}
			if ((tmpCNT.GetType() == typeof(ctlFunnelChartNoDates)))
			{
				try
				{
					cboGrd = ((ctlFunnelChartNoDates)tmpCNT).cboDataViews;
					cboGrd2 = ((ctlFunnelChartNoDates)tmpCNT).cboDataViews2;
				}
				catch
				{
				}
			}
			if ((tmpCNT.GetType() == typeof(ctlGraphBarNoDate)))
			{
				try
				{
					cboGrd = ((ctlGraphBarNoDate)tmpCNT).cboDataViews;
					cboGrd2 = ((ctlGraphBarNoDate)tmpCNT).cboDataViews2;
				}
				catch
				{
				}
			}
			
			if (!(cboGrd is null))
			{
				cboGrd.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 0 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID + " and granted = 1))");
				cboGrd.DisplayLayout.LoadFromXml(System.Windows.Forms.Application.StartupPath + "\\CustomTables.xml");
				cboGrd2.DataSource = subs.CreateDataTable("Select * from CustomTablesforGraphsandPivots where NeedsDate = 0 and (ApplicationrightID is Null or ApplicationrightID in (Select ApplicationRightID from UserRights where userID = " + em7User.CurrentUser.UserID + " and granted = 1))");
				cboGrd2.DisplayLayout.LoadFromXml(System.Windows.Forms.Application.StartupPath + "\\CustomTables.xml");
			}
		}
	}	
	
	/// <summary>
	/// Makes the control shown in Panel1 re-query. Chart controls always rebuild their second
	/// statement and rebuild the first only while UltraSplitter6 is expanded. Action items reload
	/// their data and jobs installing reloads its map data. Each call has its own try, so a failure
	/// in one does not skip the other.
	/// </summary>
	public void ReloadManagerSettings()
	{
		if (Panel1.Controls.Count > 0)
		{
			System.Windows.Forms.Control tmpCNT = Panel1.Controls[0];
			
			if ((tmpCNT.GetType() == typeof(ctlGraphPieWithDates)))
			{
				try
				{
					((ctlGraphPieWithDates)tmpCNT).BuildSQLStatement2();
				}
				catch
				{
				}
				try
				{
					if (! ((ctlGraphPieWithDates)tmpCNT).UltraSplitter6.Collapsed)
					{
						((ctlGraphPieWithDates)tmpCNT).BuildSQLStatement();
					}
				}
				catch
				{
				}
			}
			if ((tmpCNT.GetType() == typeof(ctlActionItemDashboard)))
			{
				try
				{
					((ctlActionItemDashboard)tmpCNT).LoadData();
				}
				catch
				{
				}
			}
			if ((tmpCNT.GetType() == typeof(ctlJobsInstallingDashboard)))
			{
				try
				{
					((ctlJobsInstallingDashboard)tmpCNT).LoadMapData();
				}
				catch
				{
				}
			}
			if ((tmpCNT.GetType() == typeof(ctlFunnelChartWithDates)))
			{
				try
				{
					((ctlFunnelChartWithDates)tmpCNT).BuildSQLStatement2();
				}
				catch
				{
				}
				try
				{
					if (! ((ctlFunnelChartWithDates)tmpCNT).UltraSplitter6.Collapsed)
					{
						((ctlFunnelChartWithDates)tmpCNT).BuildSQLStatement();
					}
				}
				catch
				{
				}
			}
			if ((tmpCNT.GetType() == typeof(ctlGraphPieNoDate)))
			{
				try
				{
					((ctlGraphPieNoDate)tmpCNT).BuildSQLStatement2();
				}
				catch
				{
				}
				try
				{
					if (! ((ctlGraphPieNoDate)tmpCNT).UltraSplitter6.Collapsed)
					{
						((ctlGraphPieNoDate)tmpCNT).BuildSQLStatement();
					}
				}
				catch
				{
				}
			}
			if ((tmpCNT.GetType() == typeof(ctlFunnelChartNoDates)))
			{
				try
				{
					((ctlFunnelChartNoDates)tmpCNT).BuildSQLStatement2();
				}
				catch
				{
				}
				try
				{
					if (! ((ctlFunnelChartNoDates)tmpCNT).UltraSplitter6.Collapsed)
					{
						((ctlFunnelChartNoDates)tmpCNT).BuildSQLStatement();
					}
				}
				catch
				{
				}
			}
			if ((tmpCNT.GetType() == typeof(ctlGraphBarWithDates)))
			{
				try
				{
					((ctlGraphBarWithDates)tmpCNT).BuildSQLStatement2();
				}
				catch
				{
				}
				try
				{
					if (! ((ctlGraphBarWithDates)tmpCNT).UltraSplitter6.Collapsed)
					{
						((ctlGraphBarWithDates)tmpCNT).BuildSQLStatement();
					}
				}
				catch
				{
				}
			}
			if ((tmpCNT.GetType() == typeof(ctlGraphBarNoDate)))
			{
				try
				{
					((ctlGraphBarNoDate)tmpCNT).BuildSQLStatement2();
				}
				catch
				{
				}
				try
				{
					if (! ((ctlGraphBarNoDate)tmpCNT).UltraSplitter6.Collapsed)
					{
						((ctlGraphBarNoDate)tmpCNT).BuildSQLStatement();
					}
				}
				catch
				{
				}
			}
			
			
			
		}
	}
	
	/// <summary>
	/// Check-all toggle: with updatingDashboard raised, sets every item to match the button's
	/// state, then builds the filter and reloads once rather than once per item. Other editor
	/// buttons fall through and only reset the flag.
	/// </summary>
	private void cboSalesFilter_AfterEditorButtonCheckStateChanged(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
	{
		if (e.Button.Key == "chk")
		{
			var clickedButton = (Infragistics.Win.UltraWinEditors.StateEditorButton) (e.Button);
			bool isChecked = clickedButton.Checked;
			updatingDashboard = true;
			
			foreach (Infragistics.Win.ValueListItem item in this.cboSalesFilter.ValueList.ValueListItems)
			{
				if (isChecked)
				{
					item.CheckState = System.Windows.Forms.CheckState.Checked;
				}
				else
				{
					item.CheckState = System.Windows.Forms.CheckState.Unchecked;
				}
			}
			
			if (!(cboSalesFilter.Value is null))
			{
				Functions.DashboarSalesFilter = BuildSalesFilter();
			}
			else
			{
				Functions.DashboarSalesFilter = "";
			}

			if (Functions.DashboarSalesFilter != "")
			{
				ReloadManagerSettings();
			}
		}
		
		updatingDashboard = false;
	}

	/// <summary>
	/// Opens the graph-book configuration window as an MDI child only when CheckIfSingletonWindow
	/// returns false for that window type.
	/// </summary>
	private void btnConfigureBooks_Click(object sender, System.EventArgs e)
	{
		if (subs.CheckIfSingletonWindow(typeof(NewDashboard).ToString()) == false)
		{
			NewDashboard tmpDashboard = new NewDashboard();
			subs.AddNewMDIWindow(tmpDashboard);
		}
	}

	
	/// <summary>
	/// Swaps the chart in Panel1 for the one git describes, with GraphName upper-cased so case does
	/// not matter. Chart types are built over the row's TableName and load PresetGraphID into p2;
	/// when SecondaryGraphPresetID is positive, they unhide a second graph and load that preset
	/// into p1. The old chart is removed and disposed first, so Panel1 holds at most one control,
	/// which the other methods read as Controls[0].
	/// </summary>
	public void gIte_Click(ctlGraphItem git)
	{
		System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
		// The item hidden for the previous chart returns to the index before git takes its place.
		if (! (invisibleGIT is null))
			invisibleGIT.Visible = true;
		
		if (Panel1.Controls.Count > 0)
		{
			System.Windows.Forms.Control tempLoopVar_ctl = Panel1.Controls[0];
			Panel1.Controls.Remove(tempLoopVar_ctl);
			tempLoopVar_ctl.Dispose();
			tempLoopVar_ctl = null;
		}
		switch ((git.GraphName.ToUpper() ?? ""))
		{
			case "FUNNEL CHART NO DATES":
				
				ctlFunnelChartNoDates FunNoDate = new ctlFunnelChartNoDates(System.Convert.ToString(git.gRow["TableName"]), null, this);
				FunNoDate.Dock = System.Windows.Forms.DockStyle.Fill;
				Panel1.Controls.Add(FunNoDate);
				FunNoDate.p2.LoadGraph(System.Convert.ToInt32(git.gRow["PresetGraphID"]));
				FunNoDate.BringToFront();
				if (git.SecondaryGraphPresetID > 0)
				{
					FunNoDate.UnhideSecondGraph();
					FunNoDate.p1.LoadGraph(git.SecondaryGraphPresetID);
				}
				break;
			
			case "FUNNEL CHART DATE":
				ctlFunnelChartWithDates FunDate = new ctlFunnelChartWithDates(System.Convert.ToString(git.gRow["TableName"]), null, this);
				FunDate.Dock = System.Windows.Forms.DockStyle.Fill;
				Panel1.Controls.Add(FunDate);
				FunDate.p2.LoadGraph(System.Convert.ToInt32(git.gRow["PresetGraphID"]));
				if (git.SecondaryGraphPresetID > 0)
				{
					FunDate.UnhideSecondGraph();
					FunDate.p1.LoadGraph(git.SecondaryGraphPresetID);
				}
				break;
			
			case "PIE CHART NO DATE":
				ctlGraphPieNoDate PieNoDate = new ctlGraphPieNoDate(System.Convert.ToString(git.gRow["TableName"]), null, this);
				PieNoDate.Dock = System.Windows.Forms.DockStyle.Fill;
				Panel1.Controls.Add(PieNoDate);
				PieNoDate.p2.LoadGraph(System.Convert.ToInt32(git.gRow["PresetGraphID"]));
				if (git.SecondaryGraphPresetID > 0)
				{
					PieNoDate.UnhideSecondGraph();
					PieNoDate.p1.LoadGraph(git.SecondaryGraphPresetID);
				}
				break;
			
			case "PIE CHART DATES":
				ctlGraphPieWithDates PieDate = new ctlGraphPieWithDates(System.Convert.ToString(git.gRow["TableName"]), null, this);
				PieDate.Dock = System.Windows.Forms.DockStyle.Fill;
				Panel1.Controls.Add(PieDate);
				PieDate.p2.LoadGraph(System.Convert.ToInt32(git.gRow["PresetGraphID"]));
				if (git.SecondaryGraphPresetID > 0)
				{
					PieDate.UnhideSecondGraph();
					PieDate.p1.LoadGraph(git.SecondaryGraphPresetID);
				}
				break;
			
			case "BAR CHART NO DATE RANGE":
				ctlGraphBarNoDate BarNoDate = new ctlGraphBarNoDate(System.Convert.ToString(git.gRow["TableName"]), null, this);
				BarNoDate.Dock = System.Windows.Forms.DockStyle.Fill;
				Panel1.Controls.Add(BarNoDate);
				BarNoDate.BringToFront();
				BarNoDate.p2.LoadGraph(System.Convert.ToInt32(git.gRow["PresetGraphID"]));
				if (git.SecondaryGraphPresetID > 0)
				{
					BarNoDate.UnhideSecondGraph();
					BarNoDate.p1.LoadGraph(git.SecondaryGraphPresetID);
				}
				break;
			
			case "BAR CHART WITH DATE RANGE":
				ctlGraphBarWithDates BarDate = new ctlGraphBarWithDates(System.Convert.ToString(git.gRow["TableName"]), null, this);
				BarDate.Dock = System.Windows.Forms.DockStyle.Fill;
				Panel1.Controls.Add(BarDate);
				BarDate.BringToFront();
				BarDate.p2.LoadGraph(System.Convert.ToInt32(git.gRow["PresetGraphID"]));
				if (git.SecondaryGraphPresetID > 0)
				{
					BarDate.UnhideSecondGraph();
					BarDate.p1.LoadGraph(git.SecondaryGraphPresetID);
				}
				break;
			
			case "JOBSINSTALLING":
				mpCTLThisWeek = new ctlJobsInstallingDashboard();
				mpCTLThisWeek.Dock = System.Windows.Forms.DockStyle.Fill;
				Panel1.Controls.Add(mpCTLThisWeek);
				break;
			
			case "ACTIONITEMS":
				AIctl = new ctlActionItemDashboard();
				AIctl.Dock = System.Windows.Forms.DockStyle.Fill;
				Panel1.Controls.Add(AIctl);
				AIctl.LoadData();
				break;
			
		}
		
		// git is hidden in the index while its chart is shown and remembered for the breakout
		// button. This runs even when GraphName matched no case and nothing was added.
		invisibleGIT = git;
		invisibleGIT.Visible = false;
		System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
	}

	/// <summary>
	/// The button is enabled only while a chart is in Panel1. Charts are added only by gIte_Click,
	/// which sets invisibleGIT, so btnBreakoutGraph_Click never runs before it is set.
	/// </summary>
	private void Panel1_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e)
	{
		btnBreakoutGraph.Enabled = true;
	}

	private void Panel1_ControlRemoved(object sender, System.Windows.Forms.ControlEventArgs e)
	{
		btnBreakoutGraph.Enabled = false;
	}

	/// <summary>
	/// Opens a separate copy of the chart for invisibleGIT in a tool window. It is built as in
	/// gIte_Click but loads only PresetGraphID into p2, and the copy in Panel1 stays where it is.
	/// </summary>
	private void btnBreakoutGraph_Click(object sender, System.EventArgs e)
	{
		switch ((invisibleGIT.GraphName.ToUpper() ?? ""))
		{
			case "FUNNEL CHART NO DATES":
				
				ctlFunnelChartNoDates FunNoDate = new ctlFunnelChartNoDates(System.Convert.ToString(invisibleGIT.gRow["TableName"]), null, this);
				FunNoDate.Dock = System.Windows.Forms.DockStyle.Fill;
				subs.AddV7ToolWindow(FunNoDate, "e-manage | ONE Data Graph", null);
				FunNoDate.p2.LoadGraph(System.Convert.ToInt32(invisibleGIT.gRow["PresetGraphID"]));
				break;
			
			case "FUNNEL CHART DATE":
				ctlFunnelChartWithDates FunDate = new ctlFunnelChartWithDates(System.Convert.ToString(invisibleGIT.gRow["TableName"]), null, this);
				FunDate.Dock = System.Windows.Forms.DockStyle.Fill;
				subs.AddV7ToolWindow(FunDate, "e-manage | ONE Data Graph", null);
				FunDate.p2.LoadGraph(System.Convert.ToInt32(invisibleGIT.gRow["PresetGraphID"]));
				break;
			
			case "PIE CHART NO DATE":
				ctlGraphPieNoDate PieNoDate = new ctlGraphPieNoDate(System.Convert.ToString(invisibleGIT.gRow["TableName"]), null, this);
				PieNoDate.Dock = System.Windows.Forms.DockStyle.Fill;
				subs.AddV7ToolWindow(PieNoDate, "e-manage | ONE Data Graph", null);
				PieNoDate.p2.LoadGraph(System.Convert.ToInt32(invisibleGIT.gRow["PresetGraphID"]));
				break;
			
			case "PIE CHART DATES":
				ctlGraphPieWithDates PieDate = new ctlGraphPieWithDates(System.Convert.ToString(invisibleGIT.gRow["TableName"]), null, this);
				PieDate.Dock = System.Windows.Forms.DockStyle.Fill;
				subs.AddV7ToolWindow(PieDate, "e-manage | ONE Data Graph", null);
				PieDate.p2.LoadGraph(System.Convert.ToInt32(invisibleGIT.gRow["PresetGraphID"]));
				break;
			
			case "BAR CHART NO DATE RANGE":
				ctlGraphBarNoDate BarNoDate = new ctlGraphBarNoDate(System.Convert.ToString(invisibleGIT.gRow["TableName"]), null, this);
				BarNoDate.Dock = System.Windows.Forms.DockStyle.Fill;
				subs.AddV7ToolWindow(BarNoDate, "e-manage | ONE Data Graph", null);
				BarNoDate.p2.LoadGraph(System.Convert.ToInt32(invisibleGIT.gRow["PresetGraphID"]));
				break;
			
			case "BAR CHART WITH DATE RANGE":
				ctlGraphBarWithDates BarDate = new ctlGraphBarWithDates(System.Convert.ToString(invisibleGIT.gRow["TableName"]), null, this);
				BarDate.Dock = System.Windows.Forms.DockStyle.Fill;
				subs.AddV7ToolWindow(BarDate, "e-manage | ONE Data Graph", null);
				BarDate.p2.LoadGraph(System.Convert.ToInt32(invisibleGIT.gRow["PresetGraphID"]));
				break;
			
			case "JOBSINSTALLING":
				mpCTLThisWeek = new ctlJobsInstallingDashboard();
				mpCTLThisWeek.Dock = System.Windows.Forms.DockStyle.Fill;
				subs.AddV7ToolWindow(mpCTLThisWeek, "e-manage | ONE Jobs Installing", null);
				break;
			
			case "ACTIONITEMS":
				AIctl = new ctlActionItemDashboard();
				AIctl.Dock = System.Windows.Forms.DockStyle.Fill;
				subs.AddV7ToolWindow(AIctl, "e-manage | ONE Action item Dashboard", null);
				AIctl.LoadData();
				break;
			
		}
	}

	/// <summary>
	/// Joins the DataValue of each checked item with commas, so 'Ann' and 'O''Neil' give
	/// 'Ann','O''Neil'. Returns an empty string when no item is checked.
	/// </summary>
	private string BuildSalesFilter()
	{
		System.Collections.Generic.List<string> values = new System.Collections.Generic.List<string>();
		foreach (Infragistics.Win.ValueListItem item in cboSalesFilter.ValueList.ValueListItems)
		{
			if (item.CheckState == System.Windows.Forms.CheckState.Checked)
			{
				values.Add(System.Convert.ToString(item.DataValue));
			}
		}
		return string.Join(",", values);
	}

	/// <summary>
	/// The index item whose chart is in Panel1. It stays hidden in the index and is made visible
	/// again when another item is chosen or the tab changes.
	/// </summary>
	private ctlGraphItem invisibleGIT;
}
}
