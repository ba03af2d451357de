/*
 * A user control for searching posting records by transaction date and showing the matching rows
 * in a grid. The constructor runs the designer layout, puts a GridTemplate into pnlResults and
 * passes that grid to a ctlSaveQueries control, which becomes the drop-down content of the
 * toolbar's popSaveQuery tool. Each time that drop-down is about to open, the saved-query control
 * is refreshed and given the grid's layout list. The Search button builds a SELECT from whichever
 * date editors hold a value and binds the returned table to the grid. The grid template must stay
 * the first child of pnlResults, because both the constructor and the drop-down handler reach it
 * as Controls[0].
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System.Windows.Forms;

namespace mirevik
{
	public partial class frmAccountPostings : UserControl
	{
		/// <summary>
		/// Grid wrapper created in the constructor; PostingGrid below is its inner grid, and search
		/// results are bound to that inner grid.
		/// </summary>
		GridTemplate PostingCTL;
		UltraGrid PostingGrid;
		/// <summary>
		/// Shown inside the popSaveQuery drop-down and refreshed before every opening by
		/// UltraToolbarsManager1_BeforeToolDropdown.
		/// </summary>
		ctlSaveQueries SaveQueriesCTL;
		
		private UltraToolbarsManager _UltraToolbarsManager1;
		/// <summary>
		/// The setter moves both event handlers from the old manager to the new one, so swapping
		/// managers leaves each handler attached once to the current instance only.
		/// InitializeComponent assigns the backing field directly and wires the same two handlers
		/// itself, so this setter does not run during construction.
		/// </summary>
		internal virtual UltraToolbarsManager UltraToolbarsManager1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _UltraToolbarsManager1;
			}

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_UltraToolbarsManager1 != null)
				{
					_UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
					_UltraToolbarsManager1.BeforeToolDropdown -= UltraToolbarsManager1_BeforeToolDropdown;
				}
				_UltraToolbarsManager1 = value;
				if (_UltraToolbarsManager1 != null)
				{
					_UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
					_UltraToolbarsManager1.BeforeToolDropdown += UltraToolbarsManager1_BeforeToolDropdown;
				}
			}
		}


		private UltraToolbarsDockArea __frmAccountPostings_Toolbars_Dock_Area_Left;
		internal virtual UltraToolbarsDockArea _frmAccountPostings_Toolbars_Dock_Area_Left
		{
			[DebuggerNonUserCode()]
			get
			{
				return __frmAccountPostings_Toolbars_Dock_Area_Left;
			}

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__frmAccountPostings_Toolbars_Dock_Area_Left = value;
			}
		}


		private UltraToolbarsDockArea __frmAccountPostings_Toolbars_Dock_Area_Right;
		internal virtual UltraToolbarsDockArea _frmAccountPostings_Toolbars_Dock_Area_Right
		{
			[DebuggerNonUserCode()]
			get
			{
				return __frmAccountPostings_Toolbars_Dock_Area_Right;
			}

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__frmAccountPostings_Toolbars_Dock_Area_Right = value;
			}
		}


		private UltraToolbarsDockArea __frmAccountPostings_Toolbars_Dock_Area_Top;
		internal virtual UltraToolbarsDockArea _frmAccountPostings_Toolbars_Dock_Area_Top
		{
			[DebuggerNonUserCode()]
			get
			{
				return __frmAccountPostings_Toolbars_Dock_Area_Top;
			}

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__frmAccountPostings_Toolbars_Dock_Area_Top = value;
			}
		}


		private UltraToolbarsDockArea __frmAccountPostings_Toolbars_Dock_Area_Bottom;
		internal virtual UltraToolbarsDockArea _frmAccountPostings_Toolbars_Dock_Area_Bottom
		{
			[DebuggerNonUserCode()]
			get
			{
				return __frmAccountPostings_Toolbars_Dock_Area_Bottom;
			}

			[DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				__frmAccountPostings_Toolbars_Dock_Area_Bottom = value;
			}
		}

        private UltraOptionSet _UltraOptionSet1;
        internal virtual UltraOptionSet UltraOptionSet1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _UltraOptionSet1;
            }

            [DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraOptionSet1 = value;
            }
        }

        private UltraCheckEditor _chkIncludeDetails;
        internal virtual UltraCheckEditor chkIncludeDetails
        {
            [DebuggerNonUserCode()]
            get
            {
                return _chkIncludeDetails;
            }

            [DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkIncludeDetails = value;
            }
        }

        #region  Windows Form Designer generated code 

        public frmAccountPostings() : base()
		{
            //This call is required by the Windows Form Designer.
            InitializeComponent();
			// The template starts with no DataSet, an empty name and no drag type; it gets data
			// only when a search binds a table to its grid.
			this.PostingCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
			this.PostingCTL.Dock = DockStyle.Fill;
			// pnlResults has no children from the designer, so this template becomes Controls[0].
			// The lookup on the next lines and the one in the drop-down handler depend on that
			// index.
			this.pnlResults.Controls.Add(this.PostingCTL);
			this.PostingGrid = this.PostingCTL.grid;
			// The saved-query control receives the same GridTemplate instance that PostingCTL
			// refers to, reached through the panel's first child, together with a fixed label
			// string.
			SaveQueriesCTL = new ctlSaveQueries((GridTemplate)(pnlResults.Controls[0]), "Account Postings Search V7");
			// The key must match the popSaveQuery tool key that InitializeComponent registers in
			// the manager's Tools collection.
			UltraToolbarsManager1.Tools["popSaveQuery"].Control = SaveQueriesCTL;
        }
		
		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Owned components are disposed only on an explicit Dispose call, not when running
			// from a finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private System.Windows.Forms.Panel _Panel1;
        internal virtual System.Windows.Forms.Panel Panel1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Panel1;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        private System.Windows.Forms.Panel _Panel2;
        internal virtual System.Windows.Forms.Panel Panel2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Panel2;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
        }

        private System.Windows.Forms.Panel _pnlResults;
        internal virtual System.Windows.Forms.Panel pnlResults
        {
            [DebuggerNonUserCode()]
            get
            {
                return _pnlResults;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlResults = value;
            }
        }
			
        private System.Windows.Forms.Panel _Panel4;
        internal virtual System.Windows.Forms.Panel Panel4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Panel4;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel4 = value;
            }
        }

        private System.Windows.Forms.Panel _Panel5;
        internal virtual System.Windows.Forms.Panel Panel5
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Panel5;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel5 = value;
            }
        }

        private UltraSplitter _UltraSplitter1;
        internal virtual UltraSplitter UltraSplitter1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _UltraSplitter1;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraSplitter1 = value;
            }
        }

        private UltraDateTimeEditor _dtInvStart;
        internal virtual UltraDateTimeEditor dtInvStart
        {
            [DebuggerNonUserCode()]
            get
            {
                return _dtInvStart;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _dtInvStart = value;
            }
        }

        private UltraLabel _UltraLabel11;
        internal virtual UltraLabel UltraLabel11
        {
            [DebuggerNonUserCode()]
            get
            {
                return _UltraLabel11;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel11 = value;
            }
        }

        private UltraDateTimeEditor _dtInvEnd;
        internal virtual UltraDateTimeEditor dtInvEnd
        {
            [DebuggerNonUserCode()]
            get
            {
                return _dtInvEnd;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _dtInvEnd = value;
            }
        }

        private UltraButton _btnSearch;

        /// <summary>
        /// Same handler-moving setter as the toolbar manager. InitializeComponent attaches
        /// btnSearch_Click to the backing field directly, so the click is handled once.
        /// </summary>
        internal virtual UltraButton btnSearch
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _btnSearch;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_btnSearch != null)
                {
                    _btnSearch.Click -= btnSearch_Click;
                }
                _btnSearch = value;
                if (_btnSearch != null)
                {
                    _btnSearch.Click += btnSearch_Click;
                }
            }
        }

        private UltraLabel _UltraLabel10;
        internal virtual UltraLabel UltraLabel10
        {
            [DebuggerNonUserCode()]
            get
            {
                return _UltraLabel10;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel10 = value;
            }
        }

        /// <summary>
        /// Nesting is Panel4, then Panel5, then Panel1. Panel1 holds the 37-pixel search bar
        /// (Panel2) docked at the top, a splitter and the fill-docked pnlResults. The option set
        /// and the details checkbox are created hidden. Both date editors start with a null Value,
        /// so a search needs at least one date chosen. popSaveQuery is created twice: the copy in
        /// the manager's Tools is the shared definition, and the copy in the toolbar's
        /// NonInheritedTools places it on the SaveAndPrint toolbar. btnPrintItems is registered
        /// only in the manager's Tools and is not placed on that toolbar.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem _OptionSetValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _OptionSetValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance _Sales1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Expenses1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _btnSearch_Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar _UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("SaveAndPrint");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popSaveQuery1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popSaveQuery2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintItemsButton = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
            this.Panel1 = new System.Windows.Forms.Panel();
            this._pnlResults = new System.Windows.Forms.Panel();
            this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.Panel2 = new System.Windows.Forms.Panel();
            this._chkIncludeDetails = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._UltraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this._btnSearch = new Infragistics.Win.Misc.UltraButton();
            this._btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this._dtInvStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this._dtInvEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this._Panel4 = new System.Windows.Forms.Panel();
            this._Panel5 = new System.Windows.Forms.Panel();
            this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this._UltraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.UltraToolbarsManager1_BeforeToolDropdown);
            this.__frmAccountPostings_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__frmAccountPostings_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__frmAccountPostings_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__frmAccountPostings_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Panel1.SuspendLayout();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._chkIncludeDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraOptionSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtInvStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtInvEnd)).BeginInit();
            this._Panel4.SuspendLayout();
            this._Panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this._pnlResults);
            this.Panel1.Controls.Add(this._UltraSplitter1);
            this.Panel1.Controls.Add(this.Panel2);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.Name = "_Panel1";
            this.Panel1.Size = new System.Drawing.Size(790, 487);
            this.Panel1.TabIndex = 153;
            // 
            // _pnlResults
            // 
            this._pnlResults.AccessibleDescription = "QuickBooks Account Postings";
            this._pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlResults.Location = new System.Drawing.Point(0, 43);
            this._pnlResults.Name = "_pnlResults";
            this._pnlResults.Size = new System.Drawing.Size(790, 444);
            this._pnlResults.TabIndex = 2;
            // 
            // _UltraSplitter1
            // 
            this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this._UltraSplitter1.Location = new System.Drawing.Point(0, 37);
            this._UltraSplitter1.Name = "_UltraSplitter1";
            this._UltraSplitter1.RestoreExtent = 42;
            this._UltraSplitter1.Size = new System.Drawing.Size(790, 6);
            this._UltraSplitter1.TabIndex = 3;
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this._chkIncludeDetails);
            this.Panel2.Controls.Add(this._UltraOptionSet1);
            this.Panel2.Controls.Add(this._btnSearch);
            this.Panel2.Controls.Add(this._dtInvStart);
            this.Panel2.Controls.Add(this._UltraLabel11);
            this.Panel2.Controls.Add(this._dtInvEnd);
            this.Panel2.Controls.Add(this._UltraLabel10);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.Name = "_Panel2";
            this.Panel2.Size = new System.Drawing.Size(790, 37);
            this.Panel2.TabIndex = 0;
            // 
            // _chkIncludeDetails
            // 
            this._chkIncludeDetails.Location = new System.Drawing.Point(528, 10);
            this._chkIncludeDetails.Name = "_chkIncludeDetails";
            this._chkIncludeDetails.Size = new System.Drawing.Size(198, 18);
            this._chkIncludeDetails.TabIndex = 499;
            this._chkIncludeDetails.Text = "Include Transaction Details";
            this._chkIncludeDetails.Visible = false;
            // 
            // _UltraOptionSet1
            // 
            this._UltraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this._UltraOptionSet1.CheckedIndex = 0;
            _OptionSetValueListItem1.DataValue = "Sales";
            _OptionSetValueListItem1.DisplayText = "";
            _OptionSetValueListItem2.DataValue = "Expenses";
            this._UltraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            _OptionSetValueListItem1,
            _OptionSetValueListItem2});
            this._UltraOptionSet1.ItemSpacingHorizontal = 8;
            this._UltraOptionSet1.Location = new System.Drawing.Point(388, 12);
            this._UltraOptionSet1.Name = "_UltraOptionSet1";
            this._UltraOptionSet1.Size = new System.Drawing.Size(134, 15);
            this._UltraOptionSet1.TabIndex = 498;
            this._UltraOptionSet1.Text = "Sales";
            this._UltraOptionSet1.Visible = false;
            // 
            // _btnSearch
            // 
            _btnSearch_Appearance1.FontData.SizeInPoints = 7.75F;
            this._btnSearch.Appearance = _btnSearch_Appearance1;
            this._btnSearch.Location = new System.Drawing.Point(335, 9);
            this._btnSearch.Name = "_btnSearch";
            this._btnSearch.Size = new System.Drawing.Size(48, 19);
            this._btnSearch.TabIndex = 497;
            this._btnSearch.Text = "Search";
            // 
            // _dtInvStart
            // 
            _Sales1.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this._dtInvStart.ButtonAppearance = _Sales1;
            this._dtInvStart.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._dtInvStart.Location = new System.Drawing.Point(126, 9);
            this._dtInvStart.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._dtInvStart.Name = "_dtInvStart";
            this._dtInvStart.Size = new System.Drawing.Size(92, 21);
            this._dtInvStart.TabIndex = 464;
            this._dtInvStart.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this._dtInvStart.Value = null;
            // 
            // _UltraLabel11
            // 
            this._UltraLabel11.AutoSize = true;
            this._UltraLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel11.Location = new System.Drawing.Point(8, 12);
            this._UltraLabel11.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._UltraLabel11.Name = "_UltraLabel11";
            this._UltraLabel11.Size = new System.Drawing.Size(107, 14);
            this._UltraLabel11.TabIndex = 465;
            this._UltraLabel11.Text = "Trans Date Between";
            // 
            // _dtInvEnd
            // 
            _Expenses1.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this._dtInvEnd.ButtonAppearance = _Expenses1;
            this._dtInvEnd.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._dtInvEnd.Location = new System.Drawing.Point(238, 9);
            this._dtInvEnd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._dtInvEnd.Name = "_dtInvEnd";
            this._dtInvEnd.Size = new System.Drawing.Size(90, 21);
            this._dtInvEnd.TabIndex = 466;
            this._dtInvEnd.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this._dtInvEnd.Value = null;
            // 
            // _UltraLabel10
            // 
            this._UltraLabel10.AutoSize = true;
            this._UltraLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel10.Location = new System.Drawing.Point(223, 11);
            this._UltraLabel10.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._UltraLabel10.Name = "_UltraLabel10";
            this._UltraLabel10.Size = new System.Drawing.Size(8, 14);
            this._UltraLabel10.TabIndex = 467;
            this._UltraLabel10.Text = "-";
            // 
            // _Panel4
            // 
            this._Panel4.Controls.Add(this._Panel5);
            this._Panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel4.Location = new System.Drawing.Point(0, 28);
            this._Panel4.Name = "_Panel4";
            this._Panel4.Size = new System.Drawing.Size(790, 487);
            this._Panel4.TabIndex = 154;
            // 
            // _Panel5
            // 
            this._Panel5.Controls.Add(this.Panel1);
            this._Panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel5.Location = new System.Drawing.Point(0, 0);
            this._Panel5.Name = "_Panel5";
            this._Panel5.Size = new System.Drawing.Size(790, 487);
            this._Panel5.TabIndex = 2;
            // 
            // _UltraToolbarsManager1
            // 
            this._UltraToolbarsManager1.DesignerFlags = 1;
            this._UltraToolbarsManager1.DockWithinContainer = this;
            this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this._UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            _UltraToolbar1.DockedColumn = 0;
            _UltraToolbar1.DockedRow = 0;
            _UltraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popSaveQuery1});
            _UltraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.None;
            _UltraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            _UltraToolbar1.Settings.ToolSpacing = 12;
            _UltraToolbar1.Text = "SaveAndPrint";
            this._UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            _UltraToolbar1});
            popSaveQuery2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popSaveQuery2.SharedPropsInternal.Caption = "Save / Load Query";
            popSaveQuery2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            PrintItemsButton.SharedPropsInternal.Caption = "Print Selected Items";
            PrintItemsButton.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popSaveQuery2,
            PrintItemsButton});
            // 
            // __frmAccountPostings_Toolbars_Dock_Area_Left
            // 
            this.__frmAccountPostings_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__frmAccountPostings_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.__frmAccountPostings_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.__frmAccountPostings_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__frmAccountPostings_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
            this.__frmAccountPostings_Toolbars_Dock_Area_Left.Name = "__frmAccountPostings_Toolbars_Dock_Area_Left";
            this.__frmAccountPostings_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 487);
            this.__frmAccountPostings_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __frmAccountPostings_Toolbars_Dock_Area_Right
            // 
            this.__frmAccountPostings_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__frmAccountPostings_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.__frmAccountPostings_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.__frmAccountPostings_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__frmAccountPostings_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(790, 28);
            this.__frmAccountPostings_Toolbars_Dock_Area_Right.Name = "__frmAccountPostings_Toolbars_Dock_Area_Right";
            this.__frmAccountPostings_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 487);
            this.__frmAccountPostings_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __frmAccountPostings_Toolbars_Dock_Area_Top
            // 
            this.__frmAccountPostings_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__frmAccountPostings_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.__frmAccountPostings_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.__frmAccountPostings_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__frmAccountPostings_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this.__frmAccountPostings_Toolbars_Dock_Area_Top.Name = "__frmAccountPostings_Toolbars_Dock_Area_Top";
            this.__frmAccountPostings_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(790, 28);
            this.__frmAccountPostings_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __frmAccountPostings_Toolbars_Dock_Area_Bottom
            // 
            this.__frmAccountPostings_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__frmAccountPostings_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.__frmAccountPostings_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.__frmAccountPostings_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__frmAccountPostings_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 515);
            this.__frmAccountPostings_Toolbars_Dock_Area_Bottom.Name = "__frmAccountPostings_Toolbars_Dock_Area_Bottom";
            this.__frmAccountPostings_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(790, 0);
            this.__frmAccountPostings_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // frmAccountPostings
            // 
            this.AccessibleDescription = "QB Account Post Log Search";
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this._Panel4);
            this.Controls.Add(this.__frmAccountPostings_Toolbars_Dock_Area_Left);
            this.Controls.Add(this.__frmAccountPostings_Toolbars_Dock_Area_Right);
            this.Controls.Add(this.__frmAccountPostings_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.__frmAccountPostings_Toolbars_Dock_Area_Top);
            this.Name = "frmAccountPostings";
            this.Size = new System.Drawing.Size(790, 515);
            this.Panel1.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._chkIncludeDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraOptionSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtInvStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtInvEnd)).EndInit();
            this._Panel4.ResumeLayout(false);
            this._Panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }
		
		#endregion

		private void UltraToolbarsManager1_ToolClick(System.Object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
		}
		
		/// <summary>
		/// Fires before any tool's drop-down opens; only the popSaveQuery key is acted on. The
		/// handler reloads the saved-query grid, empties txtLayout's own items and then points
		/// txtLayout at the grid template's cboLayouts value list. This way the layout choices
		/// offered in the popup match the grid's current layouts on every opening.
		/// </summary>
		private void UltraToolbarsManager1_BeforeToolDropdown(System.Object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
		{
			if (e.Tool.Key == "popSaveQuery") {
                SaveQueriesCTL.RefreshQueryGrid();
				SaveQueriesCTL.txtLayout.Items.Clear();
				SaveQueriesCTL.txtLayout.ValueList = ((GridTemplate)(pnlResults.Controls[0])).cboLayouts.ValueList;
			}
        }
		/// <summary>
		/// Runs only if at least one date editor has a value. The non-short-circuit | and &amp;
		/// operators act on plain null checks, so their results match || and &amp;&amp;.
		/// </summary>
		private void btnSearch_Click(System.Object sender, System.EventArgs e)
		{
			if ((dtInvStart.Value != null) | (dtInvEnd.Value != null)) {
				string sSQL = null;
				// The outer test rules out both dates being null, so these three branches cover
				// every remaining case and sSQL is always set before it is used below.
				if ((dtInvStart.Value != null) & (dtInvEnd.Value != null)) {
					// Each date is formatted with the invariant culture as four-digit year,
					// two-digit month and day, then 24-hour time, so the text does not vary with
					// the user's regional settings. BETWEEN includes both ends, so rows are
					// matched up to the end value's exact time; if that time is midnight, later
					// rows on the same day fall outside.
					sSQL = "Select * from qbPostListing where TransactionDate between '" + Convert.ToDateTime(dtInvStart.Value).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + Convert.ToDateTime(dtInvEnd.Value).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
				} else if ((dtInvStart.Value != null) & (dtInvEnd.Value == null)) {
					// Start date only: every row on or after the start value's date and time.
					sSQL = "Select * from qbPostListing where TransactionDate >= '" + Convert.ToDateTime(dtInvStart.Value).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
					
				} else if ((dtInvStart.Value == null) & (dtInvEnd.Value != null)) {
                    // End date only: every row up to and including the end value's date and time.
                    sSQL = "Select * from qbPostListing where TransactionDate <= '" + Convert.ToDateTime(dtInvEnd.Value).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
					
				}
				// The table returned for the built query replaces the grid's previous data source
				// in full.
				PostingGrid.DataSource = subs.CreateDataTable(sSQL);
				PostingCTL.GridName = "Account Postings New";
			} else {
				// No query runs in this case, so the grid keeps whatever rows it showed before.
				Interaction.MsgBox("You must supply at least one date, either beginning or ending, to run this query.", MsgBoxStyle.OkOnly);
			}
		}
	}
}
