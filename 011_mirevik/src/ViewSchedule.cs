/*
 * A WinForms user control for searching installation schedules. The user picks a relative time
 * period from an option set and presses Search, which builds a SQL query over InstallationSearch
 * and binds the result to a GridTemplate that the constructor places in pnlResults. A
 * ctlSaveQueries control is attached to the toolbar's "popSaveQuery" popup and is refreshed each
 * time that popup drops down. The "btnPrintItems" toolbar button opens one report window for each
 * selected data row. The handlers share the grid (ScheduleViewCTL and its inner ScheduleViewGrid)
 * and the popup control x.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;


namespace mirevik
{
    public class ViewSchedule : UserControl
	{
		/// <summary>
		/// Built in the constructor rather than in InitializeComponent; its inner grid is cached in
		/// ScheduleViewGrid for the search and print handlers.
		/// </summary>
		private GridTemplate ScheduleViewCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid ScheduleViewGrid;
        private System.ComponentModel.IContainer components;
        private Panel _Panel1;
        private Panel _Panel3;
        private Panel _pnlResults;
        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;
        private Panel _Panel2;

        internal virtual Panel Panel1
		{
			// Synchronized locks the instance for each get and set; the same wrapper pattern
			// repeats for every control property in this class.
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Panel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel1 = value;
			}
		}

        internal virtual Panel Panel3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Panel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel3 = value;
			}
		}

        internal virtual Panel pnlResults
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._pnlResults;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._pnlResults = value;
			}
		}

        internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraSplitter1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraSplitter1 = value;
			}
		}

        internal virtual Panel Panel2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._Panel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel2 = value;
			}
		}

        private Infragistics.Win.UltraWinEditors.UltraOptionSet _optSendPO;
        internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet optSendPO
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._optSendPO;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._optSendPO = value;
			}
		}

        private Infragistics.Win.Misc.UltraLabel _UltraLabel23;
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel23
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraLabel23;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._UltraLabel23 = value;
			}
		}

        private Infragistics.Win.Misc.UltraButton _btnSearch;
        internal virtual Infragistics.Win.Misc.UltraButton btnSearch
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._btnSearch;
			}
			// The old button's Click handler is removed before the field is replaced, so
			// reassigning the property never leaves two subscriptions; the new delegate removes
			// the earlier one because delegates with the same target and method compare equal.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(this.btnSearch_Click);
				if (this._btnSearch != null)
				{
					this._btnSearch.Click -= value2;
				}
				this._btnSearch = value;
				if (this._btnSearch != null)
				{
					this._btnSearch.Click += value2;
				}
			}
		}
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._UltraToolbarsManager1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Both toolbar events are detached from the previous manager and attached to the
				// new one, so the handlers follow whichever instance the property holds.
				ToolClickEventHandler value2 = new ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
				BeforeToolDropdownEventHandler value3 = new BeforeToolDropdownEventHandler(this.UltraToolbarsManager1_BeforeToolDropdown);
				if (this._UltraToolbarsManager1 != null)
				{
					this._UltraToolbarsManager1.ToolClick -= value2;
					this._UltraToolbarsManager1.BeforeToolDropdown -= value3;
				}
				this._UltraToolbarsManager1 = value;
				if (this._UltraToolbarsManager1 != null)
				{
					this._UltraToolbarsManager1.ToolClick += value2;
					this._UltraToolbarsManager1.BeforeToolDropdown += value3;
				}
			}
		}

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ViewSchedule_Toolbars_Dock_Area_Left;
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ViewSchedule_Toolbars_Dock_Area_Left
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this.__ViewSchedule_Toolbars_Dock_Area_Left;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this.__ViewSchedule_Toolbars_Dock_Area_Left = value;
			}
		}

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ViewSchedule_Toolbars_Dock_Area_Right;
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ViewSchedule_Toolbars_Dock_Area_Right
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this.__ViewSchedule_Toolbars_Dock_Area_Right;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this.__ViewSchedule_Toolbars_Dock_Area_Right = value;
			}
		}

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ViewSchedule_Toolbars_Dock_Area_Top;
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ViewSchedule_Toolbars_Dock_Area_Top
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this.__ViewSchedule_Toolbars_Dock_Area_Top;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this.__ViewSchedule_Toolbars_Dock_Area_Top = value;
			}
		}

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ViewSchedule_Toolbars_Dock_Area_Bottom;
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ViewSchedule_Toolbars_Dock_Area_Bottom
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this.__ViewSchedule_Toolbars_Dock_Area_Bottom;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this.__ViewSchedule_Toolbars_Dock_Area_Bottom = value;
			}
		}
        public ViewSchedule()
		{
            // Must run first: pnlResults and UltraToolbarsManager1 are still null until
            // InitializeComponent assigns them.
            this.InitializeComponent();
            base.Dock = DockStyle.Fill;

            ScheduleViewCTL = new GridTemplate(null, "", DragRecordType.Project);

            ScheduleViewCTL.Dock = DockStyle.Fill;
            // The grid is the only control added to pnlResults, so Controls[0] refers to it later
            // in this class.
            pnlResults.Controls.Add(ScheduleViewCTL);


            ScheduleViewGrid = ScheduleViewCTL.grid;

            // The name passed here is the same string that btnSearch_Click assigns to GridName, so
            // saved queries and the grid refer to the same grid name.
            x = new ctlSaveQueries((GridTemplate)pnlResults.Controls[0], "Installation Search V7");

            //  -- Assign the control to the popup control container
            PopupControlContainerTool popupTool = (PopupControlContainerTool)UltraToolbarsManager1.Tools["popSaveQuery"];
            popupTool.Control = x;
        }

        //  Custom Dispose proc
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the toolbar manager was created with
            // that container, and child controls are disposed by the base class.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The option-set item DataValues set here are the exact strings btnSearch_Click switches
        /// on, and the tool keys "popSaveQuery" and "btnPrintItems" are the ones the toolbar
        /// handlers test; renaming either side breaks the match.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("SaveAndPrint");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
            this.Panel1 = new Panel();
            this.Panel3 = new Panel();
            this.pnlResults = new Panel();
            this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.Panel2 = new Panel();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.optSendPO = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ViewSchedule_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ViewSchedule_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ViewSchedule_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ViewSchedule_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Panel1.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.optSendPO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).BeginInit();
            this.SuspendLayout();
            //
            // Panel1
            //
            this.Panel1.Controls.Add(this.Panel3);
            this.Panel1.Dock = DockStyle.Fill;
            this.Panel1.Location = new Point(0, 32);
            this.Panel1.Name = "_Panel1";
            this.Panel1.Size = new Size(636, 386);
            this.Panel1.TabIndex = 13;
            //
            // Panel3
            //
            this.Panel3.Controls.Add(this.pnlResults);
            this.Panel3.Controls.Add(this.UltraSplitter1);
            this.Panel3.Controls.Add(this.Panel2);
            this.Panel3.Dock = DockStyle.Fill;
            this.Panel3.Location = new Point(0, 0);
            this.Panel3.Name = "_Panel3";
            this.Panel3.Size = new Size(636, 386);
            this.Panel3.TabIndex = 2;
            //
            // pnlResults
            //
            this.pnlResults.Dock = DockStyle.Fill;
            this.pnlResults.Location = new Point(0, 114);
            this.pnlResults.Name = "_pnlResults";
            this.pnlResults.Size = new Size(636, 272);
            this.pnlResults.TabIndex = 15;
            //
            // UltraSplitter1
            //
            this.UltraSplitter1.BackColor = SystemColors.Control;
            this.UltraSplitter1.Dock = DockStyle.Top;
            this.UltraSplitter1.Location = new Point(0, 108);
            this.UltraSplitter1.Name = "_UltraSplitter1";
            this.UltraSplitter1.RestoreExtent = 183;
            this.UltraSplitter1.Size = new Size(636, 6);
            this.UltraSplitter1.TabIndex = 14;
            //
            // Panel2
            //
            this.Panel2.Controls.Add(this.btnSearch);
            this.Panel2.Controls.Add(this.optSendPO);
            this.Panel2.Controls.Add(this.UltraLabel23);
            this.Panel2.Dock = DockStyle.Top;
            this.Panel2.Location = new Point(0, 0);
            this.Panel2.Name = "_Panel2";
            this.Panel2.Size = new Size(636, 108);
            this.Panel2.TabIndex = 13;
            //
            // btnSearch
            //
            appearance1.FontData.SizeInPoints = 7.75F;
            this.btnSearch.Appearance = appearance1;
            this.btnSearch.Location = new Point(573, 74);
            this.btnSearch.Name = "_btnSearch";
            this.btnSearch.Size = new Size(46, 20);
            this.btnSearch.TabIndex = 574;
            this.btnSearch.Text = "Search";
            //
            // optSendPO
            //
            appearance2.ForeColor = Color.FromArgb(195, 195, 195);
            this.optSendPO.Appearance = appearance2;
            this.optSendPO.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "Yesterday";
            valueListItem1.DisplayText = "Yesterday";
            valueListItem2.DataValue = "Today";
            valueListItem2.DisplayText = "Today";
            valueListItem3.DataValue = "Tomorrow";
            valueListItem3.DisplayText = "Tomorrow";
            valueListItem4.DataValue = "LastWeek";
            valueListItem4.DisplayText = "Last Week";
            valueListItem5.DataValue = "ThisWeek";
            valueListItem5.DisplayText = "This Week";
            valueListItem6.DataValue = "NextWeek";
            valueListItem6.DisplayText = "Next Week";
            valueListItem7.DataValue = "LastMonth";
            valueListItem7.DisplayText = "Last Month";
            valueListItem8.DataValue = "ThisMonth";
            valueListItem8.DisplayText = "This Month";
            valueListItem9.DataValue = "NextMonth";
            valueListItem9.DisplayText = "Next Month";
            valueListItem10.DataValue = "ThisYear";
            valueListItem10.DisplayText = "This Year";
            valueListItem11.DataValue = "NextYear";
            valueListItem11.DisplayText = "Next Year";
            valueListItem12.DataValue = "LessThanToday";
            valueListItem12.DisplayText = "Today and Before";
            valueListItem13.DataValue = "GreaterThanToday";
            valueListItem13.DisplayText = "Today and After";
            this.optSendPO.Items.AddRange(new Infragistics.Win.ValueListItem[] {
                valueListItem1, valueListItem2, valueListItem3, valueListItem4, valueListItem5,
                valueListItem6, valueListItem7, valueListItem8, valueListItem9, valueListItem10,
                valueListItem11, valueListItem12, valueListItem13});
            this.optSendPO.ItemSpacingHorizontal = 14;
            this.optSendPO.ItemSpacingVertical = 6;
            this.optSendPO.Location = new Point(13, 29);
            this.optSendPO.Name = "_optSendPO";
            this.optSendPO.Size = new Size(591, 77);
            this.optSendPO.TabIndex = 571;
            this.optSendPO.TextIndentation = 4;
            this.optSendPO.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            //
            // UltraLabel23
            //
            this.UltraLabel23.AutoSize = true;
            this.UltraLabel23.Location = new Point(8, 8);
            this.UltraLabel23.Name = "_UltraLabel23";
            this.UltraLabel23.Size = new Size(134, 15);
            this.UltraLabel23.TabIndex = 572;
            this.UltraLabel23.Text = "Installation Scheduled For";
            //
            // UltraToolbarsManager1
            //
            this.UltraToolbarsManager1.DesignerFlags = 1;
            this.UltraToolbarsManager1.DockWithinContainer = this;
            this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                popupControlContainerTool1,
                buttonTool1});
            ultraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.WindowsVista;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            ultraToolbar1.Settings.ToolSpacing = 12;
            ultraToolbar1.Text = "SaveAndPrint";
            this.UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
                ultraToolbar1});
            popupControlContainerTool2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            popupControlContainerTool2.SharedPropsInternal.Caption = "Save / Load Query";
            popupControlContainerTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool2.SharedPropsInternal.Caption = "Print Selected Items";
            buttonTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                popupControlContainerTool2,
                buttonTool2});
            //
            // _ViewSchedule_Toolbars_Dock_Area_Left
            //
            this._ViewSchedule_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._ViewSchedule_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(191, 219, 255);
            this._ViewSchedule_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ViewSchedule_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._ViewSchedule_Toolbars_Dock_Area_Left.Location = new Point(0, 32);
            this._ViewSchedule_Toolbars_Dock_Area_Left.Name = "__ViewSchedule_Toolbars_Dock_Area_Left";
            this._ViewSchedule_Toolbars_Dock_Area_Left.Size = new Size(0, 386);
            this._ViewSchedule_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
            //
            // _ViewSchedule_Toolbars_Dock_Area_Right
            //
            this._ViewSchedule_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._ViewSchedule_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(191, 219, 255);
            this._ViewSchedule_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ViewSchedule_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._ViewSchedule_Toolbars_Dock_Area_Right.Location = new Point(636, 32);
            this._ViewSchedule_Toolbars_Dock_Area_Right.Name = "__ViewSchedule_Toolbars_Dock_Area_Right";
            this._ViewSchedule_Toolbars_Dock_Area_Right.Size = new Size(0, 386);
            this._ViewSchedule_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
            //
            // _ViewSchedule_Toolbars_Dock_Area_Top
            //
            this._ViewSchedule_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._ViewSchedule_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(191, 219, 255);
            this._ViewSchedule_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ViewSchedule_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._ViewSchedule_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            this._ViewSchedule_Toolbars_Dock_Area_Top.Name = "__ViewSchedule_Toolbars_Dock_Area_Top";
            this._ViewSchedule_Toolbars_Dock_Area_Top.Size = new Size(636, 32);
            this._ViewSchedule_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
            //
            // _ViewSchedule_Toolbars_Dock_Area_Bottom
            //
            this._ViewSchedule_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._ViewSchedule_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(191, 219, 255);
            this._ViewSchedule_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ViewSchedule_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._ViewSchedule_Toolbars_Dock_Area_Bottom.Location = new Point(0, 418);
            this._ViewSchedule_Toolbars_Dock_Area_Bottom.Name = "__ViewSchedule_Toolbars_Dock_Area_Bottom";
            this._ViewSchedule_Toolbars_Dock_Area_Bottom.Size = new Size(636, 0);
            this._ViewSchedule_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
            //
            // ViewSchedule
            //
            this.AccessibleDescription = "Installation Schedule Search";
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this._ViewSchedule_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ViewSchedule_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ViewSchedule_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ViewSchedule_Toolbars_Dock_Area_Top);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "ViewSchedule";
            this.Size = new Size(636, 418);
            this.Panel1.ResumeLayout(false);
            this.Panel3.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.optSendPO).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).EndInit();
            this.ResumeLayout(false);
        }


        /// <summary>
        /// Save/load query control shown in the toolbar popup; created once in the constructor and
        /// refreshed on each dropdown.
        /// </summary>
        ctlSaveQueries x;

        private void UltraToolbarsManager1_ToolClick(System.Object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            if (e.Tool.Key == "btnPrintItems")
            {
                // Iterates every selected row, so selecting three data rows opens three separate
                // report windows.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ScheduleViewGrid.Selected.Rows)
                {
                    // Rows that are not data rows, such as group-by rows, have no ProjectID cells
                    // and are skipped.
                    if (r.IsDataRow)
                    {
                        // When this returns true the whole handler exits, so no report opens for
                        // this or any later selected row.
                        if (subs.CrystalReportRetired()) return;

                        frmReport cry = new frmReport();
                        cry.Initialize();
                        // The user ID and the row's ProjectInstallationID and ProjectID cell
                        // values are all passed as strings.
                        cry.RunReport2("InstallationInformation", Functions.UserID.ToString(), Conversions.ToString(r.Cells["ProjectInstallationID"].Value), Conversions.ToString(r.Cells["ProjectID"].Value));
                        cry.AccessibleDescription = "Work Order Report for Project " + r.Cells["ProjectID"].Value;
                        // Each report becomes its own MDI window, titled by the
                        // AccessibleDescription set just before.
                        subs.AddNewMDIWindow((UserControl)cry);
                    }
                }
                return;
            }
        }

        private void UltraToolbarsManager1_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
        {
            if (e.Tool.Key == "popSaveQuery")
            {
                // The saved-query list is reloaded before every dropdown, so queries saved
                // elsewhere appear without reopening the view.
                x.RefreshQueryGrid();

                //  --Load a list of views for load layout control
                x.txtLayout.Items.Clear();
                // The layout list is cleared and then pointed at the grid's own layout ValueList,
                // so both controls show the same layouts.
                x.txtLayout.ValueList = ((GridTemplate)pnlResults.Controls[0]).cboLayouts.ValueList;
            }
        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Reset to the default cursor at the end of the method, on both the search branch and
            // the message branch.
            this.Cursor = Cursors.WaitCursor;

            string strSQL = null;

            // CheckedIndex is -1 when no period is chosen, which leads to the prompt in the else
            // branch.
            if (optSendPO.CheckedIndex > -1)
            {
                // strSQL starts null, and appending to null yields just the appended text. A value
                // that matches no case leaves strSQL null, Strings.Len returns 0, and the method
                // returns silently with no query and no message.
                switch (optSendPO.Value as string)
                {
                    case "Today":
                        // Converting GETDATE() to varchar(11) and back drops the time of day,
                        // giving midnight, so equality matches only rows whose AuditDateStart
                        // holds exactly that midnight.
                        strSQL += "Select * from InstallationSearch where AuditDateStart = CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    case "Yesterday":
                        strSQL += "Select * from InstallationSearch where AuditDateStart = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE()))) AND ";
                        break;
                    case "Tomorrow":
                        strSQL += "Select * from InstallationSearch where AuditDateStart = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE()))) AND ";
                        break;
                    case "ThisWeek":
                        // The week number alone would match the same week in every year, so the
                        // year is compared as well.
                        strSQL += "Select * from InstallationSearch where datepart(week, AuditDateStart) = datepart(week, getdate()) and Year(AuditDateStart) = year(getdate()) AND ";
                        break;
                    case "LastWeek":
                        // The year is taken from the date one week back, so in the first week of
                        // January the comparison uses the previous year.
                        strSQL += "Select * from InstallationSearch where datepart(week, AuditDateStart) = datepart(week, dateadd(week,-1,getdate())) and Year(AuditDateStart) = year(dateadd(week,-1,getdate())) AND ";
                        break;
                    case "NextWeek":
                        strSQL += "Select * from InstallationSearch where datepart(week, AuditDateStart) = datepart(week, dateadd(week,1,getdate())) and Year(AuditDateStart) = year(dateadd(week,1,getdate())) AND ";
                        break;
                    case "ThisMonth":
                        strSQL += "Select * from InstallationSearch where month(AuditDateStart) = month(getdate()) and Year(AuditDateStart) = year(getdate()) AND ";
                        break;
                    case "LastMonth":
                        // The month and the year both come from the date one month back, so in
                        // January this matches December of the previous year.
                        strSQL += "Select * from InstallationSearch where month(AuditDateStart) = Month(dateadd(m, -1,getdate())) and year(AuditDateStart)= year(dateadd(m, -1,getdate())) AND ";
                        break;
                    case "NextMonth":
                        strSQL += "Select * from InstallationSearch where month(AuditDateStart) = Month(dateadd(m,1,getdate())) and year(AuditDateStart)= year(dateadd(m,1,getdate())) AND ";
                        break;
                    case "LastYear":
                        strSQL += "Select * from InstallationSearch where Year(AuditDateStart) = Year(dateadd(year,-1,getdate())) AND ";
                        break;
                    case "ThisYear":
                        strSQL += "Select * from InstallationSearch where Year(AuditDateStart) = Year(getdate()) AND ";
                        break;
                    case "ThisQuarter":
                        strSQL += "Select * from InstallationSearch where datepart(quarter,AuditDateStart) = datepart(quarter,getdate()) and Year(AuditDateStart) = year(getdate()) AND ";
                        break;
                    case "NextQuarter":
                        strSQL += "Select * from InstallationSearch where datepart(quarter,AuditDateStart) = datepart(quarter,dateadd(quarter,1,getdate())) and Year(AuditDateStart) = year(dateadd(quarter,1,getdate())) AND ";
                        break;
                    case "NextYear":
                        // NextYear adds 1 to the current year rather than calling dateadd; both
                        // give the same year.
                        strSQL += "Select * from InstallationSearch where Year(AuditDateStart) = Year(getdate()) + 1 AND ";
                        break;
                    case "GreaterThanToday":
                        // Includes today's midnight and everything after it.
                        strSQL += "Select * from InstallationSearch where AuditDateStart >= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                    case "LessThanToday":
                        // Includes today's midnight and everything before it, but excludes times
                        // later today.
                        strSQL += "Select * from InstallationSearch where AuditDateStart <= CONVERT (datetime, CONVERT (varchar(11), GETDATE())) AND ";
                        break;
                }

                if (Strings.Len(strSQL) > 0)
                {
                    // Each case ends its condition with " AND " (5 characters), which would leave
                    // the SQL incomplete if kept.
                    if (strSQL.EndsWith(" AND "))
                    {
                        // Mid is 1-based: for a 100-character string it keeps characters 1 to 95,
                        // dropping the trailing " AND ".
                        strSQL = Strings.Mid(strSQL, 1, Strings.Len(strSQL) - 5);
                    }

                    // The query result replaces the grid's data source, discarding any earlier
                    // search results.
                    ScheduleViewGrid.DataSource = subs.CreateDataTable(strSQL);

                    // GridName is set after binding, with the same name that was passed to
                    // ctlSaveQueries.
                    ScheduleViewCTL.GridName = "Installation Search V7";
                }

            }
            else
            {
                // Shown only when no period is chosen; the grid keeps its previous data.
                Microsoft.VisualBasic.Interaction.MsgBox("Please select a time period");
            }

            this.Cursor = Cursors.Default;
        }
    }
}
