/*
 * Presents a route-planning window: service tickets, implementation projects and events for one
 * date and corporate division are listed, and any listed row can be dragged out as an "address,
 * city, state" string. An embedded web browser shows a map site. On load the window picks that
 * site from a saved setting or from the machine's location, fills the division combo, sets the
 * date to today and loads the starting locations. Choosing a division refills the checkbox
 * criteria lists. Each "Load Records" button builds a parameterized query from the date, the
 * checked criteria and the division, then fills its own result list. All four result lists share
 * one set of mouse handlers that start the drag, and the clear buttons uncheck criteria, empty
 * results and offer to reset the browser.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace mirevik
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class RoutePlanner : Form
	{
		/// <summary>
		/// Owns the toolbar and dock managers, which are created with it as their container, so
		/// disposing it in Dispose releases them.
		/// </summary>
		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.WebBrowser WebBrowser1;
		internal System.Windows.Forms.Panel pnlStart;
		internal System.Windows.Forms.Panel pnlImplementation;
		internal System.Windows.Forms.Panel pnlImpResults;
		internal System.Windows.Forms.Panel pnlImpButtons;
		internal UltraSplitter UltraSplitter3;
		internal System.Windows.Forms.Panel pnlImpCriteria;
		internal System.Windows.Forms.Panel pnlEvents;
		internal System.Windows.Forms.Panel pnlEventResults;
		internal System.Windows.Forms.Panel pnlEventButtons;
		internal UltraSplitter UltraSplitter2;
		internal System.Windows.Forms.Panel pnlEventCriteria;
		internal System.Windows.Forms.Panel pnlServiceCalendar;
		internal System.Windows.Forms.Panel pnlServiceResults;
		internal System.Windows.Forms.Panel pnlServiceButtons;
		internal UltraSplitter UltraSplitter1;
		internal System.Windows.Forms.Panel pnlServiceCriteria;
		/// <summary>
		/// One row per starting location; its Tag carries the address string that a drag hands out.
		/// </summary>
		internal Infragistics.Win.UltraWinListView.UltraListView lvwStart;
		internal Infragistics.Win.UltraWinListView.UltraListView lvwServiceResults;
		/// <summary>
		/// Holds the single date used by all three searches and passed to LoadSavedRoute. The
		/// control sits off the visible client area, and the toolbar's "ctlDate" container tool
		/// hosts it.
		/// </summary>
		internal UltraDateTimeEditor dtService;
		/// <summary>
		/// Its selection drives which criteria are listed. The service and implementation searches
		/// also filter on its Value when an item is selected.
		/// </summary>
		internal UltraComboEditor cboServiceDivision;
		/// <summary>
		/// Checkbox criteria list; each item's key is the value list's DataValue and its Value is
		/// the display text.
		/// </summary>
		internal Infragistics.Win.UltraWinListView.UltraListView lvwServiceTypes;
		internal Infragistics.Win.UltraWinListView.UltraListView lvwTechnician;
		internal UltraSplitter UltraSplitter4;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RoutePlanner_Toolbars_Dock_Area_Left;
		/// <summary>
		/// Its ToolClick handler reacts only to the "chkMapQuest" state button, which persists the
		/// map-site choice.
		/// </summary>
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RoutePlanner_Toolbars_Dock_Area_Right;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RoutePlanner_Toolbars_Dock_Area_Top;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _RoutePlanner_Toolbars_Dock_Area_Bottom;
		internal Infragistics.Win.Misc.UltraButton Button6;
		internal Infragistics.Win.Misc.UltraButton Button1;
		internal Infragistics.Win.Misc.UltraButton Button8;
		internal Infragistics.Win.UltraWinListView.UltraListView lvwImpResults;
		internal Infragistics.Win.Misc.UltraButton Button3;
		internal Infragistics.Win.Misc.UltraButton Button7;
		internal Infragistics.Win.Misc.UltraButton Button2;
		internal Infragistics.Win.UltraWinListView.UltraListView lvwImpType;
		internal UltraSplitter UltraSplitter5;
		internal Infragistics.Win.UltraWinListView.UltraListView lvwInstallers;
		/// <summary>
		/// Result list whose columns are reordered by VisiblePositionInDetailsView, so Contact and
		/// ScheduledDates show ahead of the address columns.
		/// </summary>
		internal Infragistics.Win.UltraWinListView.UltraListView lvwEventResults;
		internal Infragistics.Win.Misc.UltraButton Button5;
		internal Infragistics.Win.Misc.UltraButton Button9;
		internal Infragistics.Win.Misc.UltraButton Button4;
		/// <summary>
		/// Filled by ddlists.ListCurrentUsersInCorpDivLVW; the event search sends each checked
		/// item's Tag as a UserID value.
		/// </summary>
		internal Infragistics.Win.UltraWinListView.UltraListView lvwEventUsers;
		internal UltraSplitter UltraSplitter6;
		internal Infragistics.Win.UltraWinListView.UltraListView lvwEventTypes;
		internal Infragistics.Win.UltraWinDock.AutoHideControl _RoutePlannerAutoHideControl;
		/// <summary>
		/// Hosts the Starting, Implementation, Service and Events panels as tabs in one pane docked
		/// at the bottom, with the Implementation tab selected first.
		/// </summary>
		internal Infragistics.Win.UltraWinDock.UltraDockManager UltraDockManager1;
		internal Infragistics.Win.UltraWinDock.DockableWindow DockableWindow1;
		internal Infragistics.Win.UltraWinDock.DockableWindow DockableWindow3;
		internal Infragistics.Win.UltraWinDock.DockableWindow DockableWindow4;
		internal Infragistics.Win.UltraWinDock.DockableWindow DockableWindow2;
		internal Infragistics.Win.UltraWinDock.UnpinnedTabArea _RoutePlannerUnpinnedTabAreaBottom;
		internal Infragistics.Win.UltraWinDock.UnpinnedTabArea _RoutePlannerUnpinnedTabAreaTop;
		internal Infragistics.Win.UltraWinDock.UnpinnedTabArea _RoutePlannerUnpinnedTabAreaRight;
		internal Infragistics.Win.UltraWinDock.UnpinnedTabArea _RoutePlannerUnpinnedTabAreaLeft;
		internal Infragistics.Win.UltraWinDock.WindowDockingArea WindowDockingArea3;
		internal Infragistics.Win.UltraWinDock.WindowDockingArea WindowDockingArea5;
		internal Infragistics.Win.UltraWinDock.WindowDockingArea WindowDockingArea4;
		internal Infragistics.Win.UltraWinDock.WindowDockingArea WindowDockingArea6;
		private string ServiceRtDivID;
		private string ImpRtDivID;

		/// <summary>
		/// All event handlers, including Load, are attached inside InitializeComponent, so nothing
		/// is wired before it runs.
		/// </summary>
		public RoutePlanner()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The components container is disposed only on an explicit dispose. base.Dispose sits in
		/// finally so the form's own controls are released even if that container throws.
		/// </summary>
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

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoutePlanner));
			this.pnlStart = new System.Windows.Forms.Panel();
			this.lvwStart = new Infragistics.Win.UltraWinListView.UltraListView();
			this.lvwStart.DragOver += new System.Windows.Forms.DragEventHandler(this.lvwStart_DragOver);
			this.lvwStart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwStart_MouseDown);
			this.lvwStart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvwStart_MouseMove);
			this.pnlImplementation = new System.Windows.Forms.Panel();
			this.pnlImpResults = new System.Windows.Forms.Panel();
			this.lvwImpResults = new Infragistics.Win.UltraWinListView.UltraListView();
			this.lvwImpResults.DragOver += new System.Windows.Forms.DragEventHandler(this.lvwStart_DragOver);
			this.lvwImpResults.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwStart_MouseDown);
			this.lvwImpResults.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvwStart_MouseMove);
			this.pnlImpButtons = new System.Windows.Forms.Panel();
			this.Button3 = new Infragistics.Win.Misc.UltraButton();
			this.Button3.Click += new System.EventHandler(this.Button3_Click);
			this.Button7 = new Infragistics.Win.Misc.UltraButton();
			this.Button7.Click += new System.EventHandler(this.Button7_Click);
			this.Button2 = new Infragistics.Win.Misc.UltraButton();
			this.Button2.Click += new System.EventHandler(this.Button2_Click);
			this.UltraSplitter3 = new Infragistics.Win.Misc.UltraSplitter();
			this.pnlImpCriteria = new System.Windows.Forms.Panel();
			this.lvwImpType = new Infragistics.Win.UltraWinListView.UltraListView();
			this.UltraSplitter5 = new Infragistics.Win.Misc.UltraSplitter();
			this.lvwInstallers = new Infragistics.Win.UltraWinListView.UltraListView();
			this.pnlServiceCalendar = new System.Windows.Forms.Panel();
			this.pnlServiceResults = new System.Windows.Forms.Panel();
			this.lvwServiceResults = new Infragistics.Win.UltraWinListView.UltraListView();
			this.lvwServiceResults.DragOver += new System.Windows.Forms.DragEventHandler(this.lvwStart_DragOver);
			this.lvwServiceResults.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwStart_MouseDown);
			this.lvwServiceResults.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvwStart_MouseMove);
			this.pnlServiceButtons = new System.Windows.Forms.Panel();
			this.Button6 = new Infragistics.Win.Misc.UltraButton();
			this.Button6.Click += new System.EventHandler(this.Button6_Click);
			this.Button1 = new Infragistics.Win.Misc.UltraButton();
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			this.Button8 = new Infragistics.Win.Misc.UltraButton();
			this.Button8.Click += new System.EventHandler(this.Button8_Click);
			this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			this.pnlServiceCriteria = new System.Windows.Forms.Panel();
			this.lvwServiceTypes = new Infragistics.Win.UltraWinListView.UltraListView();
			this.UltraSplitter4 = new Infragistics.Win.Misc.UltraSplitter();
			this.lvwTechnician = new Infragistics.Win.UltraWinListView.UltraListView();
			this.pnlEvents = new System.Windows.Forms.Panel();
			this.pnlEventResults = new System.Windows.Forms.Panel();
			this.lvwEventResults = new Infragistics.Win.UltraWinListView.UltraListView();
			this.lvwEventResults.DragOver += new System.Windows.Forms.DragEventHandler(this.lvwStart_DragOver);
			this.lvwEventResults.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwStart_MouseDown);
			this.lvwEventResults.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvwStart_MouseMove);
			this.pnlEventButtons = new System.Windows.Forms.Panel();
			this.Button5 = new Infragistics.Win.Misc.UltraButton();
			this.Button5.Click += new System.EventHandler(this.Button5_Click);
			this.Button9 = new Infragistics.Win.Misc.UltraButton();
			this.Button9.Click += new System.EventHandler(this.Button9_Click);
			this.Button4 = new Infragistics.Win.Misc.UltraButton();
			this.Button4.Click += new System.EventHandler(this.Button4_Click);
			this.UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
			this.pnlEventCriteria = new System.Windows.Forms.Panel();
			this.lvwEventUsers = new Infragistics.Win.UltraWinListView.UltraListView();
			this.UltraSplitter6 = new Infragistics.Win.Misc.UltraSplitter();
			this.lvwEventTypes = new Infragistics.Win.UltraWinListView.UltraListView();
			this.WebBrowser1 = new System.Windows.Forms.WebBrowser();
			this.cboServiceDivision = new UltraComboEditor();
			this.cboServiceDivision.SelectionChanged += new System.EventHandler(this.cboServiceDivision_SelectionChanged);
			this.dtService = new UltraDateTimeEditor();
			this._RoutePlanner_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.UltraToolbarsManager1 = new UltraToolbarsManager(this.components);
			this.UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
			this._RoutePlanner_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._RoutePlanner_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._RoutePlanner_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.UltraDockManager1 = new UltraDockManager(this.components);
			this._RoutePlannerUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._RoutePlannerUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._RoutePlannerUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._RoutePlannerUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._RoutePlannerAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.DockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.DockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.DockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.DockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.WindowDockingArea5 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.WindowDockingArea4 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.WindowDockingArea3 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.WindowDockingArea6 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.pnlStart.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lvwStart)).BeginInit();
			this.pnlImplementation.SuspendLayout();
			this.pnlImpResults.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lvwImpResults)).BeginInit();
			this.pnlImpButtons.SuspendLayout();
			this.pnlImpCriteria.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lvwImpType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lvwInstallers)).BeginInit();
			this.pnlServiceCalendar.SuspendLayout();
			this.pnlServiceResults.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lvwServiceResults)).BeginInit();
			this.pnlServiceButtons.SuspendLayout();
			this.pnlServiceCriteria.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lvwServiceTypes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lvwTechnician)).BeginInit();
			this.pnlEvents.SuspendLayout();
			this.pnlEventResults.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lvwEventResults)).BeginInit();
			this.pnlEventButtons.SuspendLayout();
			this.pnlEventCriteria.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lvwEventUsers)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lvwEventTypes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboServiceDivision)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtService)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UltraDockManager1)).BeginInit();
			this.DockableWindow1.SuspendLayout();
			this.DockableWindow3.SuspendLayout();
			this.DockableWindow4.SuspendLayout();
			this.DockableWindow2.SuspendLayout();
			this.WindowDockingArea3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlStart
			// 
			this.pnlStart.Controls.Add(this.lvwStart);
			this.pnlStart.Location = new System.Drawing.Point(0, 19);
			this.pnlStart.Name = "pnlStart";
			this.pnlStart.Size = new System.Drawing.Size(876, 202);
			this.pnlStart.TabIndex = 12;
			// 
			// lvwStart
			// 
			this.lvwStart.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvwStart.Location = new System.Drawing.Point(0, 0);
			this.lvwStart.MainColumn.Key = "Company Name";
			this.lvwStart.Name = "lvwStart";
			this.lvwStart.Size = new System.Drawing.Size(876, 202);
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp;
			temp = new UltraListViewSubItemColumn("Location");
			temp.Key = "Location";
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp2;
			temp2 = new UltraListViewSubItemColumn("Address");
			temp2.Key = "Address";
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp3;
			temp3 = new UltraListViewSubItemColumn("City");
			temp3.Key = "City";
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp4;
			temp4 = new UltraListViewSubItemColumn("State");
			temp4.Key = "State";
			this.lvwStart.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
				temp,
				temp2,
				temp3,
				temp4
			});
			this.lvwStart.TabIndex = 1;
			this.lvwStart.Text = "UltraListView4";
			this.lvwStart.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			// 
			// pnlImplementation
			// 
			this.pnlImplementation.Controls.Add(this.pnlImpResults);
			this.pnlImplementation.Controls.Add(this.pnlImpButtons);
			this.pnlImplementation.Controls.Add(this.UltraSplitter3);
			this.pnlImplementation.Controls.Add(this.pnlImpCriteria);
			this.pnlImplementation.Location = new System.Drawing.Point(0, 19);
			this.pnlImplementation.Name = "pnlImplementation";
			this.pnlImplementation.Size = new System.Drawing.Size(876, 239);
			this.pnlImplementation.TabIndex = 11;
			// 
			// pnlImpResults
			// 
			this.pnlImpResults.Controls.Add(this.lvwImpResults);
			this.pnlImpResults.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlImpResults.Location = new System.Drawing.Point(0, 250);
			this.pnlImpResults.Name = "pnlImpResults";
			this.pnlImpResults.Size = new System.Drawing.Size(876, 0);
			this.pnlImpResults.TabIndex = 0;
			// 
			// lvwImpResults
			// 
			this.lvwImpResults.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvwImpResults.Location = new System.Drawing.Point(0, 0);
			this.lvwImpResults.MainColumn.DataType = typeof(string);
			this.lvwImpResults.MainColumn.Key = "CompanyName";
			this.lvwImpResults.Name = "lvwImpResults";
			this.lvwImpResults.Size = new System.Drawing.Size(876, 0);
			temp2 = new UltraListViewSubItemColumn();
			temp2.DataType = typeof(string);
			temp2.Key = "Address";
			temp3 = new UltraListViewSubItemColumn();
			temp3.DataType = typeof(string);
			temp3.Key = "City";
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp5;
			temp5 = new UltraListViewSubItemColumn();
			temp5.DataType = typeof(string);
			temp5.Key = "County";
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp6;
			temp6 = new UltraListViewSubItemColumn();
			temp6.DataType = typeof(string);
			temp6.Key = "ScheduledDates";
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp7;
			temp7 = new UltraListViewSubItemColumn();
			temp7.DataType = typeof(int);
			temp7.Key = "ProjectID";
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp8;
			temp8 = new UltraListViewSubItemColumn();
			temp8.Key = "InstallationType";
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp9;
			temp9 = new UltraListViewSubItemColumn();
			temp9.DataType = typeof(string);
			temp9.Key = "ProjectType";
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp10;
			temp10 = new UltraListViewSubItemColumn();
			temp10.DataType = typeof(string);
			temp10.Key = "ProjectStatus";
			this.lvwImpResults.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
				temp2,
				temp3,
				temp5,
				temp6,
				temp7,
				temp8,
				temp9,
				temp10
			});
			this.lvwImpResults.TabIndex = 2;
			this.lvwImpResults.Text = "UltraListView2";
			this.lvwImpResults.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			// 
			// pnlImpButtons
			// 
			this.pnlImpButtons.Controls.Add(this.Button3);
			this.pnlImpButtons.Controls.Add(this.Button7);
			this.pnlImpButtons.Controls.Add(this.Button2);
			this.pnlImpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlImpButtons.Location = new System.Drawing.Point(0, 211);
			this.pnlImpButtons.Name = "pnlImpButtons";
			this.pnlImpButtons.Size = new System.Drawing.Size(876, 28);
			this.pnlImpButtons.TabIndex = 3;
			// 
			// Button3
			// 
			this.Button3.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.Button3.Location = new System.Drawing.Point(784, 3);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(89, 22);
			this.Button3.TabIndex = 5;
			this.Button3.Text = "Load Records";
			// 
			// Button7
			// 
			this.Button7.Location = new System.Drawing.Point(127, 3);
			this.Button7.Name = "Button7";
			this.Button7.Size = new System.Drawing.Size(87, 22);
			this.Button7.TabIndex = 4;
			this.Button7.Text = "Clear Criteria";
			// 
			// Button2
			// 
			this.Button2.Location = new System.Drawing.Point(4, 3);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(120, 22);
			this.Button2.TabIndex = 3;
			this.Button2.Text = "Load / Save Route";
			// 
			// UltraSplitter3
			// 
			this.UltraSplitter3.BackColor = System.Drawing.SystemColors.Control;
			this.UltraSplitter3.Dock = System.Windows.Forms.DockStyle.Top;
			this.UltraSplitter3.Location = new System.Drawing.Point(0, 244);
			this.UltraSplitter3.Name = "UltraSplitter3";
			this.UltraSplitter3.RestoreExtent = 244;
			this.UltraSplitter3.Size = new System.Drawing.Size(876, 6);
			this.UltraSplitter3.TabIndex = 2;
			// 
			// pnlImpCriteria
			// 
			this.pnlImpCriteria.Controls.Add(this.lvwImpType);
			this.pnlImpCriteria.Controls.Add(this.UltraSplitter5);
			this.pnlImpCriteria.Controls.Add(this.lvwInstallers);
			this.pnlImpCriteria.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlImpCriteria.Location = new System.Drawing.Point(0, 0);
			this.pnlImpCriteria.Name = "pnlImpCriteria";
			this.pnlImpCriteria.Size = new System.Drawing.Size(876, 244);
			this.pnlImpCriteria.TabIndex = 1;
			// 
			// lvwImpType
			// 
			this.lvwImpType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvwImpType.Location = new System.Drawing.Point(0, 109);
			this.lvwImpType.MainColumn.Key = "Implementation Type";
			this.lvwImpType.Name = "lvwImpType";
			this.lvwImpType.Size = new System.Drawing.Size(876, 135);
			this.lvwImpType.TabIndex = 8;
			this.lvwImpType.Text = "UltraListView5";
			this.lvwImpType.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this.lvwImpType.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
			// 
			// UltraSplitter5
			// 
			this.UltraSplitter5.BackColor = System.Drawing.SystemColors.Control;
			this.UltraSplitter5.Dock = System.Windows.Forms.DockStyle.Top;
			this.UltraSplitter5.Location = new System.Drawing.Point(0, 103);
			this.UltraSplitter5.Name = "UltraSplitter5";
			this.UltraSplitter5.RestoreExtent = 103;
			this.UltraSplitter5.Size = new System.Drawing.Size(876, 6);
			this.UltraSplitter5.TabIndex = 9;
			// 
			// lvwInstallers
			// 
			this.lvwInstallers.Dock = System.Windows.Forms.DockStyle.Top;
			this.lvwInstallers.Location = new System.Drawing.Point(0, 0);
			this.lvwInstallers.MainColumn.Key = "Installer";
			this.lvwInstallers.Name = "lvwInstallers";
			this.lvwInstallers.Size = new System.Drawing.Size(876, 103);
			this.lvwInstallers.TabIndex = 7;
			this.lvwInstallers.Text = "UltraListView4";
			this.lvwInstallers.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this.lvwInstallers.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
			// 
			// pnlServiceCalendar
			// 
			this.pnlServiceCalendar.Controls.Add(this.pnlServiceResults);
			this.pnlServiceCalendar.Controls.Add(this.pnlServiceButtons);
			this.pnlServiceCalendar.Controls.Add(this.UltraSplitter1);
			this.pnlServiceCalendar.Controls.Add(this.pnlServiceCriteria);
			this.pnlServiceCalendar.Location = new System.Drawing.Point(0, 19);
			this.pnlServiceCalendar.Name = "pnlServiceCalendar";
			this.pnlServiceCalendar.Size = new System.Drawing.Size(876, 79);
			this.pnlServiceCalendar.TabIndex = 9;
			// 
			// pnlServiceResults
			// 
			this.pnlServiceResults.Controls.Add(this.lvwServiceResults);
			this.pnlServiceResults.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlServiceResults.Location = new System.Drawing.Point(0, 250);
			this.pnlServiceResults.Name = "pnlServiceResults";
			this.pnlServiceResults.Size = new System.Drawing.Size(876, 0);
			this.pnlServiceResults.TabIndex = 0;
			// 
			// lvwServiceResults
			// 
			this.lvwServiceResults.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvwServiceResults.Location = new System.Drawing.Point(0, 0);
			this.lvwServiceResults.MainColumn.DataType = typeof(string);
			this.lvwServiceResults.MainColumn.Key = "CompanyName";
			this.lvwServiceResults.Name = "lvwServiceResults";
			this.lvwServiceResults.Size = new System.Drawing.Size(876, 0);
			temp6 = new UltraListViewSubItemColumn();
			temp6.DataType = typeof(string);
			temp6.Key = "Address";
			temp7 = new UltraListViewSubItemColumn();
			temp7.DataType = typeof(string);
			temp7.Key = "City";
			temp8 = new UltraListViewSubItemColumn();
			temp8.DataType = typeof(string);
			temp8.Key = "County";
			temp9 = new UltraListViewSubItemColumn();
			temp9.DataType = typeof(string);
			temp9.Key = "ScheduledDates";
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp11;
			temp11 = new UltraListViewSubItemColumn();
			temp11.DataType = typeof(int);
			temp11.Key = "ServiceTicketID";
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp12;
			temp12 = new UltraListViewSubItemColumn();
			temp12.Key = "ServiceType";
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp13;
			temp13 = new UltraListViewSubItemColumn();
			temp13.DataType = typeof(string);
			temp13.Key = "ServiceTicketPriority";
			this.lvwServiceResults.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
				temp6,
				temp7,
				temp8,
				temp9,
				temp11,
				temp12,
				temp13
			});
			this.lvwServiceResults.TabIndex = 1;
			this.lvwServiceResults.Text = "UltraListView2";
			this.lvwServiceResults.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			// 
			// pnlServiceButtons
			// 
			this.pnlServiceButtons.Controls.Add(this.Button6);
			this.pnlServiceButtons.Controls.Add(this.Button1);
			this.pnlServiceButtons.Controls.Add(this.Button8);
			this.pnlServiceButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlServiceButtons.Location = new System.Drawing.Point(0, 51);
			this.pnlServiceButtons.Name = "pnlServiceButtons";
			this.pnlServiceButtons.Size = new System.Drawing.Size(876, 28);
			this.pnlServiceButtons.TabIndex = 3;
			// 
			// Button6
			// 
			this.Button6.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.Button6.Location = new System.Drawing.Point(784, 3);
			this.Button6.Name = "Button6";
			this.Button6.Size = new System.Drawing.Size(89, 22);
			this.Button6.TabIndex = 2;
			this.Button6.Text = "Load Records";
			// 
			// Button1
			// 
			this.Button1.Location = new System.Drawing.Point(126, 3);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(87, 22);
			this.Button1.TabIndex = 1;
			this.Button1.Text = "Clear Criteria";
			// 
			// Button8
			// 
			this.Button8.Location = new System.Drawing.Point(3, 3);
			this.Button8.Name = "Button8";
			this.Button8.Size = new System.Drawing.Size(120, 22);
			this.Button8.TabIndex = 0;
			this.Button8.Text = "Load / Save Route";
			// 
			// UltraSplitter1
			// 
			this.UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
			this.UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.UltraSplitter1.Location = new System.Drawing.Point(0, 244);
			this.UltraSplitter1.Name = "UltraSplitter1";
			this.UltraSplitter1.RestoreExtent = 244;
			this.UltraSplitter1.Size = new System.Drawing.Size(876, 6);
			this.UltraSplitter1.TabIndex = 2;
			// 
			// pnlServiceCriteria
			// 
			this.pnlServiceCriteria.Controls.Add(this.lvwServiceTypes);
			this.pnlServiceCriteria.Controls.Add(this.UltraSplitter4);
			this.pnlServiceCriteria.Controls.Add(this.lvwTechnician);
			this.pnlServiceCriteria.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlServiceCriteria.Location = new System.Drawing.Point(0, 0);
			this.pnlServiceCriteria.Name = "pnlServiceCriteria";
			this.pnlServiceCriteria.Size = new System.Drawing.Size(876, 244);
			this.pnlServiceCriteria.TabIndex = 1;
			// 
			// lvwServiceTypes
			// 
			this.lvwServiceTypes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvwServiceTypes.Location = new System.Drawing.Point(0, 109);
			this.lvwServiceTypes.MainColumn.Key = "Service Type";
			this.lvwServiceTypes.Name = "lvwServiceTypes";
			this.lvwServiceTypes.Size = new System.Drawing.Size(876, 135);
			this.lvwServiceTypes.TabIndex = 5;
			this.lvwServiceTypes.Text = "UltraListView5";
			this.lvwServiceTypes.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this.lvwServiceTypes.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
			// 
			// UltraSplitter4
			// 
			this.UltraSplitter4.BackColor = System.Drawing.SystemColors.Control;
			this.UltraSplitter4.Dock = System.Windows.Forms.DockStyle.Top;
			this.UltraSplitter4.Location = new System.Drawing.Point(0, 103);
			this.UltraSplitter4.Name = "UltraSplitter4";
			this.UltraSplitter4.RestoreExtent = 103;
			this.UltraSplitter4.Size = new System.Drawing.Size(876, 6);
			this.UltraSplitter4.TabIndex = 6;
			// 
			// lvwTechnician
			// 
			this.lvwTechnician.Dock = System.Windows.Forms.DockStyle.Top;
			this.lvwTechnician.Location = new System.Drawing.Point(0, 0);
			this.lvwTechnician.MainColumn.Key = "Technician";
			this.lvwTechnician.Name = "lvwTechnician";
			this.lvwTechnician.Size = new System.Drawing.Size(876, 103);
			this.lvwTechnician.TabIndex = 4;
			this.lvwTechnician.Text = "UltraListView4";
			this.lvwTechnician.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this.lvwTechnician.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
			// 
			// pnlEvents
			// 
			this.pnlEvents.Controls.Add(this.pnlEventResults);
			this.pnlEvents.Controls.Add(this.pnlEventButtons);
			this.pnlEvents.Controls.Add(this.UltraSplitter2);
			this.pnlEvents.Controls.Add(this.pnlEventCriteria);
			this.pnlEvents.Location = new System.Drawing.Point(0, 19);
			this.pnlEvents.Name = "pnlEvents";
			this.pnlEvents.Size = new System.Drawing.Size(876, 79);
			this.pnlEvents.TabIndex = 10;
			// 
			// pnlEventResults
			// 
			this.pnlEventResults.Controls.Add(this.lvwEventResults);
			this.pnlEventResults.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlEventResults.Location = new System.Drawing.Point(0, 250);
			this.pnlEventResults.Name = "pnlEventResults";
			this.pnlEventResults.Size = new System.Drawing.Size(876, 0);
			this.pnlEventResults.TabIndex = 0;
			// 
			// lvwEventResults
			// 
			this.lvwEventResults.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvwEventResults.Location = new System.Drawing.Point(0, 0);
			this.lvwEventResults.MainColumn.DataType = typeof(string);
			this.lvwEventResults.MainColumn.Key = "CompanyName";
			this.lvwEventResults.MainColumn.VisiblePositionInDetailsView = 0;
			this.lvwEventResults.Name = "lvwEventResults";
			this.lvwEventResults.Size = new System.Drawing.Size(876, 0);
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp14;
			temp14 = new UltraListViewSubItemColumn();
			temp14.DataType = typeof(string);
			temp14.Key = "Address";
			temp14.VisiblePositionInDetailsView = 3;
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp15;
			temp15 = new UltraListViewSubItemColumn();
			temp15.DataType = typeof(string);
			temp15.Key = "City";
			temp15.VisiblePositionInDetailsView = 4;
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp16;
			temp16 = new UltraListViewSubItemColumn();
			temp16.DataType = typeof(string);
			temp16.Key = "County";
			temp16.VisiblePositionInDetailsView = 5;
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp17;
			temp17 = new UltraListViewSubItemColumn();
			temp17.DataType = typeof(string);
			temp17.Key = "ScheduledDates";
			temp17.VisiblePositionInDetailsView = 2;
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp18;
			temp18 = new UltraListViewSubItemColumn();
			temp18.DataType = typeof(string);
			temp18.Key = "Contact";
			temp18.VisiblePositionInDetailsView = 1;
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp19;
			temp19 = new UltraListViewSubItemColumn();
			temp19.DataType = typeof(string);
			temp19.Key = "MainPhone";
			temp19.VisiblePositionInDetailsView = 6;
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp20;
			temp20 = new UltraListViewSubItemColumn();
			temp20.DataType = typeof(string);
			temp20.Key = "Ext";
			temp20.VisiblePositionInDetailsView = 7;
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp21;
			temp21 = new UltraListViewSubItemColumn();
			temp21.DataType = typeof(string);
			temp21.Key = "MobilePhone";
			temp21.VisiblePositionInDetailsView = 8;
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn temp22;
			temp22 = new UltraListViewSubItemColumn();
			temp22.DataType = typeof(string);
			temp22.Key = "EventType";
			this.lvwEventResults.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
				temp14,
				temp15,
				temp16,
				temp17,
				temp18,
				temp19,
				temp20,
				temp21,
				temp22
			});
			this.lvwEventResults.TabIndex = 3;
			this.lvwEventResults.Text = "UltraListView2";
			this.lvwEventResults.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			// 
			// pnlEventButtons
			// 
			this.pnlEventButtons.Controls.Add(this.Button5);
			this.pnlEventButtons.Controls.Add(this.Button9);
			this.pnlEventButtons.Controls.Add(this.Button4);
			this.pnlEventButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlEventButtons.Location = new System.Drawing.Point(0, 51);
			this.pnlEventButtons.Name = "pnlEventButtons";
			this.pnlEventButtons.Size = new System.Drawing.Size(876, 28);
			this.pnlEventButtons.TabIndex = 3;
			// 
			// Button5
			// 
			this.Button5.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.Button5.Location = new System.Drawing.Point(783, 3);
			this.Button5.Name = "Button5";
			this.Button5.Size = new System.Drawing.Size(89, 22);
			this.Button5.TabIndex = 8;
			this.Button5.Text = "Load Records";
			// 
			// Button9
			// 
			this.Button9.Location = new System.Drawing.Point(126, 3);
			this.Button9.Name = "Button9";
			this.Button9.Size = new System.Drawing.Size(87, 22);
			this.Button9.TabIndex = 7;
			this.Button9.Text = "Clear Criteria";
			// 
			// Button4
			// 
			this.Button4.Location = new System.Drawing.Point(3, 3);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(120, 22);
			this.Button4.TabIndex = 6;
			this.Button4.Text = "Load / Save Route";
			// 
			// UltraSplitter2
			// 
			this.UltraSplitter2.BackColor = System.Drawing.SystemColors.Control;
			this.UltraSplitter2.Dock = System.Windows.Forms.DockStyle.Top;
			this.UltraSplitter2.Location = new System.Drawing.Point(0, 244);
			this.UltraSplitter2.Name = "UltraSplitter2";
			this.UltraSplitter2.RestoreExtent = 244;
			this.UltraSplitter2.Size = new System.Drawing.Size(876, 6);
			this.UltraSplitter2.TabIndex = 2;
			// 
			// pnlEventCriteria
			// 
			this.pnlEventCriteria.Controls.Add(this.lvwEventUsers);
			this.pnlEventCriteria.Controls.Add(this.UltraSplitter6);
			this.pnlEventCriteria.Controls.Add(this.lvwEventTypes);
			this.pnlEventCriteria.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlEventCriteria.Location = new System.Drawing.Point(0, 0);
			this.pnlEventCriteria.Name = "pnlEventCriteria";
			this.pnlEventCriteria.Size = new System.Drawing.Size(876, 244);
			this.pnlEventCriteria.TabIndex = 1;
			// 
			// lvwEventUsers
			// 
			this.lvwEventUsers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvwEventUsers.Location = new System.Drawing.Point(0, 109);
			this.lvwEventUsers.MainColumn.DataType = typeof(string);
			this.lvwEventUsers.MainColumn.Key = "User";
			this.lvwEventUsers.Name = "lvwEventUsers";
			this.lvwEventUsers.Size = new System.Drawing.Size(876, 135);
			this.lvwEventUsers.TabIndex = 11;
			this.lvwEventUsers.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this.lvwEventUsers.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
			// 
			// UltraSplitter6
			// 
			this.UltraSplitter6.BackColor = System.Drawing.SystemColors.Control;
			this.UltraSplitter6.Dock = System.Windows.Forms.DockStyle.Top;
			this.UltraSplitter6.Location = new System.Drawing.Point(0, 103);
			this.UltraSplitter6.Name = "UltraSplitter6";
			this.UltraSplitter6.RestoreExtent = 103;
			this.UltraSplitter6.Size = new System.Drawing.Size(876, 6);
			this.UltraSplitter6.TabIndex = 12;
			// 
			// lvwEventTypes
			// 
			this.lvwEventTypes.Dock = System.Windows.Forms.DockStyle.Top;
			this.lvwEventTypes.Location = new System.Drawing.Point(0, 0);
			this.lvwEventTypes.MainColumn.DataType = typeof(string);
			this.lvwEventTypes.MainColumn.Key = "Event Type";
			this.lvwEventTypes.Name = "lvwEventTypes";
			this.lvwEventTypes.Size = new System.Drawing.Size(876, 103);
			this.lvwEventTypes.TabIndex = 10;
			this.lvwEventTypes.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this.lvwEventTypes.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
			// 
			// WebBrowser1
			// 
			this.WebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WebBrowser1.Location = new System.Drawing.Point(0, 29);
			this.WebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this.WebBrowser1.Name = "WebBrowser1";
			this.WebBrowser1.ScriptErrorsSuppressed = true;
			this.WebBrowser1.Size = new System.Drawing.Size(876, 257);
			this.WebBrowser1.TabIndex = 8;
			// 
			// cboServiceDivision
			// 
			this.cboServiceDivision.AutoSize = false;
			this.cboServiceDivision.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.ScenicRibbon;
			this.cboServiceDivision.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			this.cboServiceDivision.Location = new System.Drawing.Point(-500, 91);
			this.cboServiceDivision.Name = "cboServiceDivision";
			this.cboServiceDivision.Size = new System.Drawing.Size(193, 20);
			this.cboServiceDivision.TabIndex = 3;
			// 
			// dtService
			// 
			this.dtService.Location = new System.Drawing.Point(-500, 66);
			this.dtService.Name = "dtService";
			this.dtService.Size = new System.Drawing.Size(95, 24);
			this.dtService.TabIndex = 0;
			this.dtService.Value = null;
			// 
			// _RoutePlanner_Toolbars_Dock_Area_Left
			// 
			this._RoutePlanner_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RoutePlanner_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._RoutePlanner_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._RoutePlanner_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._RoutePlanner_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 29);
			this._RoutePlanner_Toolbars_Dock_Area_Left.Name = "_RoutePlanner_Toolbars_Dock_Area_Left";
			this._RoutePlanner_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 543);
			this._RoutePlanner_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
			// 
			// UltraToolbarsManager1
			// 
			this.UltraToolbarsManager1.DesignerFlags = 1;
			this.UltraToolbarsManager1.DockWithinContainer = this;
			this.UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.UltraToolbarsManager1.IsGlassSupported = false;
			this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
			Infragistics.Win.UltraWinToolbars.ControlContainerTool temp23;
			temp23 = new ControlContainerTool("ctlDivision");
			temp23.ControlName = "cboServiceDivision";
			temp23.InstanceProps.Width = 304;
			Infragistics.Win.UltraWinToolbars.ControlContainerTool temp24;
			temp24 = new ControlContainerTool("ctlDate");
			temp24.ControlName = "dtService";
			temp24.InstanceProps.Width = 130;
			Infragistics.Win.UltraWinToolbars.StateButtonTool temp25;
			temp25 = new StateButtonTool("chkMapQuest", "");
			Infragistics.Win.UltraWinToolbars.UltraToolbar temp26;
			temp26 = new UltraToolbar("Route Toolbar");
			temp26.DockedColumn = 0;
			temp26.DockedRow = 0;
			temp26.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				temp23,
				temp24,
				temp25
			});
			temp26.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Rounded1;
			temp26.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			temp26.Text = "Route Toolbar";
			this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
				temp26
			});
			Infragistics.Win.UltraWinToolbars.ControlContainerTool temp27;
			temp27 = new ControlContainerTool("ctlDivision");
			temp27.ControlName = "cboServiceDivision";
			temp27.SharedPropsInternal.Caption = "Corporate Division";
			temp27.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			temp27.SharedPropsInternal.Width = 304;
			temp24 = new ControlContainerTool("ctlDate");
			temp24.ControlName = "dtService";
			temp24.SharedPropsInternal.Caption = "Date";
			temp24.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			temp24.SharedPropsInternal.Width = 130;
			Infragistics.Win.UltraWinToolbars.StateButtonTool temp36;
			temp36 = new StateButtonTool("chkMapQuest", "");
			temp36.SharedPropsInternal.Caption = "Use MapQuest";
			temp36.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				temp27,
				temp24,
				temp36
			});
			// 
			// _RoutePlanner_Toolbars_Dock_Area_Right
			// 
			this._RoutePlanner_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RoutePlanner_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._RoutePlanner_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._RoutePlanner_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._RoutePlanner_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(876, 29);
			this._RoutePlanner_Toolbars_Dock_Area_Right.Name = "_RoutePlanner_Toolbars_Dock_Area_Right";
			this._RoutePlanner_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 543);
			this._RoutePlanner_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
			// 
			// _RoutePlanner_Toolbars_Dock_Area_Top
			// 
			this._RoutePlanner_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RoutePlanner_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._RoutePlanner_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._RoutePlanner_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._RoutePlanner_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._RoutePlanner_Toolbars_Dock_Area_Top.Name = "_RoutePlanner_Toolbars_Dock_Area_Top";
			this._RoutePlanner_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(876, 29);
			this._RoutePlanner_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
			// 
			// _RoutePlanner_Toolbars_Dock_Area_Bottom
			// 
			this._RoutePlanner_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._RoutePlanner_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._RoutePlanner_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._RoutePlanner_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._RoutePlanner_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 572);
			this._RoutePlanner_Toolbars_Dock_Area_Bottom.Name = "_RoutePlanner_Toolbars_Dock_Area_Bottom";
			this._RoutePlanner_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(876, 0);
			this._RoutePlanner_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
			// 
			// UltraDockManager1
			// 
			this.UltraDockManager1.CompressUnpinnedTabs = false;
			Infragistics.Win.UltraWinDock.DockAreaPane temp28;
			temp28 = new DockAreaPane(DockedLocation.Floating, new System.Guid("f1360755-51ac-4c70-a2a1-d6761f7dd91a"));
			temp28.DockedBefore = new System.Guid("ce623341-35e9-45ce-868e-967681d5f76a");
			temp28.FloatingLocation = new System.Drawing.Point(537, 227);
			temp28.Size = new System.Drawing.Size(314, 523);
			Infragistics.Win.UltraWinDock.DockAreaPane temp29;
			temp29 = new DockAreaPane(DockedLocation.Floating, new System.Guid("ce623341-35e9-45ce-868e-967681d5f76a"));
			temp29.DockedBefore = new System.Guid("46b46e79-6595-41df-a303-4489c83abce1");
			temp29.FloatingLocation = new System.Drawing.Point(504, 197);
			temp29.Size = new System.Drawing.Size(314, 434);
			Infragistics.Win.UltraWinDock.DockAreaPane temp34;
			temp34 = new DockAreaPane(DockedLocation.DockedBottom, new System.Guid("46b46e79-6595-41df-a303-4489c83abce1"));
			temp34.ChildPaneStyle = ChildPaneStyle.TabGroup;
			temp34.DockedBefore = new System.Guid("4973aa8f-f7ea-4d56-87f8-e22a8a0264a4");
			Infragistics.Win.UltraWinDock.DockableControlPane temp30;
			temp30 = new DockableControlPane(new System.Guid("35f8c91c-49c1-4b1f-9fc8-f1c86b4ceb7a"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("46b46e79-6595-41df-a303-4489c83abce1"), 1);
			temp30.Control = this.pnlStart;
			temp30.OriginalControlBounds = new System.Drawing.Rectangle(-800, -1200, 355, 548);
			temp30.Size = new System.Drawing.Size(100, 415);
			temp30.Text = "Starting";
			Infragistics.Win.UltraWinDock.DockableControlPane temp31;
			temp31 = new DockableControlPane(new System.Guid("73f6e466-f6bc-45c4-a511-f8a9e215c564"), new System.Guid("4973aa8f-f7ea-4d56-87f8-e22a8a0264a4"), -1, new System.Guid("46b46e79-6595-41df-a303-4489c83abce1"), 0);
			temp31.Control = this.pnlImplementation;
			temp31.OriginalControlBounds = new System.Drawing.Rectangle(-400, 2000, 355, 548);
			temp31.Size = new System.Drawing.Size(100, 404);
			temp31.Text = "Implementation";
			Infragistics.Win.UltraWinDock.DockableControlPane temp32;
			temp32 = new DockableControlPane(new System.Guid("a893cda4-b0f8-4616-be03-549ea452d6c2"), new System.Guid("f1360755-51ac-4c70-a2a1-d6761f7dd91a"), 0, new System.Guid("46b46e79-6595-41df-a303-4489c83abce1"), 0);
			temp32.Control = this.pnlServiceCalendar;
			temp32.OriginalControlBounds = new System.Drawing.Rectangle(-1200, -1400, 355, 548);
			temp32.Size = new System.Drawing.Size(100, 90);
			temp32.Text = "Service";
			Infragistics.Win.UltraWinDock.DockableControlPane temp33;
			temp33 = new DockableControlPane(new System.Guid("9691b5d4-ca54-4c15-99a6-2db0be1cfcc4"), new System.Guid("ce623341-35e9-45ce-868e-967681d5f76a"), 0, new System.Guid("46b46e79-6595-41df-a303-4489c83abce1"), 0);
			temp33.Control = this.pnlEvents;
			temp33.OriginalControlBounds = new System.Drawing.Rectangle(186, 15, 355, 548);
			temp33.Size = new System.Drawing.Size(100, 109);
			temp33.Text = "Events";
			temp34.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
				temp30,
				temp31,
				temp32,
				temp33
			});
			temp34.SelectedTabIndex = 1;
			temp34.Size = new System.Drawing.Size(876, 281);
			Infragistics.Win.UltraWinDock.DockAreaPane temp35;
			temp35 = new DockAreaPane(DockedLocation.Floating, new System.Guid("4973aa8f-f7ea-4d56-87f8-e22a8a0264a4"));
			temp35.FloatingLocation = new System.Drawing.Point(177, 310);
			temp35.Size = new System.Drawing.Size(336, 543);
			this.UltraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
				temp28,
				temp29,
				temp34,
				temp35
			});
			this.UltraDockManager1.HostControl = this;
			// 
			// _RoutePlannerUnpinnedTabAreaLeft
			// 
			this._RoutePlannerUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._RoutePlannerUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._RoutePlannerUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 29);
			this._RoutePlannerUnpinnedTabAreaLeft.Name = "_RoutePlannerUnpinnedTabAreaLeft";
			this._RoutePlannerUnpinnedTabAreaLeft.Owner = this.UltraDockManager1;
			this._RoutePlannerUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 543);
			this._RoutePlannerUnpinnedTabAreaLeft.TabIndex = 17;
			// 
			// _RoutePlannerUnpinnedTabAreaRight
			// 
			this._RoutePlannerUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._RoutePlannerUnpinnedTabAreaRight.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._RoutePlannerUnpinnedTabAreaRight.Location = new System.Drawing.Point(876, 29);
			this._RoutePlannerUnpinnedTabAreaRight.Name = "_RoutePlannerUnpinnedTabAreaRight";
			this._RoutePlannerUnpinnedTabAreaRight.Owner = this.UltraDockManager1;
			this._RoutePlannerUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 543);
			this._RoutePlannerUnpinnedTabAreaRight.TabIndex = 18;
			// 
			// _RoutePlannerUnpinnedTabAreaTop
			// 
			this._RoutePlannerUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._RoutePlannerUnpinnedTabAreaTop.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._RoutePlannerUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 29);
			this._RoutePlannerUnpinnedTabAreaTop.Name = "_RoutePlannerUnpinnedTabAreaTop";
			this._RoutePlannerUnpinnedTabAreaTop.Owner = this.UltraDockManager1;
			this._RoutePlannerUnpinnedTabAreaTop.Size = new System.Drawing.Size(876, 0);
			this._RoutePlannerUnpinnedTabAreaTop.TabIndex = 19;
			// 
			// _RoutePlannerUnpinnedTabAreaBottom
			// 
			this._RoutePlannerUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._RoutePlannerUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._RoutePlannerUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 572);
			this._RoutePlannerUnpinnedTabAreaBottom.Name = "_RoutePlannerUnpinnedTabAreaBottom";
			this._RoutePlannerUnpinnedTabAreaBottom.Owner = this.UltraDockManager1;
			this._RoutePlannerUnpinnedTabAreaBottom.Size = new System.Drawing.Size(876, 0);
			this._RoutePlannerUnpinnedTabAreaBottom.TabIndex = 20;
			// 
			// _RoutePlannerAutoHideControl
			// 
			this._RoutePlannerAutoHideControl.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._RoutePlannerAutoHideControl.Location = new System.Drawing.Point(0, 0);
			this._RoutePlannerAutoHideControl.Name = "_RoutePlannerAutoHideControl";
			this._RoutePlannerAutoHideControl.Owner = this.UltraDockManager1;
			this._RoutePlannerAutoHideControl.Size = new System.Drawing.Size(0, 0);
			this._RoutePlannerAutoHideControl.TabIndex = 21;
			// 
			// DockableWindow1
			// 
			this.DockableWindow1.Controls.Add(this.pnlStart);
			this.DockableWindow1.Location = new System.Drawing.Point(-10000, 5);
			this.DockableWindow1.Name = "DockableWindow1";
			this.DockableWindow1.Owner = this.UltraDockManager1;
			this.DockableWindow1.Size = new System.Drawing.Size(876, 223);
			this.DockableWindow1.TabIndex = 38;
			// 
			// DockableWindow3
			// 
			this.DockableWindow3.Controls.Add(this.pnlImplementation);
			this.DockableWindow3.Location = new System.Drawing.Point(0, 5);
			this.DockableWindow3.Name = "DockableWindow3";
			this.DockableWindow3.Owner = this.UltraDockManager1;
			this.DockableWindow3.Size = new System.Drawing.Size(876, 260);
			this.DockableWindow3.TabIndex = 39;
			// 
			// DockableWindow4
			// 
			this.DockableWindow4.Controls.Add(this.pnlServiceCalendar);
			this.DockableWindow4.Location = new System.Drawing.Point(-10000, 128);
			this.DockableWindow4.Name = "DockableWindow4";
			this.DockableWindow4.Owner = this.UltraDockManager1;
			this.DockableWindow4.Size = new System.Drawing.Size(876, 100);
			this.DockableWindow4.TabIndex = 40;
			// 
			// DockableWindow2
			// 
			this.DockableWindow2.Controls.Add(this.pnlEvents);
			this.DockableWindow2.Location = new System.Drawing.Point(-10000, 128);
			this.DockableWindow2.Name = "DockableWindow2";
			this.DockableWindow2.Owner = this.UltraDockManager1;
			this.DockableWindow2.Size = new System.Drawing.Size(876, 100);
			this.DockableWindow2.TabIndex = 41;
			// 
			// WindowDockingArea5
			// 
			this.WindowDockingArea5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WindowDockingArea5.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WindowDockingArea5.Location = new System.Drawing.Point(4, 4);
			this.WindowDockingArea5.Name = "WindowDockingArea5";
			this.WindowDockingArea5.Owner = this.UltraDockManager1;
			this.WindowDockingArea5.Size = new System.Drawing.Size(314, 523);
			this.WindowDockingArea5.TabIndex = 0;
			// 
			// WindowDockingArea4
			// 
			this.WindowDockingArea4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WindowDockingArea4.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WindowDockingArea4.Location = new System.Drawing.Point(4, 4);
			this.WindowDockingArea4.Name = "WindowDockingArea4";
			this.WindowDockingArea4.Owner = this.UltraDockManager1;
			this.WindowDockingArea4.Size = new System.Drawing.Size(314, 434);
			this.WindowDockingArea4.TabIndex = 0;
			// 
			// WindowDockingArea3
			// 
			this.WindowDockingArea3.Controls.Add(this.DockableWindow1);
			this.WindowDockingArea3.Controls.Add(this.DockableWindow3);
			this.WindowDockingArea3.Controls.Add(this.DockableWindow2);
			this.WindowDockingArea3.Controls.Add(this.DockableWindow4);
			this.WindowDockingArea3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.WindowDockingArea3.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WindowDockingArea3.Location = new System.Drawing.Point(0, 286);
			this.WindowDockingArea3.Name = "WindowDockingArea3";
			this.WindowDockingArea3.Owner = this.UltraDockManager1;
			this.WindowDockingArea3.Size = new System.Drawing.Size(876, 286);
			this.WindowDockingArea3.TabIndex = 37;
			// 
			// WindowDockingArea6
			// 
			this.WindowDockingArea6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.WindowDockingArea6.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WindowDockingArea6.Location = new System.Drawing.Point(4, 4);
			this.WindowDockingArea6.Name = "WindowDockingArea6";
			this.WindowDockingArea6.Owner = this.UltraDockManager1;
			this.WindowDockingArea6.Size = new System.Drawing.Size(336, 543);
			this.WindowDockingArea6.TabIndex = 0;
			// 
			// RoutePlanner
			// 
			this.AccessibleDescription = "Route Planning";
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(876, 572);
			this.Controls.Add(this._RoutePlannerAutoHideControl);
			this.Controls.Add(this.cboServiceDivision);
			this.Controls.Add(this.dtService);
			this.Controls.Add(this.WebBrowser1);
			this.Controls.Add(this.WindowDockingArea3);
			this.Controls.Add(this._RoutePlannerUnpinnedTabAreaBottom);
			this.Controls.Add(this._RoutePlannerUnpinnedTabAreaTop);
			this.Controls.Add(this._RoutePlannerUnpinnedTabAreaRight);
			this.Controls.Add(this._RoutePlannerUnpinnedTabAreaLeft);
			this.Controls.Add(this._RoutePlanner_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._RoutePlanner_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._RoutePlanner_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._RoutePlanner_Toolbars_Dock_Area_Top);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "RoutePlanner";
			this.Text = "Route Planner";
			this.pnlStart.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lvwStart)).EndInit();
			this.pnlImplementation.ResumeLayout(false);
			this.pnlImpResults.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lvwImpResults)).EndInit();
			this.pnlImpButtons.ResumeLayout(false);
			this.pnlImpCriteria.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lvwImpType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lvwInstallers)).EndInit();
			this.pnlServiceCalendar.ResumeLayout(false);
			this.pnlServiceResults.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lvwServiceResults)).EndInit();
			this.pnlServiceButtons.ResumeLayout(false);
			this.pnlServiceCriteria.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lvwServiceTypes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lvwTechnician)).EndInit();
			this.pnlEvents.ResumeLayout(false);
			this.pnlEventResults.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lvwEventResults)).EndInit();
			this.pnlEventButtons.ResumeLayout(false);
			this.pnlEventCriteria.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lvwEventUsers)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lvwEventTypes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboServiceDivision)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtService)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UltraDockManager1)).EndInit();
			this.DockableWindow1.ResumeLayout(false);
			this.DockableWindow3.ResumeLayout(false);
			this.DockableWindow4.ResumeLayout(false);
			this.DockableWindow2.ResumeLayout(false);
			this.WindowDockingArea3.ResumeLayout(false);
			this.Load += new System.EventHandler(this.RoutePlanner_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}


		/// <summary>
		/// Runs once when the form loads. Order matters: the map choice is applied while ToolClick
		/// is detached, then the division combo and date are set, and only then are the starting
		/// locations read.
		/// </summary>
		private void RoutePlanner_Load(object sender, System.EventArgs e)
		{
			// Detached so that setting the state button's Checked below cannot run the handler,
			// which would save the setting again and navigate a second time.
			this.UltraToolbarsManager1.ToolClick -= this.UltraToolbarsManager1_ToolClick;
			// A missing setting defaults to "No". The compare is binary and case-sensitive, so
			// only exactly "No" takes the location branch; "no" or "Yes" both load the other map
			// site and check the button.
			if (Operators.CompareString(Interaction.GetSetting("emanage", "Startup", "UseMapQuest", "No"), "No", false) == 0)
			{
				System.Device.Location.GeoCoordinateWatcher location = null;
				// The watcher constructor is wrapped because creating it can throw. On failure
				// location stays null and the browser is left unnavigated.
				try
				{
					location = new System.Device.Location.GeoCoordinateWatcher(System.Device.Location.GeoPositionAccuracy.High);
				}
				catch { }
				if (location != null)
				{
					// Runs on the first reported position. It navigates once and then stops the
					// watcher, so later movement does not reload the map.
					location.PositionChanged += (s, args) =>
					{
						System.Device.Location.GeoCoordinate pos = args.Position.Location;
						// Builds a map URL at zoom 12; for example, latitude 40.5 and longitude
						// -74.2 give ".../maps/@40.5,-74.2,12z".
						WebBrowser1.Navigate("https://www.google.com/maps/@" + pos.Latitude.ToString() + "," + pos.Longitude.ToString() + ",12z");
						location.Stop();
					};
					// Start returns at once; the navigation happens later, when PositionChanged
					// fires.
					location.Start();
					// A position that has not arrived when the form closes is no longer wanted.
					this.FormClosed += (s, args) => location.Dispose();
				}
			}
			else
			{
				// The setting is not "No", so the other site is shown and the toolbar button is
				// checked to match the saved choice.
				WebBrowser1.Navigate("http://mapquest.com");
				((StateButtonTool)this.UltraToolbarsManager1.Tools["chkMapQuest"]).Checked = true;
			}

			// Reattached only after the button state is set, so later user clicks persist the
			// choice.
			this.UltraToolbarsManager1.ToolClick += this.UltraToolbarsManager1_ToolClick;
			subs.LoadCorporateDivisionsInfra(this.cboServiceDivision);
			// Formatting today as a short date and parsing it back leaves a value with no time
			// part.
			this.dtService.Value = Conversions.ToDate(Strings.FormatDateTime(DateTime.Today, DateFormat.ShortDate));
			LoadStarting();
			Interaction.MsgBox("Please click the 'Get Directions' button to begin");
		}

		/// <summary>
		/// Reads every row of RouteStartingLocationsView in city order and appends it to lvwStart
		/// without clearing first, so a second call lists each location twice.
		/// </summary>
		public void LoadStarting()
		{
			UltraListViewItem lvwItem;
			var SQLconnection = new SqlConnection(Functions.ADONet);
			var SQLQuery = new SqlCommand();
			SQLQuery.Connection = SQLconnection;


			SQLconnection.Open();
			SQLQuery.CommandText = "Select * from RouteStartingLocationsView order by city";
			SqlDataReader recContacts = SQLQuery.ExecuteReader(CommandBehavior.Default);
			while (recContacts.Read())
			{
				lvwItem = new UltraListViewItem();
				lvwItem.Value = Strings.RTrim(Conversions.ToString(recContacts["CompanyName"]));
				// The item is added before its sub-items are set, because sub-items are looked up
				// by the column keys of the list that owns the item.
				this.lvwStart.Items.Add(lvwItem);
				// Tag becomes the RTrimmed Address, City and State joined by ", "; this string is
				// what a drag from this list carries.
				lvwItem.Tag = Strings.RTrim(Conversions.ToString(recContacts["Address"])) + ", " + Strings.RTrim(Conversions.ToString(recContacts["City"])) + ", " + Strings.RTrim(Conversions.ToString(recContacts["State"]));
				lvwItem.SubItems["Location"].Value = Strings.RTrim(Conversions.ToString(recContacts["locationName"]));
				lvwItem.SubItems["Address"].Value = Strings.RTrim(Conversions.ToString(recContacts["Address"]));
				lvwItem.SubItems["City"].Value = Strings.RTrim(Conversions.ToString(recContacts["City"]));

			}
			recContacts.Close();
			SQLconnection.Close();
		}
		/// <summary>
		/// Service search. It collects parameters first, then appends the type, technician and
		/// division conditions to the base query, and finally fills lvwServiceResults.
		/// </summary>
		private void Button6_Click(object sender, System.EventArgs e)
		{
			string criteria1 = "";
			string criteria2 = "";
			var parameters = new List<SqlParameter>();
			// Only the date part is kept, because the view is matched with equality on
			// auditdatestart.
			DateTime serviceDate = Conversions.ToDate(this.dtService.Value).Date;
			parameters.Add(new SqlParameter("@ServiceDate", SqlDbType.DateTime) { Value = serviceDate });
			string SQLString = "Select * from ServiceRouteSearchView where auditdatestart = @ServiceDate";

			// Results are cleared before the query runs, so a failing query leaves the list empty.
			this.lvwServiceResults.Items.Clear();

			UltraListViewItem lvwItem;
			using (var enumerator = this.lvwServiceTypes.CheckedItems.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					UltraListViewItem lvwobject = enumerator.Current;
					lvwItem = lvwobject;
					// Names come from the running parameter count, so they never clash with
					// @ServiceDate or with the other list. With two types and one technician
					// checked, the types get @p1 and @p2 and the technician gets @p3.
					string paramName = "@p" + parameters.Count;
					parameters.Add(new SqlParameter(paramName, (object)lvwItem.Text ?? ""));
					criteria1 += paramName + ",";
				}
			}

			using (var enumerator2 = this.lvwTechnician.CheckedItems.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					UltraListViewItem lvwobject2 = enumerator2.Current;
					lvwItem = lvwobject2;
					string paramName = "@p" + parameters.Count;
					parameters.Add(new SqlParameter(paramName, (object)lvwItem.Text ?? ""));
					criteria2 += paramName + ",";
				}
			}

			// The trailing comma is dropped with Mid; for example, "@p1,@p2," becomes " and
			// ServiceType in (@p1,@p2)". An empty criteria string adds no condition, so nothing
			// checked means no type filter.
			if (!string.IsNullOrEmpty(criteria1))
			{
				criteria1 = " and ServiceType in (" + Strings.Mid(criteria1, 1, Strings.Len(criteria1) - 1) + ")";
			}

			if (!string.IsNullOrEmpty(criteria2))
			{
				// Matches schedules that have any checked technician on the same date in the
				// sub-view. The existing @ServiceDate parameter is reused inside the subquery.
				criteria2 = " and ServiceScheduleID in (Select Distinct ServiceScheduleID from ServiceRouteSearchSubView where AuditDateStart = @ServiceDate and ServiceTechnician in (" + Strings.Mid(criteria2, 1, Strings.Len(criteria2) - 1) + "))";
			}

			// SelectedIndex -1 means no division is chosen, and then no division condition or
			// parameter is added.
			if (this.cboServiceDivision.SelectedIndex > -1)
			{
				parameters.Add(new SqlParameter("@DivisionID", this.cboServiceDivision.Value ?? DBNull.Value));
				SQLString = SQLString + Strings.RTrim(criteria1) + Strings.RTrim(criteria2) + " and corporateDivisionid = @DivisionID order by StartDate";
			}
			else
			{
				SQLString = SQLString + Strings.RTrim(criteria1) + Strings.RTrim(criteria2) + " order by StartDate";
			}


			var SQLconnection = new SqlConnection(Functions.ADONet);
			var SQLQuery = new SqlCommand(SQLString, SQLconnection);
			SQLQuery.Parameters.AddRange(parameters.ToArray());
			SQLconnection.Open();
			SqlDataReader recContacts = SQLQuery.ExecuteReader();
			while (recContacts.Read())
			{
				lvwItem = new UltraListViewItem();
				lvwItem.Value = Strings.RTrim(Conversions.ToString(recContacts["CompanyName"]));
				this.lvwServiceResults.Items.Add(lvwItem);
				lvwItem.Tag = Strings.RTrim(Conversions.ToString(recContacts["Address"])) + ", " + Strings.RTrim(Conversions.ToString(recContacts["city"])) + ", " + Strings.RTrim(Conversions.ToString(recContacts["State"]));
				lvwItem.SubItems["Address"].Value = Strings.RTrim(Conversions.ToString(recContacts["Address"]));
				lvwItem.SubItems["City"].Value = Strings.RTrim(Conversions.ToString(recContacts["City"]));
				lvwItem.SubItems["County"].Value = Strings.RTrim(Conversions.ToString(recContacts["County"]));
				// Shows only the start and end times, since every row belongs to the searched
				// date.
				lvwItem.SubItems["ScheduledDates"].Value = Strings.FormatDateTime(Conversions.ToDate(recContacts["StartDate"]), DateFormat.LongTime) + " - " + Strings.FormatDateTime(Conversions.ToDate(recContacts["EndDate"]), DateFormat.LongTime);
				lvwItem.SubItems["ServiceTicketID"].Value = Strings.RTrim(Conversions.ToString(recContacts["ServiceTicketID"]));
				lvwItem.SubItems["ServiceType"].Value = Strings.RTrim(Conversions.ToString(recContacts["ServiceType"]));
				lvwItem.SubItems["ServiceTicketPriority"].Value = Strings.RTrim(Conversions.ToString(recContacts["ServiceTicketPriority"]));
			}
			recContacts.Close();
			SQLconnection.Close();
		}


		/// <summary>
		/// Opens LoadSavedRoute for the "Service" route kind and the chosen date, and hands it to
		/// subs.AddV7ToolWindow with its caption.
		/// </summary>
		private void Button8_Click(object sender, System.EventArgs e)
		{
			var frm = new LoadSavedRoute(this, "Service", Conversions.ToDate(this.dtService.Value));
			subs.AddV7ToolWindow(frm, "Save Service Route", null);
		}

		/// <summary>
		/// Same as the service button but with the "Implementation" route kind.
		/// </summary>
		private void Button2_Click(object sender, System.EventArgs e)
		{
			var frm = new LoadSavedRoute(this, "Implementation", Conversions.ToDate(this.dtService.Value));
			subs.AddV7ToolWindow(frm, "Save Implementation Route", null);
		}

		/// <summary>
		/// Same as the service button but with the "Events" route kind.
		/// </summary>
		private void Button4_Click(object sender, System.EventArgs e)
		{
			var frm = new LoadSavedRoute(this, "Events", Conversions.ToDate(this.dtService.Value));
			subs.AddV7ToolWindow(frm, "Save Event Route", null);
		}

		/// <summary>
		/// Unchecks every checked event type and user and empties the event results; GoHome then
		/// asks whether to reset the browser.
		/// </summary>
		private void Button9_Click(object sender, System.EventArgs e)
		{
			UltraListViewItem lvwItem;

			using (var enumerator = this.lvwEventTypes.CheckedItems.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					UltraListViewItem lvwobject = enumerator.Current;
					lvwItem = lvwobject;
					lvwItem.CheckState = CheckState.Unchecked;
				}
			}

			using (var enumerator2 = this.lvwEventUsers.CheckedItems.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					UltraListViewItem lvwobject2 = enumerator2.Current;
					lvwItem = lvwobject2;
					lvwItem.CheckState = CheckState.Unchecked;
				}
			}

			// The results are emptied whatever the user answers in GoHome.
			this.lvwEventResults.Items.Clear();
			GoHome();
		}

		/// <summary>
		/// Implementation counterpart of the clear action: it unchecks types and installers and
		/// empties lvwImpResults before asking about the browser.
		/// </summary>
		private void Button7_Click(object sender, System.EventArgs e)
		{
			UltraListViewItem lvwItem;

			using (var enumerator = this.lvwImpType.CheckedItems.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					UltraListViewItem lvwobject = enumerator.Current;
					lvwItem = lvwobject;
					lvwItem.CheckState = CheckState.Unchecked;
				}
			}

			using (var enumerator2 = this.lvwInstallers.CheckedItems.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					UltraListViewItem lvwobject2 = enumerator2.Current;
					lvwItem = lvwobject2;
					lvwItem.CheckState = CheckState.Unchecked;
				}
			}
			this.lvwImpResults.Items.Clear();
			GoHome();
		}

		/// <summary>
		/// Service counterpart of the clear action: it unchecks types and technicians and empties
		/// lvwServiceResults before asking about the browser.
		/// </summary>
		private void Button1_Click(object sender, System.EventArgs e)
		{
			UltraListViewItem lvwItem;

			using (var enumerator = this.lvwServiceTypes.CheckedItems.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					UltraListViewItem lvwobject = enumerator.Current;
					lvwItem = lvwobject;
					lvwItem.CheckState = CheckState.Unchecked;
				}
			}

			using (var enumerator2 = this.lvwTechnician.CheckedItems.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					UltraListViewItem lvwobject2 = enumerator2.Current;
					lvwItem = lvwobject2;
					lvwItem.CheckState = CheckState.Unchecked;
				}
			}
			this.lvwServiceResults.Items.Clear();
			GoHome();
		}


		/// <summary>
		/// Only a Yes answer navigates the browser to the map home and refreshes it. No leaves the
		/// current route page as it is.
		/// </summary>
		public void GoHome()
		{
			if (Interaction.MsgBox("Would you like to start a fresh route page?", MsgBoxStyle.YesNo, "Empty Current Route") == MsgBoxResult.Yes)
			{
				this.WebBrowser1.Navigate("http://maps.google.com");
				this.WebBrowser1.Refresh();
			}
		}

		/// <summary>
		/// Implementation search, built the same way as the service search but against
		/// ProjectRouteSearchView, with installers matched through ProjectRouteSearchSubView.
		/// </summary>
		private void Button3_Click(object sender, System.EventArgs e)
		{
			string criteria1 = "";
			string criteria2 = "";
			var parameters = new List<SqlParameter>();
			DateTime serviceDate = Conversions.ToDate(this.dtService.Value).Date;
			parameters.Add(new SqlParameter("@ServiceDate", SqlDbType.DateTime) { Value = serviceDate });
			string SQLString = "Select * from ProjectRouteSearchView where auditdatestart = @ServiceDate";

			this.lvwImpResults.Items.Clear();

			UltraListViewItem lvwItem;
			using (var enumerator = this.lvwImpType.CheckedItems.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					UltraListViewItem lvwobject = enumerator.Current;
					lvwItem = lvwobject;
					string paramName = "@p" + parameters.Count;
					// Sends each checked item's Value, the display text from its value list.
					parameters.Add(new SqlParameter(paramName, Conversions.ToString(lvwItem.Value) ?? ""));
					criteria1 += paramName + ",";
				}
			}

			using (var enumerator2 = this.lvwInstallers.CheckedItems.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					UltraListViewItem lvwobject2 = enumerator2.Current;
					lvwItem = lvwobject2;
					string paramName = "@p" + parameters.Count;
					parameters.Add(new SqlParameter(paramName, Conversions.ToString(lvwItem.Value) ?? ""));
					criteria2 += paramName + ",";
				}
			}

			if (!string.IsNullOrEmpty(criteria1))
			{
				criteria1 = " and InstallationType in (" + Strings.Mid(criteria1, 1, Strings.Len(criteria1) - 1) + ")";
			}

			if (!string.IsNullOrEmpty(criteria2))
			{
				// Matches installations that have any checked installer on the same date in the
				// sub-view.
				criteria2 = " and ProjectInstallationID in (Select Distinct ProjectInstallationID from ProjectRouteSearchSubView where AuditDateStart = @ServiceDate and Installer in (" + Strings.Mid(criteria2, 1, Strings.Len(criteria2) - 1) + "))";
			}

			if (this.cboServiceDivision.SelectedIndex > -1)
			{
				parameters.Add(new SqlParameter("@DivisionID", this.cboServiceDivision.Value ?? DBNull.Value));
				SQLString = SQLString + Strings.RTrim(criteria1) + Strings.RTrim(criteria2) + " and corporateDivisionid = @DivisionID order by StartDate";
			}
			else
			{
				SQLString = SQLString + Strings.RTrim(criteria1) + Strings.RTrim(criteria2) + " order by StartDate";
			}


			var SQLconnection = new SqlConnection(Functions.ADONet);
			var SQLQuery = new SqlCommand(SQLString, SQLconnection);
			SQLQuery.Parameters.AddRange(parameters.ToArray());
			SQLconnection.Open();
			SqlDataReader recContacts = SQLQuery.ExecuteReader();
			while (recContacts.Read())
			{
				lvwItem = new UltraListViewItem();
				lvwItem.Value = Strings.RTrim(Conversions.ToString(recContacts["CompanyName"]));
				this.lvwImpResults.Items.Add(lvwItem);
				lvwItem.Tag = Strings.RTrim(Conversions.ToString(recContacts["Address"])) + ", " + Strings.RTrim(Conversions.ToString(recContacts["city"])) + ", " + Strings.RTrim(Conversions.ToString(recContacts["State"]));
				lvwItem.SubItems["Address"].Value = Strings.RTrim(Conversions.ToString(recContacts["Address"]));
				lvwItem.SubItems["City"].Value = Strings.RTrim(Conversions.ToString(recContacts["City"]));
				lvwItem.SubItems["County"].Value = Strings.RTrim(Conversions.ToString(recContacts["County"]));
				lvwItem.SubItems["ScheduledDates"].Value = Strings.FormatDateTime(Conversions.ToDate(recContacts["StartDate"]), DateFormat.LongTime) + " - " + Strings.FormatDateTime(Conversions.ToDate(recContacts["EndDate"]), DateFormat.LongTime);
				lvwItem.SubItems["ProjectID"].Value = Strings.RTrim(Conversions.ToString(recContacts["ProjectID"]));
				lvwItem.SubItems["InstallationType"].Value = Strings.RTrim(Conversions.ToString(recContacts["InstallationType"]));
				lvwItem.SubItems["ProjectType"].Value = Strings.RTrim(Conversions.ToString(recContacts["ProjectType"]));
				lvwItem.SubItems["ProjectStatus"].Value = Strings.RTrim(Conversions.ToString(recContacts["ProjectStatus"]));
			}
			recContacts.Close();
			SQLconnection.Close();
		}


		/// <summary>
		/// Event search. It takes a whole-day range instead of date equality and has no division
		/// condition; the division only decides which event types are offered.
		/// </summary>
		private void Button5_Click(object sender, System.EventArgs e)
		{
			string criteria1 = "";
			string criteria2 = "";
			var parameters = new List<SqlParameter>();
			DateTime eventDate = Conversions.ToDate(this.dtService.Value).Date;
			parameters.Add(new SqlParameter("@StartDate", SqlDbType.DateTime) { Value = eventDate });
			// The end bound is one second before the next midnight, so for day D the range runs
			// from D 00:00:00 to D 23:59:59 inclusive, as "between" expects.
			parameters.Add(new SqlParameter("@EndDate", SqlDbType.DateTime) { Value = eventDate.AddDays(1).AddSeconds(-1) });
			string SQLString = "Select * from EventRouteSearchView where StartDate between @StartDate and @EndDate";

			this.lvwEventResults.Items.Clear();

			UltraListViewItem lvwItem;
			using (var enumerator = this.lvwEventTypes.CheckedItems.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					UltraListViewItem lvwobject = enumerator.Current;
					lvwItem = lvwobject;
					string paramName = "@p" + parameters.Count;
					parameters.Add(new SqlParameter(paramName, Conversions.ToString(lvwItem.Value) ?? ""));
					criteria1 += paramName + ",";
				}
			}

			using (var enumerator2 = this.lvwEventUsers.CheckedItems.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					UltraListViewItem lvwobject2 = enumerator2.Current;
					lvwItem = lvwobject2;
					string paramName = "@p" + parameters.Count;
					// Uses the user item's Tag as the UserID value, or DBNull when the Tag is
					// null.
					parameters.Add(new SqlParameter(paramName, lvwItem.Tag ?? DBNull.Value));
					criteria2 += paramName + ",";
				}
			}

			if (!string.IsNullOrEmpty(criteria1))
			{
				criteria1 = " and EventType in (" + Strings.Mid(criteria1, 1, Strings.Len(criteria1) - 1) + ")";
			}

			if (!string.IsNullOrEmpty(criteria2))
			{
				criteria2 = " and UserID in (" + Strings.Mid(criteria2, 1, Strings.Len(criteria2) - 1) + ")";
			}

			SQLString = SQLString + Strings.RTrim(criteria1) + Strings.RTrim(criteria2) + " order by StartDate";


			var SQLconnection = new SqlConnection(Functions.ADONet);
			var SQLQuery = new SqlCommand(SQLString, SQLconnection);
			SQLQuery.Parameters.AddRange(parameters.ToArray());
			SQLconnection.Open();
			SqlDataReader recContacts = SQLQuery.ExecuteReader();
			while (recContacts.Read())
			{
				lvwItem = new UltraListViewItem();
				lvwItem.Value = Strings.RTrim(Conversions.ToString(recContacts["CompanyName"]));
				this.lvwEventResults.Items.Add(lvwItem);
				lvwItem.Tag = Strings.RTrim(Conversions.ToString(recContacts["Address"])) + ", " + Strings.RTrim(Conversions.ToString(recContacts["city"])) + ", " + Strings.RTrim(Conversions.ToString(recContacts["State"]));
				// The Contact column is filled from the Attendee field.
				lvwItem.SubItems["Contact"].Value = Strings.RTrim(Conversions.ToString(recContacts["Attendee"]));
				lvwItem.SubItems["ScheduledDates"].Value = Strings.FormatDateTime(Conversions.ToDate(recContacts["StartDate"]), DateFormat.LongTime) + " - " + Strings.FormatDateTime(Conversions.ToDate(recContacts["EndDate"]), DateFormat.LongTime);
				lvwItem.SubItems["Address"].Value = Strings.RTrim(Conversions.ToString(recContacts["Address"]));
				lvwItem.SubItems["City"].Value = Strings.RTrim(Conversions.ToString(recContacts["City"]));
				lvwItem.SubItems["County"].Value = Strings.RTrim(Conversions.ToString(recContacts["County"]));
				lvwItem.SubItems["MainPhone"].Value = Strings.RTrim(Conversions.ToString(recContacts["MainPhone"]));
				// Concatenating with an empty string turns a database null in Ext into an empty
				// string before the conversion.
				lvwItem.SubItems["Ext"].Value = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(recContacts["Ext"], "")));
				lvwItem.SubItems["MobilePhone"].Value = Strings.RTrim(Conversions.ToString(recContacts["MobilePHone"]));
				lvwItem.SubItems["EventType"].Value = Strings.RTrim(Conversions.ToString(recContacts["EventType"]));
			}
			recContacts.Close();
			SQLconnection.Close();
		}

		/// <summary>
		/// Shared by all four result lists; every drag over them is shown as allowed.
		/// </summary>
		private void lvwStart_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = System.Windows.Forms.DragDropEffects.All;
		}

		/// <summary>
		/// Typed as object so null can mark a press that did not land on an item; otherwise it
		/// holds a boxed Point.
		/// </summary>
		private object lastMouseDownLocation = System.Drawing.Point.Empty;

		/// <summary>
		/// Records the press point only when the press hits an item. A press on empty space stores
		/// null, so MouseMove will not start a drag from there.
		/// </summary>
		private void lvwStart_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			UltraListView listview = sender as UltraListView;
			UltraListViewItem item = listview.ItemFromPoint(e.X, e.Y, true);
			if (item != null)
			{
				lastMouseDownLocation = new System.Drawing.Point(e.X, e.Y);
			}
			else
			{
				lastMouseDownLocation = null;
			}
		}

		/// <summary>
		/// Starts a drag once the left button, pressed on an item, moves outside the system drag
		/// rectangle centred on the press point. With a 4x4 drag size and a press at (100,50), the
		/// rectangle spans x 98–101 and y 48–51, so a move to (103,50) starts the drag.
		/// </summary>
		private void lvwStart_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			UltraListView listview = sender as UltraListView;
			if (e.Button == MouseButtons.Left && lastMouseDownLocation != null)
			{
				if (listview.SelectedItems.Count > 0)
				{
					System.Drawing.Point curLocation = new System.Drawing.Point(e.X, e.Y);
					System.Drawing.Point lastLocation = (System.Drawing.Point) (lastMouseDownLocation);
					System.Drawing.Rectangle dragRect = new Rectangle(lastLocation, SystemInformation.DragSize);
					//Horizontal center the rectangle around the point
					dragRect.X = (dragRect.X -  Conversions.ToInteger(Math.Round(SystemInformation.DragSize.Width / (double) (2))));
					//Vertical center the rectangle around the point
					dragRect.Y = (dragRect.Y -  Conversions.ToInteger(Math.Round(SystemInformation.DragSize.Height / (double) (2))));
					//Determine whether the current mouse location has been moved outside of the rectangle
					if (!dragRect.Contains(curLocation))
					{
						// Mouse capture is released before DoDragDrop so the drag operation
						// receives the mouse.
						listview.Capture = false;
						// Offers the first selected item's Tag, the address string set at load
						// time, as a copy.
						listview.DoDragDrop(listview.SelectedItems[0].Tag, System.Windows.Forms.DragDropEffects.Copy);
					}
				}

			}
		}
		/// <summary>
		/// Empties five criteria lists and, when a division is selected, refills them from
		/// subs.LoadDropDownValueList for that division. Each item is keyed by DataValue and shows
		/// the display text. Event users are reloaded through ddlists.
		/// </summary>
		private void cboServiceDivision_SelectionChanged(object sender, System.EventArgs e)
		{
			this.lvwServiceTypes.Items.Clear();
			this.lvwTechnician.Items.Clear();
			this.lvwImpType.Items.Clear();
			this.lvwInstallers.Items.Clear();
			this.lvwEventTypes.Items.Clear();
			// With no division selected, the criteria lists are left empty.
			if (this.cboServiceDivision.SelectedIndex > -1)
			{
				//Load the Service Types
				ValueList myVL = subs.LoadDropDownValueList( Conversions.ToInteger(cboServiceDivision.Value), "Service Types");

				foreach (ValueListItem VLI in myVL.ValueListItems)
				{
					UltraListViewItem lvwItem = new UltraListViewItem( Conversions.ToString(VLI.DataValue));
					lvwItem.Value = VLI.DisplayText;
					this.lvwServiceTypes.Items.Add(lvwItem);
				}

				//Load the Service Technicians
				myVL = subs.LoadDropDownValueList( Conversions.ToInteger(cboServiceDivision.Value), "Service Technicians");
				foreach (ValueListItem VLI in myVL.ValueListItems)
				{
					// Skips a technician whose DataValue is already a key, so each key appears
					// once even if the value list repeats it.
					if (!this.lvwTechnician.Items.Exists( Conversions.ToString(VLI.DataValue)))
					{
						UltraListViewItem lvwItem = new UltraListViewItem( Conversions.ToString(VLI.DataValue));
						lvwItem.Value = VLI.DisplayText;
						this.lvwTechnician.Items.Add(lvwItem);
					}
				}

				//Load the Implementation Types
				myVL = subs.LoadDropDownValueList( Conversions.ToInteger(cboServiceDivision.Value), "Installation Types");

				foreach (ValueListItem VLI in myVL.ValueListItems)
				{
					UltraListViewItem lvwItem = new UltraListViewItem( Conversions.ToString(VLI.DataValue));
					lvwItem.Value = VLI.DisplayText;
					this.lvwImpType.Items.Add(lvwItem);
				}

				//Load the Install Technicians
				myVL = subs.LoadDropDownValueList( Conversions.ToInteger(cboServiceDivision.Value), "Installers");
				foreach (ValueListItem VLI in myVL.ValueListItems)
				{
					UltraListViewItem lvwItem = new UltraListViewItem( Conversions.ToString(VLI.DataValue));
					lvwItem.Value = VLI.DisplayText;
					// Same duplicate-key guard for installers; here the item is built first and
					// simply dropped when its key exists.
					if (!this.lvwInstallers.Items.Exists( Conversions.ToString(VLI.DataValue)))
					{
						this.lvwInstallers.Items.Add(lvwItem);
					}
				}

				//Load the Event Types
				myVL = subs.LoadDropDownValueList( Conversions.ToInteger(cboServiceDivision.Value), "Event Types");
				foreach (ValueListItem VLI in myVL.ValueListItems)
				{
					UltraListViewItem lvwItem = new UltraListViewItem( Conversions.ToString(VLI.DataValue));
					lvwItem.Value = VLI.DisplayText;
					this.lvwEventTypes.Items.Add(lvwItem);
				}

				//Load the Event Users
				ddlists.ListCurrentUsersInCorpDivLVW( Conversions.ToInteger(cboServiceDivision.Value), lvwEventUsers);
			}
		}

		/// <summary>
		/// Acts only on "chkMapQuest". It saves "Yes" or "No" to the setting that Load reads, so
		/// the choice survives restarts, and switches the browser to the matching map site.
		/// </summary>
		private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			if (Conversions.ToBoolean(Operators.CompareString(e.Tool.Key, "chkMapQuest", false) == 0))
			{
				Interaction.SaveSetting("emanage", "Startup", "UseMapQuest", Conversions.ToString(Interaction.IIf(((StateButtonTool) e.Tool).Checked, "Yes", "No")));
				if (((StateButtonTool) e.Tool).Checked)
				{
					this.WebBrowser1.Navigate("http://mapquest.com");
				}
				else
				{
					this.WebBrowser1.Navigate("http://maps.google.com");
				}
			}
		}

		private void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
		{

		}


	}
}
