using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;


namespace mirevik
{
    public partial class SalesLeadZipReport : System.Windows.Forms.UserControl
    {

        private GridTemplate LeadZipCTL;
        private UltraToolbarsManager _UltraToolbarsManager1;

        internal virtual UltraToolbarsManager UltraToolbarsManager1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraToolbarsManager1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraToolbarsManager1 != null)
                {
                    _UltraToolbarsManager1.BeforeToolDropdown -= UltraToolbarsManager1_BeforeToolDropdown;
                }

                _UltraToolbarsManager1 = value;
                if (_UltraToolbarsManager1 != null)
                {
                    _UltraToolbarsManager1.BeforeToolDropdown += UltraToolbarsManager1_BeforeToolDropdown;
                }
            }
        }

        private UltraToolbarsDockArea __SalesLeadZipReport_Toolbars_Dock_Area_Left;

        internal virtual UltraToolbarsDockArea _SalesLeadZipReport_Toolbars_Dock_Area_Left
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __SalesLeadZipReport_Toolbars_Dock_Area_Left;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __SalesLeadZipReport_Toolbars_Dock_Area_Left = value;
            }
        }

        private UltraToolbarsDockArea __SalesLeadZipReport_Toolbars_Dock_Area_Right;

        internal virtual UltraToolbarsDockArea _SalesLeadZipReport_Toolbars_Dock_Area_Right
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __SalesLeadZipReport_Toolbars_Dock_Area_Right;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __SalesLeadZipReport_Toolbars_Dock_Area_Right = value;
            }
        }

        private UltraToolbarsDockArea __SalesLeadZipReport_Toolbars_Dock_Area_Top;

        internal virtual UltraToolbarsDockArea _SalesLeadZipReport_Toolbars_Dock_Area_Top
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __SalesLeadZipReport_Toolbars_Dock_Area_Top;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __SalesLeadZipReport_Toolbars_Dock_Area_Top = value;
            }
        }

        private UltraToolbarsDockArea __SalesLeadZipReport_Toolbars_Dock_Area_Bottom;

        internal virtual UltraToolbarsDockArea _SalesLeadZipReport_Toolbars_Dock_Area_Bottom
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __SalesLeadZipReport_Toolbars_Dock_Area_Bottom;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __SalesLeadZipReport_Toolbars_Dock_Area_Bottom = value;
            }
        }

        private UltraGrid LeadZipGrid;
        private UltraLabel _UltraLabel1;

        internal virtual UltraLabel UltraLabel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel1 = value;
            }
        }

        private UltraButton _btnSearch;

        internal virtual UltraButton btnSearch
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnSearch;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnSearch != null)
                {
                    _btnSearch.Click -= Button1_Click;
                }

                _btnSearch = value;
                if (_btnSearch != null)
                {
                    _btnSearch.Click += Button1_Click;
                }
            }
        }

        private UltraButton _btnLoadCounties;

        internal virtual UltraButton btnLoadCounties
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnLoadCounties;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnLoadCounties != null)
                {
                    _btnLoadCounties.Click -= Button2_Click;
                }

                _btnLoadCounties = value;
                if (_btnLoadCounties != null)
                {
                    _btnLoadCounties.Click += Button2_Click;
                }
            }
        }

        private UltraButton _btnReset;

        internal virtual UltraButton btnReset
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnReset;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnReset != null)
                {
                    _btnReset.Click -= btnReset_Click;
                }

                _btnReset = value;
                if (_btnReset != null)
                {
                    _btnReset.Click += btnReset_Click;
                }
            }
        }

        private UltraDateTimeEditor _dtStart;

        internal virtual UltraDateTimeEditor dtStart
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _dtStart;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _dtStart = value;
            }
        }

        private UltraDateTimeEditor _dtEnd;

        internal virtual UltraDateTimeEditor dtEnd
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _dtEnd;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _dtEnd = value;
            }
        }

        private UltraLabel _UltraLabel8;

        internal virtual UltraLabel UltraLabel8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel8 = value;
            }
        }

        private UltraListView _lvwCounty;

        internal virtual UltraListView lvwCounty
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lvwCounty;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lvwCounty = value;
            }
        }

        private UltraListView _lvwState;

        internal virtual UltraListView lvwState
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lvwState;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lvwState = value;
            }
        }

        private ctlSaveQueries x;

        private System.ComponentModel.IContainer components = null;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components is object))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        private System.Windows.Forms.Panel _Panel2;

        internal virtual System.Windows.Forms.Panel Panel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
        }

        private System.Windows.Forms.Panel _Panel3;

        internal virtual System.Windows.Forms.Panel Panel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel3 = value;
            }
        }

        private System.Windows.Forms.Panel _Panel4;

        internal virtual System.Windows.Forms.Panel Panel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel4 = value;
            }
        }

        private System.Windows.Forms.Panel _pnlResults;

        internal virtual System.Windows.Forms.Panel pnlResults
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pnlResults;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlResults = value;
            }
        }

        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;

        internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraSplitter1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraSplitter1 = value;
            }
        }

        private System.Windows.Forms.Panel _Panel5;

        internal virtual System.Windows.Forms.Panel Panel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel5 = value;
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var ControlAppearance = new Infragistics.Win.Appearance();
            var ControlAppearance1 = new Infragistics.Win.Appearance();
            var appearance1 = new Infragistics.Win.Appearance();
            var popSaveQuery = new UltraToolbar("SaveAndPrint");
            var _PopupControlContainerTool1 = new PopupControlContainerTool("popSaveQuery");
            var popSaveQuery1 = new PopupControlContainerTool("popSaveQuery");
            var btnPrintItems = new ButtonTool("btnPrintItems");
            this._Panel2 = new System.Windows.Forms.Panel();
            this._pnlResults = new System.Windows.Forms.Panel();
            this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this._Panel5 = new System.Windows.Forms.Panel();
            this._lvwCounty = new Infragistics.Win.UltraWinListView.UltraListView();
            this._lvwState = new Infragistics.Win.UltraWinListView.UltraListView();
            this._dtStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._dtEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this._btnLoadCounties = new Infragistics.Win.Misc.UltraButton();
            this._btnLoadCounties.Click += new System.EventHandler(Button2_Click);
            this._btnReset = new Infragistics.Win.Misc.UltraButton();
            this._btnReset.Click += new System.EventHandler(btnReset_Click);
            this._btnSearch = new Infragistics.Win.Misc.UltraButton();
            this._btnSearch.Click += new System.EventHandler(Button1_Click);
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._Panel3 = new System.Windows.Forms.Panel();
            this._Panel4 = new System.Windows.Forms.Panel();
            this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._UltraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.UltraToolbarsManager1_BeforeToolDropdown);
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _Panel2.SuspendLayout();
            _Panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_lvwCounty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_lvwState).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_dtStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_dtEnd).BeginInit();
            _Panel3.SuspendLayout();
            _Panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).BeginInit();
            this.SuspendLayout();
            // 
            // _Panel2
            // 
            _Panel2.Controls.Add(_pnlResults);
            _Panel2.Controls.Add(_UltraSplitter1);
            _Panel2.Controls.Add(_Panel5);
            _Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            _Panel2.Location = new System.Drawing.Point(0, 0);
            _Panel2.Name = "_Panel2";
            _Panel2.Size = new System.Drawing.Size(753, 547);
            _Panel2.TabIndex = 7;
            // 
            // _pnlResults
            // 
            _pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            _pnlResults.Location = new System.Drawing.Point(0, 196);
            _pnlResults.Name = "_pnlResults";
            _pnlResults.Size = new System.Drawing.Size(753, 351);
            _pnlResults.TabIndex = 10;
            // 
            // _UltraSplitter1
            // 
            _UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            _UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            _UltraSplitter1.Location = new System.Drawing.Point(0, 190);
            _UltraSplitter1.Name = "_UltraSplitter1";
            _UltraSplitter1.RestoreExtent = 173;
            _UltraSplitter1.Size = new System.Drawing.Size(753, 6);
            _UltraSplitter1.TabIndex = 9;
            // 
            // _Panel5
            // 
            _Panel5.Controls.Add(_lvwCounty);
            _Panel5.Controls.Add(_lvwState);
            _Panel5.Controls.Add(_dtStart);
            _Panel5.Controls.Add(_dtEnd);
            _Panel5.Controls.Add(_UltraLabel8);
            _Panel5.Controls.Add(_btnLoadCounties);
            _Panel5.Controls.Add(_btnReset);
            _Panel5.Controls.Add(_btnSearch);
            _Panel5.Controls.Add(_UltraLabel1);
            _Panel5.Dock = System.Windows.Forms.DockStyle.Top;
            _Panel5.Location = new System.Drawing.Point(0, 0);
            _Panel5.Name = "_Panel5";
            _Panel5.Size = new System.Drawing.Size(753, 190);
            _Panel5.TabIndex = 8;
            // 
            // _lvwCounty
            // 
            _lvwCounty.Location = new System.Drawing.Point(141, 7);
            this._lvwCounty.MainColumn.DataType = typeof(string);
            this._lvwCounty.MainColumn.Key = "County";
            _lvwCounty.Name = "_lvwCounty";
            _lvwCounty.Size = new System.Drawing.Size(223, 152);
            _lvwCounty.TabIndex = 490;
            _lvwCounty.Text = "UltraListView2";
            _lvwCounty.View = UltraListViewStyle.Details;
            _lvwCounty.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            // 
            // _lvwState
            // 
            _lvwState.Location = new System.Drawing.Point(6, 7);
            this._lvwState.MainColumn.DataType = typeof(string);
            this._lvwState.MainColumn.Key = "State";
            this._lvwState.MainColumn.Width = 100;
            _lvwState.Name = "_lvwState";
            _lvwState.Size = new System.Drawing.Size(129, 152);
            _lvwState.TabIndex = 489;
            _lvwState.Text = "UltraListView1";
            _lvwState.View = UltraListViewStyle.Details;
            _lvwState.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
            // 
            // _dtStart
            // 
            _dtStart.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            ControlAppearance.ImageAlpha = Alpha.Opaque;
            _dtStart.ButtonAppearance = ControlAppearance;
            _dtStart.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            _dtStart.Location = new System.Drawing.Point(382, 42);
            _dtStart.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            _dtStart.Name = "_dtStart";
            _dtStart.Size = new System.Drawing.Size(102, 20);
            _dtStart.TabIndex = 486;
            _dtStart.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            _dtStart.UseFlatMode = DefaultableBoolean.False;
            _dtStart.Value = null;
            // 
            // _dtEnd
            // 
            _dtEnd.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            ControlAppearance1.ImageAlpha = Alpha.Opaque;
            _dtEnd.ButtonAppearance = ControlAppearance1;
            _dtEnd.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            _dtEnd.Location = new System.Drawing.Point(506, 42);
            _dtEnd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            _dtEnd.Name = "_dtEnd";
            _dtEnd.Size = new System.Drawing.Size(100, 20);
            _dtEnd.TabIndex = 487;
            _dtEnd.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            _dtEnd.UseFlatMode = DefaultableBoolean.False;
            _dtEnd.Value = null;
            // 
            // _UltraLabel8
            // 
            appearance1.ForeColor = Color.LightSteelBlue;
            appearance1.TextTrimming = TextTrimming.EllipsisCharacter;
            _UltraLabel8.Appearance = appearance1;
            _UltraLabel8.AutoSize = true;
            _UltraLabel8.ImeMode = ImeMode.NoControl;
            _UltraLabel8.Location = new System.Drawing.Point(491, 46);
            _UltraLabel8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            _UltraLabel8.Name = "_UltraLabel8";
            _UltraLabel8.Size = new System.Drawing.Size(8, 15);
            _UltraLabel8.TabIndex = 488;
            _UltraLabel8.Text = "-";
            // 
            // _btnLoadCounties
            // 
            _btnLoadCounties.Location = new System.Drawing.Point(4, 163);
            _btnLoadCounties.Name = "_btnLoadCounties";
            _btnLoadCounties.Size = new System.Drawing.Size(94, 23);
            _btnLoadCounties.TabIndex = 485;
            _btnLoadCounties.Text = "Load Counties";
            // 
            // _btnReset
            // 
            _btnReset.Location = new System.Drawing.Point(504, 163);
            _btnReset.Name = "_btnReset";
            _btnReset.Size = new System.Drawing.Size(49, 23);
            _btnReset.TabIndex = 484;
            _btnReset.Text = "Reset";
            // 
            // _btnSearch
            // 
            _btnSearch.Location = new System.Drawing.Point(557, 163);
            _btnSearch.Name = "_btnSearch";
            _btnSearch.Size = new System.Drawing.Size(49, 23);
            _btnSearch.TabIndex = 483;
            _btnSearch.Text = "Search";
            // 
            // _UltraLabel1
            // 
            _UltraLabel1.AutoSize = true;
            _UltraLabel1.Location = new System.Drawing.Point(379, 13);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new System.Drawing.Size(122, 15);
            _UltraLabel1.TabIndex = 481;
            _UltraLabel1.Text = "Leads Created Between";
            // 
            // _Panel3
            // 
            _Panel3.Controls.Add(_Panel4);
            _Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            _Panel3.Location = new System.Drawing.Point(0, 32);
            _Panel3.Name = "_Panel3";
            _Panel3.Size = new System.Drawing.Size(753, 547);
            _Panel3.TabIndex = 8;
            // 
            // _Panel4
            // 
            _Panel4.Controls.Add(_Panel2);
            _Panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            _Panel4.Location = new System.Drawing.Point(0, 0);
            _Panel4.Name = "_Panel4";
            _Panel4.Size = new System.Drawing.Size(753, 547);
            _Panel4.TabIndex = 2;
            // 
            // _UltraToolbarsManager1
            // 
            _UltraToolbarsManager1.DesignerFlags = 1;
            _UltraToolbarsManager1.DockWithinContainer = this;
            _UltraToolbarsManager1.ShowFullMenusDelay = 500;
            _UltraToolbarsManager1.Style = ToolbarStyle.Office2007;
            popSaveQuery.DockedColumn = 0;
            popSaveQuery.DockedRow = 0;
            popSaveQuery.NonInheritedTools.AddRange(new ToolBase[] { _PopupControlContainerTool1 });
            popSaveQuery.Settings.BorderStyleDocked = UIElementBorderStyle.Dotted;
            popSaveQuery.Settings.FillEntireRow = DefaultableBoolean.True;
            popSaveQuery.Settings.ToolSpacing = 12;
            popSaveQuery.Text = "SaveAndPrint";
            _UltraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] { popSaveQuery });
            popSaveQuery1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            popSaveQuery1.SharedProps.Caption = "Save / Load Query";
            popSaveQuery1.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
            btnPrintItems.SharedProps.Caption = "Print Selected Items";
            btnPrintItems.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
            _UltraToolbarsManager1.Tools.AddRange(new ToolBase[] { popSaveQuery1, btnPrintItems });
            // 
            // __SalesLeadZipReport_Toolbars_Dock_Area_Left
            // 
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Left.Name = "__SalesLeadZipReport_Toolbars_Dock_Area_Left";
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 547);
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __SalesLeadZipReport_Toolbars_Dock_Area_Right
            // 
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(753, 32);
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Right.Name = "__SalesLeadZipReport_Toolbars_Dock_Area_Right";
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 547);
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __SalesLeadZipReport_Toolbars_Dock_Area_Top
            // 
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Top.Name = "__SalesLeadZipReport_Toolbars_Dock_Area_Top";
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(753, 32);
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __SalesLeadZipReport_Toolbars_Dock_Area_Bottom
            // 
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 579);
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Bottom.Name = "__SalesLeadZipReport_Toolbars_Dock_Area_Bottom";
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(753, 0);
            this.__SalesLeadZipReport_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // SalesLeadZipReport
            // 
            this.AccessibleDescription = "Lead Analysis By Zip Code";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._Panel3);
            this.Controls.Add(this.__SalesLeadZipReport_Toolbars_Dock_Area_Left);
            this.Controls.Add(this.__SalesLeadZipReport_Toolbars_Dock_Area_Right);
            this.Controls.Add(this.__SalesLeadZipReport_Toolbars_Dock_Area_Top);
            this.Controls.Add(this.__SalesLeadZipReport_Toolbars_Dock_Area_Bottom);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SalesLeadZipReport";
            this.Size = new System.Drawing.Size(753, 579);
            _Panel2.ResumeLayout(false);
            _Panel5.ResumeLayout(false);
            _Panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)_lvwCounty).EndInit();
            ((System.ComponentModel.ISupportInitialize)_lvwState).EndInit();
            ((System.ComponentModel.ISupportInitialize)_dtStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)_dtEnd).EndInit();
            _Panel3.ResumeLayout(false);
            _Panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
