using Microsoft.VisualBasic;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    public partial class FollowUpSearch : UserControl
    {
        private GridTemplate FUPCTL;

        private Infragistics.Win.UltraWinGrid.UltraGrid FUPGrid;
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
                if (this._UltraToolbarsManager1 != null)
                {
                    this._UltraToolbarsManager1.BeforeToolDropdown -= this.UltraToolbarsManager1_BeforeToolDropdown;
                }

                this._UltraToolbarsManager1 = value;
                if (this._UltraToolbarsManager1 != null)
                {
                    this._UltraToolbarsManager1.BeforeToolDropdown += this.UltraToolbarsManager1_BeforeToolDropdown;
                }
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __FollowUpSearch_Toolbars_Dock_Area_Left;

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FollowUpSearch_Toolbars_Dock_Area_Left
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this.__FollowUpSearch_Toolbars_Dock_Area_Left;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this.__FollowUpSearch_Toolbars_Dock_Area_Left = value;
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __FollowUpSearch_Toolbars_Dock_Area_Right;

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FollowUpSearch_Toolbars_Dock_Area_Right
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this.__FollowUpSearch_Toolbars_Dock_Area_Right;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this.__FollowUpSearch_Toolbars_Dock_Area_Right = value;
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __FollowUpSearch_Toolbars_Dock_Area_Top;

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FollowUpSearch_Toolbars_Dock_Area_Top
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this.__FollowUpSearch_Toolbars_Dock_Area_Top;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this.__FollowUpSearch_Toolbars_Dock_Area_Top = value;
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __FollowUpSearch_Toolbars_Dock_Area_Bottom;

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FollowUpSearch_Toolbars_Dock_Area_Bottom
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this.__FollowUpSearch_Toolbars_Dock_Area_Bottom;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this.__FollowUpSearch_Toolbars_Dock_Area_Bottom = value;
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

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._btnSearch != null)
                {
                    _btnSearch.Click -= Button3_Click;
                }

                this._btnSearch = value;
                if (this._btnSearch != null)
                {
                    _btnSearch.Click += Button3_Click;
                }
            }
        }

        private Panel _Panel5;

        internal virtual Panel Panel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._Panel5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Panel5 = value;
            }
        }

        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;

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

        private ctlSaveQueries saveQueriesControl;
        // UserControl overrides dispose to clean up the component list.

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components is object)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private Panel _Panel2;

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

        private Panel _Panel3;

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

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _DatePicker4;

        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DatePicker4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._DatePicker4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._DatePicker4 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel1 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _DatePicker3;

        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DatePicker3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._DatePicker3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._DatePicker3 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel2 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _datepicker2;

        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datepicker2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._datepicker2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._datepicker2 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel7;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel7 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _datepicker1;

        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datepicker1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._datepicker1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._datepicker1 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel5;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraLabel5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UltraLabel5 = value;
            }
        }

        private Panel _Panel4;

        internal virtual Panel Panel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._Panel4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Panel4 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraOptionSet _UltraOptionSet1;

        internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSet1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraOptionSet1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UltraOptionSet1 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraOptionSet _UltraOptionSet2;

        internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSet2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._UltraOptionSet2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._UltraOptionSet2 = value;
            }
        }

        private Panel _Panel1;

        internal virtual Panel Panel1
        {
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

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var _ValueListItem1 = new Infragistics.Win.ValueListItem();
            var _ValueListItem2 = new Infragistics.Win.ValueListItem();
            var _ValueListItem3 = new Infragistics.Win.ValueListItem();
            var _Appearance25 = new Infragistics.Win.Appearance();
            var _ValueListItem4 = new Infragistics.Win.ValueListItem();
            var _ValueListItem5 = new Infragistics.Win.ValueListItem();
            var _ValueListItem6 = new Infragistics.Win.ValueListItem();
            var _Appearance28 = new Infragistics.Win.Appearance();
            var _Appearance16 = new Infragistics.Win.Appearance();
            var _Appearance31 = new Infragistics.Win.Appearance();
            var _Appearance34 = new Infragistics.Win.Appearance();
            var _Appearance37 = new Infragistics.Win.Appearance();
            var _UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("SaveAndPrint");
            var _PopupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
            var _PopupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
            var _ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
            _Panel1 = new Panel();
            _Panel2 = new Panel();
            _Panel3 = new Panel();
            _Panel4 = new Panel();
            _UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            _Panel5 = new Panel();
            _btnSearch = new Infragistics.Win.Misc.UltraButton();
            _UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            _UltraOptionSet2 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            _UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            _UltraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            _datepicker1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _DatePicker4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _datepicker2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            _UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            _DatePicker3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            _UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            __FollowUpSearch_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __FollowUpSearch_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __FollowUpSearch_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __FollowUpSearch_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _Panel1.SuspendLayout();
            _Panel2.SuspendLayout();
            _Panel3.SuspendLayout();
            _Panel5.SuspendLayout();
            (( System.ComponentModel.ISupportInitialize ) _UltraOptionSet2).BeginInit();
            (( System.ComponentModel.ISupportInitialize ) _UltraOptionSet1).BeginInit();
            (( System.ComponentModel.ISupportInitialize ) _datepicker1).BeginInit();
            (( System.ComponentModel.ISupportInitialize ) _DatePicker4).BeginInit();
            (( System.ComponentModel.ISupportInitialize ) _datepicker2).BeginInit();
            (( System.ComponentModel.ISupportInitialize ) _DatePicker3).BeginInit();
            (( System.ComponentModel.ISupportInitialize ) _UltraToolbarsManager1).BeginInit();
            SuspendLayout();
            // 
            // _Panel1
            // 
            _Panel1.AutoScroll = true;
            _Panel1.BackColor = Color.Transparent;
            _Panel1.Controls.Add(_Panel2);
            _Panel1.Dock = DockStyle.Fill;
            _Panel1.Location = new Point(0, 41);
            _Panel1.Name = "_Panel1";
            _Panel1.Size = new Size(682, 480);
            _Panel1.TabIndex = 7;
            // 
            // _Panel2
            // 
            _Panel2.Controls.Add(_Panel3);
            _Panel2.Dock = DockStyle.Fill;
            _Panel2.Location = new Point(0, 0);
            _Panel2.Name = "_Panel2";
            _Panel2.Size = new Size(682, 480);
            _Panel2.TabIndex = 3;
            // 
            // _Panel3
            // 
            _Panel3.Controls.Add(_Panel4);
            _Panel3.Controls.Add(_UltraSplitter1);
            _Panel3.Controls.Add(_Panel5);
            _Panel3.Dock = DockStyle.Fill;
            _Panel3.Location = new Point(0, 0);
            _Panel3.Name = "_Panel3";
            _Panel3.Size = new Size(682, 480);
            _Panel3.TabIndex = 2;
            // 
            // _Panel4
            // 
            _Panel4.BackColor = Color.Transparent;
            _Panel4.Dock = DockStyle.Fill;
            _Panel4.Location = new Point(0, 179);
            _Panel4.Name = "_Panel4";
            _Panel4.Size = new Size(682, 301);
            _Panel4.TabIndex = 2;
            // 
            // _UltraSplitter1
            // 
            _UltraSplitter1.BackColor = Color.Transparent;
            _UltraSplitter1.Dock = DockStyle.Top;
            _UltraSplitter1.Location = new Point(0, 173);
            _UltraSplitter1.Name = "_UltraSplitter1";
            _UltraSplitter1.RestoreExtent = 173;
            _UltraSplitter1.Size = new Size(682, 6);
            _UltraSplitter1.TabIndex = 4;
            // 
            // _Panel5
            // 
            _Panel5.Controls.Add(_btnSearch);
            _Panel5.Controls.Add(_UltraLabel7);
            _Panel5.Controls.Add(_UltraOptionSet2);
            _Panel5.Controls.Add(_UltraLabel5);
            _Panel5.Controls.Add(_UltraOptionSet1);
            _Panel5.Controls.Add(_datepicker1);
            _Panel5.Controls.Add(_DatePicker4);
            _Panel5.Controls.Add(_datepicker2);
            _Panel5.Controls.Add(_UltraLabel1);
            _Panel5.Controls.Add(_UltraLabel2);
            _Panel5.Controls.Add(_DatePicker3);
            _Panel5.Dock = DockStyle.Top;
            _Panel5.Location = new Point(0, 0);
            _Panel5.Name = "_Panel5";
            _Panel5.Size = new Size(682, 173);
            _Panel5.TabIndex = 3;
            // 
            // _btnSearch
            // 
            _btnSearch.Font = new Font("Tahoma", 7.75f);
            _btnSearch.Location = new Point(592, 144);
            _btnSearch.Margin = new Padding(4, 3, 4, 3);
            _btnSearch.Name = "_btnSearch";
            _btnSearch.Size = new Size(67, 21);
            _btnSearch.TabIndex = 452;
            _btnSearch.Text = "Run Query";
            _btnSearch.Click += Button3_Click;
            // 
            // _UltraLabel7
            // 
            _UltraLabel7.AutoSize = true;
            _UltraLabel7.ImeMode = ImeMode.NoControl;
            _UltraLabel7.Location = new Point(10, 10);
            _UltraLabel7.Margin = new Padding(4, 3, 4, 3);
            _UltraLabel7.Name = "_UltraLabel7";
            _UltraLabel7.Size = new Size(133, 25);
            _UltraLabel7.TabIndex = 429;
            _UltraLabel7.Text = "Created Between";
            // 
            // _UltraOptionSet2
            // 
            _UltraOptionSet2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            _UltraOptionSet2.CheckedIndex = 0;
            _ValueListItem1.DataValue = "NotCompleted";
            _ValueListItem1.DisplayText = "View Open Follow-Ups";
            _ValueListItem2.DataValue = "Completed";
            _ValueListItem2.DisplayText = "View Completed Follow-Ups";
            _ValueListItem3.DataValue = "All";
            _ValueListItem3.DisplayText = "View All Follow-Ups";
            _UltraOptionSet2.Items.AddRange(new Infragistics.Win.ValueListItem[] { _ValueListItem1, _ValueListItem2, _ValueListItem3 });
            _UltraOptionSet2.ItemSpacingVertical = 6;
            _UltraOptionSet2.Location = new Point(356, 88);
            _UltraOptionSet2.Name = "_UltraOptionSet2";
            _UltraOptionSet2.Size = new Size(194, 77);
            _UltraOptionSet2.TabIndex = 437;
            _UltraOptionSet2.Text = "View Open Follow-Ups";
            // 
            // _UltraLabel5
            // 
            _Appearance25.ForeColor = Color.LightSteelBlue;
            _Appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _UltraLabel5.Appearance = _Appearance25;
            _UltraLabel5.AutoSize = true;
            _UltraLabel5.ImeMode = ImeMode.NoControl;
            _UltraLabel5.Location = new Point(217, 9);
            _UltraLabel5.Margin = new Padding(4, 3, 4, 3);
            _UltraLabel5.Name = "_UltraLabel5";
            _UltraLabel5.Size = new Size(13, 25);
            _UltraLabel5.TabIndex = 431;
            _UltraLabel5.Text = "-";
            // 
            // _UltraOptionSet1
            // 
            _UltraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            _UltraOptionSet1.CheckedIndex = 1;
            _ValueListItem4.DataValue = "AssignedToMe";
            _ValueListItem4.DisplayText = "View Follow-Ups Assigned To Me";
            _ValueListItem5.DataValue = "IAssigned";
            _ValueListItem5.DisplayText = "View Follow-Ups I Assigned";
            _ValueListItem6.DataValue = "All";
            _ValueListItem6.DisplayText = "View All Follow-Ups";
            _UltraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] { _ValueListItem4, _ValueListItem5, _ValueListItem6 });
            _UltraOptionSet1.ItemSpacingVertical = 6;
            _UltraOptionSet1.Location = new Point(356, 7);
            _UltraOptionSet1.Name = "_UltraOptionSet1";
            _UltraOptionSet1.Size = new Size(194, 66);
            _UltraOptionSet1.TabIndex = 436;
            _UltraOptionSet1.Text = "View Follow-Ups I Assigned";
            // 
            // _datepicker1
            // 
            _Appearance28.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _datepicker1.ButtonAppearance = _Appearance28;
            _datepicker1.Location = new Point(232, 7);
            _datepicker1.Margin = new Padding(4, 3, 4, 3);
            _datepicker1.Name = "_datepicker1";
            _datepicker1.Size = new Size(84, 32);
            _datepicker1.TabIndex = 430;
            _datepicker1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            _datepicker1.Value = null;
            // 
            // _DatePicker4
            // 
            _Appearance16.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _DatePicker4.ButtonAppearance = _Appearance16;
            _DatePicker4.Location = new Point(125, 31);
            _DatePicker4.Margin = new Padding(4, 3, 4, 3);
            _DatePicker4.Name = "_DatePicker4";
            _DatePicker4.Size = new Size(88, 32);
            _DatePicker4.TabIndex = 432;
            _DatePicker4.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            _DatePicker4.Value = null;
            // 
            // _datepicker2
            // 
            _Appearance31.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _datepicker2.ButtonAppearance = _Appearance31;
            _datepicker2.Location = new Point(125, 7);
            _datepicker2.Margin = new Padding(4, 3, 4, 3);
            _datepicker2.Name = "_datepicker2";
            _datepicker2.Size = new Size(88, 32);
            _datepicker2.TabIndex = 428;
            _datepicker2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            _datepicker2.Value = null;
            // 
            // _UltraLabel1
            // 
            _UltraLabel1.AutoSize = true;
            _UltraLabel1.ImeMode = ImeMode.NoControl;
            _UltraLabel1.Location = new Point(10, 34);
            _UltraLabel1.Margin = new Padding(4, 3, 4, 3);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new Size(157, 25);
            _UltraLabel1.TabIndex = 433;
            _UltraLabel1.Text = "Completed Between";
            // 
            // _UltraLabel2
            // 
            _Appearance34.ForeColor = Color.LightSteelBlue;
            _Appearance34.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _UltraLabel2.Appearance = _Appearance34;
            _UltraLabel2.AutoSize = true;
            _UltraLabel2.ImeMode = ImeMode.NoControl;
            _UltraLabel2.Location = new Point(217, 33);
            _UltraLabel2.Margin = new Padding(4, 3, 4, 3);
            _UltraLabel2.Name = "_UltraLabel2";
            _UltraLabel2.Size = new Size(13, 25);
            _UltraLabel2.TabIndex = 435;
            _UltraLabel2.Text = "-";
            // 
            // _DatePicker3
            // 
            _Appearance37.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _DatePicker3.ButtonAppearance = _Appearance37;
            _DatePicker3.Location = new Point(232, 31);
            _DatePicker3.Margin = new Padding(4, 3, 4, 3);
            _DatePicker3.Name = "_DatePicker3";
            _DatePicker3.Size = new Size(84, 32);
            _DatePicker3.TabIndex = 434;
            _DatePicker3.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            _DatePicker3.Value = null;
            // 
            // _UltraToolbarsManager1
            // 
            _UltraToolbarsManager1.DesignerFlags = 1;
            _UltraToolbarsManager1.DockWithinContainer = this;
            _UltraToolbarsManager1.IsGlassSupported = false;
            _UltraToolbarsManager1.MdiMergeable = false;
            _UltraToolbarsManager1.Office2007UICompatibility = false;
            _UltraToolbarsManager1.ShowFullMenusDelay = 500;
            _UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            _UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            _UltraToolbar1.DockedColumn = 0;
            _UltraToolbar1.DockedRow = 0;
            _UltraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _PopupControlContainerTool2 });
            _UltraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Rounded4;
            _UltraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            _UltraToolbar1.Settings.ToolSpacing = 12;
            _UltraToolbar1.Text = "SaveAndPrint";
            _UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { _UltraToolbar1 });

            // 
            // popSaveQuery
            // 
            _PopupControlContainerTool1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            _PopupControlContainerTool1.SharedPropsInternal.Caption = "Save / Load Query";
            _PopupControlContainerTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            // 
            // btnPrintItems
            // 
            _ButtonTool1.SharedPropsInternal.Caption = "Print Selected Items";
            _ButtonTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            _UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _PopupControlContainerTool1, _ButtonTool1 });
            _UltraToolbarsManager1.BeforeToolDropdown += UltraToolbarsManager1_BeforeToolDropdown;
            // 
            // _FollowUpSearch_Toolbars_Dock_Area_Left
            // 
            __FollowUpSearch_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            __FollowUpSearch_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(191, 219, 255);
            __FollowUpSearch_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            __FollowUpSearch_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            __FollowUpSearch_Toolbars_Dock_Area_Left.Location = new Point(0, 41);
            __FollowUpSearch_Toolbars_Dock_Area_Left.Name = "__FollowUpSearch_Toolbars_Dock_Area_Left";
            __FollowUpSearch_Toolbars_Dock_Area_Left.Size = new Size(0, 480);
            __FollowUpSearch_Toolbars_Dock_Area_Left.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // _FollowUpSearch_Toolbars_Dock_Area_Right
            // 
            __FollowUpSearch_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            __FollowUpSearch_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(191, 219, 255);
            __FollowUpSearch_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            __FollowUpSearch_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            __FollowUpSearch_Toolbars_Dock_Area_Right.Location = new Point(682, 41);
            __FollowUpSearch_Toolbars_Dock_Area_Right.Name = "__FollowUpSearch_Toolbars_Dock_Area_Right";
            __FollowUpSearch_Toolbars_Dock_Area_Right.Size = new Size(0, 480);
            __FollowUpSearch_Toolbars_Dock_Area_Right.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // _FollowUpSearch_Toolbars_Dock_Area_Top
            // 
            __FollowUpSearch_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            __FollowUpSearch_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(191, 219, 255);
            __FollowUpSearch_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            __FollowUpSearch_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            __FollowUpSearch_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            __FollowUpSearch_Toolbars_Dock_Area_Top.Name = "__FollowUpSearch_Toolbars_Dock_Area_Top";
            __FollowUpSearch_Toolbars_Dock_Area_Top.Size = new Size(682, 41);
            __FollowUpSearch_Toolbars_Dock_Area_Top.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // _FollowUpSearch_Toolbars_Dock_Area_Bottom
            // 
            __FollowUpSearch_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            __FollowUpSearch_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(191, 219, 255);
            __FollowUpSearch_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            __FollowUpSearch_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            __FollowUpSearch_Toolbars_Dock_Area_Bottom.Location = new Point(0, 521);
            __FollowUpSearch_Toolbars_Dock_Area_Bottom.Name = "__FollowUpSearch_Toolbars_Dock_Area_Bottom";
            __FollowUpSearch_Toolbars_Dock_Area_Bottom.Size = new Size(682, 0);
            __FollowUpSearch_Toolbars_Dock_Area_Bottom.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // FollowUpSearch
            // 
            AccessibleDescription = "Follow-Up Search";
            AutoScroll = true;
            BackColor = Color.Transparent;
            Controls.Add(_Panel1);
            Controls.Add(__FollowUpSearch_Toolbars_Dock_Area_Left);
            Controls.Add(__FollowUpSearch_Toolbars_Dock_Area_Right);
            Controls.Add(__FollowUpSearch_Toolbars_Dock_Area_Bottom);
            Controls.Add(__FollowUpSearch_Toolbars_Dock_Area_Top);
            Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ( byte ) 0);
            Name = "FollowUpSearch";
            Size = new Size(682, 521);
            _Panel1.ResumeLayout(false);
            _Panel2.ResumeLayout(false);
            _Panel3.ResumeLayout(false);
            _Panel5.ResumeLayout(false);
            _Panel5.PerformLayout();
            (( System.ComponentModel.ISupportInitialize ) _UltraOptionSet2).EndInit();
            (( System.ComponentModel.ISupportInitialize ) _UltraOptionSet1).EndInit();
            (( System.ComponentModel.ISupportInitialize ) _datepicker1).EndInit();
            (( System.ComponentModel.ISupportInitialize ) _DatePicker4).EndInit();
            (( System.ComponentModel.ISupportInitialize ) _datepicker2).EndInit();
            (( System.ComponentModel.ISupportInitialize ) _DatePicker3).EndInit();
            (( System.ComponentModel.ISupportInitialize ) _UltraToolbarsManager1).EndInit();
            ResumeLayout(false);
        }
    }
}
