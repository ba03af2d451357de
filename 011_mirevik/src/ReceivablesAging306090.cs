/*
 * Shows a client receivables aging grid that is filled from the database when the control is
 * built, with a toolbar for saving and loading queries and for printing statements. The
 * constructor builds the designer layout, puts a GridTemplate into Panel3 and loads rows into its
 * grid through ProcessQuery. Toolbar events are handled in two places. BeforeToolDropdown
 * refreshes the Save / Load Query popup before it opens. ToolClick opens one statement report for
 * each selected grid row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using mirevik.My;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public class ReceivablesAging306090 : UserControl
    {
        private ctlSaveQueries x;
        private GridTemplate RecCTL;

        private IContainer components;

        private UltraToolbarsManager _UltraToolbarsManager1;

        /// <summary>
        /// Swapping the manager moves the BeforeToolDropdown and ToolClick handlers from the old
        /// instance to the new one, so only the current manager drives this control's handlers.
        /// </summary>
        internal virtual UltraToolbarsManager UltraToolbarsManager1
        {
            [MethodImpl(MethodImplOptions.Synchronized)] get => _UltraToolbarsManager1;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraToolbarsManager1 != null)
                {
                    _UltraToolbarsManager1.BeforeToolDropdown -= UltraToolbarsManager1_BeforeToolDropdown;
                    _UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
                }

                _UltraToolbarsManager1 = value;
                if (_UltraToolbarsManager1 != null)
                {
                    _UltraToolbarsManager1.BeforeToolDropdown += UltraToolbarsManager1_BeforeToolDropdown;
                    _UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
                }
            }
        }

        private UltraToolbarsDockArea __ReceivablesAging306090_Toolbars_Dock_Area_Left;

        internal virtual UltraToolbarsDockArea _ReceivablesAging306090_Toolbars_Dock_Area_Left
        {
            [MethodImpl(MethodImplOptions.Synchronized)] get => __ReceivablesAging306090_Toolbars_Dock_Area_Left;

            [MethodImpl(MethodImplOptions.Synchronized)] set => __ReceivablesAging306090_Toolbars_Dock_Area_Left = value;
        }

        private UltraToolbarsDockArea __ReceivablesAging306090_Toolbars_Dock_Area_Right;

        internal virtual UltraToolbarsDockArea _ReceivablesAging306090_Toolbars_Dock_Area_Right
        {
            [MethodImpl(MethodImplOptions.Synchronized)] get => __ReceivablesAging306090_Toolbars_Dock_Area_Right;

            [MethodImpl(MethodImplOptions.Synchronized)] set => __ReceivablesAging306090_Toolbars_Dock_Area_Right = value;
        }

        private UltraToolbarsDockArea __ReceivablesAging306090_Toolbars_Dock_Area_Top;

        internal virtual UltraToolbarsDockArea _ReceivablesAging306090_Toolbars_Dock_Area_Top
        {
            [MethodImpl(MethodImplOptions.Synchronized)] get => __ReceivablesAging306090_Toolbars_Dock_Area_Top;

            [MethodImpl(MethodImplOptions.Synchronized)] set => __ReceivablesAging306090_Toolbars_Dock_Area_Top = value;
        }

        private UltraToolbarsDockArea __ReceivablesAging306090_Toolbars_Dock_Area_Bottom;

        internal virtual UltraToolbarsDockArea _ReceivablesAging306090_Toolbars_Dock_Area_Bottom
        {
            [MethodImpl(MethodImplOptions.Synchronized)] get => __ReceivablesAging306090_Toolbars_Dock_Area_Bottom;

            [MethodImpl(MethodImplOptions.Synchronized)] set => __ReceivablesAging306090_Toolbars_Dock_Area_Bottom = value;
        }

        /// <summary>
        /// The order matters here. InitializeComponent must run first so that Panel3 and the
        /// toolbar tools exist. RecCTL is added to Panel3 before anything reads Panel3.Controls[0].
        /// RecGrid is set before LoadInitialGrid because ProcessQuery binds its results to RecGrid.
        /// </summary>
        public ReceivablesAging306090()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            RecCTL = new GridTemplate((DataSet)null, "", DragRecordType.Company);
            RecCTL.Dock = DockStyle.Fill;
            Panel3.Controls.Add(RecCTL);
            RecGrid = RecCTL.grid;
            LoadInitialGrid();

            // Panel3.Controls[0] is the GridTemplate added just above, since it is Panel3's only
            // child. The "popSaveQuery" tool was registered in InitializeComponent, so the lookup
            // finds it.
            x = new ctlSaveQueries((GridTemplate)Panel3.Controls[0], "Client Receivables Aging 30/60/90 V7");
            ((PopupControlContainerTool)UltraToolbarsManager1.Tools["popSaveQuery"]).Control = x;
        }

        // Override dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not on finalization.
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private Panel _Panel1;

        internal virtual Panel Panel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)] get => _Panel1;

            [MethodImpl(MethodImplOptions.Synchronized)] set => _Panel1 = value;
        }

        private Panel _Panel3;

        internal virtual Panel Panel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)] get => _Panel3;

            [MethodImpl(MethodImplOptions.Synchronized)] set => _Panel3 = value;
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new Container();
            var UltraToolbar1 = new UltraToolbar("SaveAndPrint");
            var PopupControlContainerTool1 = new PopupControlContainerTool("popSaveQuery");
            var ButtonTool31 = new ButtonTool("btnPrintItems");
            var PopupControlContainerTool3 = new PopupControlContainerTool("popSaveQuery");
            var ButtonTool32 = new ButtonTool("btnPrintItems");
            _Panel1 = new Panel();
            _Panel3 = new Panel();
            _UltraToolbarsManager1 = new UltraToolbarsManager(components);
            __ReceivablesAging306090_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            __ReceivablesAging306090_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            __ReceivablesAging306090_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            __ReceivablesAging306090_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            _Panel1.SuspendLayout();
            ((ISupportInitialize)_UltraToolbarsManager1).BeginInit();
            SuspendLayout();
            // 
            // Panel1
            // 
            _Panel1.Controls.Add(_Panel3);
            _Panel1.Dock = DockStyle.Fill;
            _Panel1.Location = new Point(0, 41);
            _Panel1.Name = "_Panel1";
            _Panel1.Size = new Size(596, 420);
            _Panel1.TabIndex = 3;
            // 
            // Panel3
            // 
            _Panel3.Dock = DockStyle.Fill;
            _Panel3.Location = new Point(0, 0);
            _Panel3.Name = "_Panel3";
            _Panel3.Size = new Size(596, 420);
            _Panel3.TabIndex = 2;
            // 
            // _UltraToolbarsManager1
            // 
            _UltraToolbarsManager1.DesignerFlags = 1;
            _UltraToolbarsManager1.DockWithinContainer = this;
            _UltraToolbarsManager1.ShowFullMenusDelay = 500;
            _UltraToolbarsManager1.Style = ToolbarStyle.Office2007;
            UltraToolbar1.DockedColumn = 0;
            UltraToolbar1.DockedRow = 0;
            UltraToolbar1.NonInheritedTools.AddRange(new ToolBase[] { PopupControlContainerTool1, ButtonTool31 });
            UltraToolbar1.Settings.BorderStyleDocked = UIElementBorderStyle.InsetSoft;
            UltraToolbar1.Settings.FillEntireRow = DefaultableBoolean.True;
            UltraToolbar1.Settings.ToolSpacing = 12;
            UltraToolbar1.Text = "SaveAndPrint";
            _UltraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] { UltraToolbar1 });
            PopupControlContainerTool3.DropDownArrowStyle = DropDownArrowStyle.Split;
            PopupControlContainerTool3.SharedProps.Caption = "Save / Load Query";
            PopupControlContainerTool3.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
            ButtonTool32.SharedProps.Caption = "Print Statements for Selected";
            ButtonTool32.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
            _UltraToolbarsManager1.Tools.AddRange(new ToolBase[] { PopupControlContainerTool3, ButtonTool32 });
            _UltraToolbarsManager1.BeforeToolDropdown += UltraToolbarsManager1_BeforeToolDropdown;
            _UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
            // 
            // _ReceivablesAging306090_Toolbars_Dock_Area_Left
            // 
            __ReceivablesAging306090_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            __ReceivablesAging306090_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(191, 219, 255);
            __ReceivablesAging306090_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            __ReceivablesAging306090_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            __ReceivablesAging306090_Toolbars_Dock_Area_Left.Location = new Point(0, 41);
            __ReceivablesAging306090_Toolbars_Dock_Area_Left.Name = "__ReceivablesAging306090_Toolbars_Dock_Area_Left";
            __ReceivablesAging306090_Toolbars_Dock_Area_Left.Size = new Size(0, 420);
            __ReceivablesAging306090_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ReceivablesAging306090_Toolbars_Dock_Area_Right
            // 
            __ReceivablesAging306090_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            __ReceivablesAging306090_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(191, 219, 255);
            __ReceivablesAging306090_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            __ReceivablesAging306090_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            __ReceivablesAging306090_Toolbars_Dock_Area_Right.Location = new Point(596, 41);
            __ReceivablesAging306090_Toolbars_Dock_Area_Right.Name = "__ReceivablesAging306090_Toolbars_Dock_Area_Right";
            __ReceivablesAging306090_Toolbars_Dock_Area_Right.Size = new Size(0, 420);
            __ReceivablesAging306090_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ReceivablesAging306090_Toolbars_Dock_Area_Top
            // 
            __ReceivablesAging306090_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            __ReceivablesAging306090_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(191, 219, 255);
            __ReceivablesAging306090_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            __ReceivablesAging306090_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            __ReceivablesAging306090_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            __ReceivablesAging306090_Toolbars_Dock_Area_Top.Name = "__ReceivablesAging306090_Toolbars_Dock_Area_Top";
            __ReceivablesAging306090_Toolbars_Dock_Area_Top.Size = new Size(596, 41);
            __ReceivablesAging306090_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ReceivablesAging306090_Toolbars_Dock_Area_Bottom
            // 
            __ReceivablesAging306090_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            __ReceivablesAging306090_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(191, 219, 255);
            __ReceivablesAging306090_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            __ReceivablesAging306090_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            __ReceivablesAging306090_Toolbars_Dock_Area_Bottom.Location = new Point(0, 461);
            __ReceivablesAging306090_Toolbars_Dock_Area_Bottom.Name = "__ReceivablesAging306090_Toolbars_Dock_Area_Bottom";
            __ReceivablesAging306090_Toolbars_Dock_Area_Bottom.Size = new Size(596, 0);
            __ReceivablesAging306090_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
            // 
            // ReceivablesAging306090
            // 
            AccessibleDescription = "Client Aging 30 / 60 / 90";
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(_Panel1);
            Controls.Add(__ReceivablesAging306090_Toolbars_Dock_Area_Left);
            Controls.Add(__ReceivablesAging306090_Toolbars_Dock_Area_Right);
            Controls.Add(__ReceivablesAging306090_Toolbars_Dock_Area_Bottom);
            Controls.Add(__ReceivablesAging306090_Toolbars_Dock_Area_Top);
            Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Name = "ReceivablesAging306090";
            Size = new Size(596, 461);
            _Panel1.ResumeLayout(false);
            ((ISupportInitialize)_UltraToolbarsManager1).EndInit();
            ResumeLayout(false);

        }

        /// <summary>
        /// Has the EventHandler signature, so it can be subscribed to any such event to reload the
        /// same aging query.
        /// </summary>
        public void ProcessQueryHandler(object sender, EventArgs e)
        {
            ProcessQuery("LoadClientAgingONE");
        }

        private UltraGrid RecGrid;

        private void LoadInitialGrid()
        {
            ProcessQuery("LoadClientAgingONE");
        }

        /// <summary>
        /// The string is sent as command text over a new connection. SqlDataAdapter.Fill opens and
        /// closes a closed connection by itself. The resulting table replaces the grid's
        /// DataSource, so each call fully reloads the rows.
        /// </summary>
        private void ProcessQuery(string sql)
        {
            Cursor = Cursors.WaitCursor;
            var ADONetConn = new SqlConnection(Functions.ADONet);
            var command = new SqlCommand(sql, ADONetConn);
            var dt = new DataTable("Results");

            // 3300 seconds is 55 minutes, which leaves room for a long-running aging query.
            command.CommandTimeout = 3300;

            var adapter = new SqlDataAdapter(command);
            adapter.Fill(dt);
            RecGrid.DataSource = dt;
            RecCTL.GridName = "Client Receivables Aging ONE";
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only the "popSaveQuery" tool is handled. Its query list is refreshed, and its layout
        /// items are replaced with the grid template's current layout value list, so layouts added
        /// since construction appear.
        /// </summary>
        private void UltraToolbarsManager1_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            if (e.Tool.Key == "popSaveQuery")
            {
                x.RefreshQueryGrid();
                x.txtLayout.Items.Clear();
                x.txtLayout.ValueList = ((GridTemplate)Panel3.Controls[0]).cboLayouts.ValueList;
            }
        }

        /// <summary>
        /// Does nothing when no rows are selected. Each selected row opens its own "Statement"
        /// report for the current user. For example, a CompanyName of "  ABC  " is trimmed to
        /// "ABC", giving the titles "Statement ABC" and "Statement for ABC". A null cell value
        /// becomes an empty name.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "btnPrintItems")
            {
                foreach (UltraGridRow r in RecGrid.Selected.Rows)
                {
                    var companyName = Convert.ToString(r.Cells["CompanyName"].Value).Trim();

                    subs.OpenReport("Statement", Functions.UserID.ToString(), companyName, "",
                        "Statement " + companyName, "Statement for " + companyName);
                }
            }
        }
    }
}
