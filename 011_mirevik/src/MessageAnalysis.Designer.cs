using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace mirevik
{
    public partial class MessageAnalysis
    {
        private IContainer components;

        private Panel _Panel1;

        private UltraExpandableGroupBox _UltraExpandableGroupBox1;

        private UltraExpandableGroupBoxPanel _UltraExpandableGroupBoxPanel1;

        private UltraLabel _UltraLabel5;

        private UltraOptionSet _optAnalyzeBy;

        private UltraDateTimeEditor _DatePicker2;

        private UltraLabel _UltraLabel3;

        private UltraDateTimeEditor _DatePicker1;

        private UltraLabel _UltraLabel4;

        private UltraDateTimeEditor _AxAeEntrybox1;

        private UltraLabel _UltraLabel1;

        private UltraDateTimeEditor _AxAeEntrybox4;

        private UltraLabel _UltraLabel2;

        private UltraDateTimeEditor _txtCreatedStart;

        private UltraLabel _UltraLabel7;

        private UltraDateTimeEditor _txtCreatedEnd;

        private UltraLabel _UltraLabel8;

        private Panel _Panel2;

        private UltraToolbarsManager _UltraToolbarsManager1;

        private UltraToolbarsDockArea __MessageAnalysis_Toolbars_Dock_Area_Left;

        private UltraToolbarsDockArea __MessageAnalysis_Toolbars_Dock_Area_Right;

        private UltraToolbarsDockArea __MessageAnalysis_Toolbars_Dock_Area_Top;

        private UltraToolbarsDockArea __MessageAnalysis_Toolbars_Dock_Area_Bottom;

        private UltraButton _Button1;

        private UltraButton _Button3;

        private UltraGrid _MSGSearchGrid;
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
                _UltraToolbarsManager1 = value;
            }
        }

        internal virtual UltraToolbarsDockArea _MessageAnalysis_Toolbars_Dock_Area_Left
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __MessageAnalysis_Toolbars_Dock_Area_Left;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __MessageAnalysis_Toolbars_Dock_Area_Left = value;
            }
        }

        internal virtual UltraToolbarsDockArea _MessageAnalysis_Toolbars_Dock_Area_Right
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __MessageAnalysis_Toolbars_Dock_Area_Right;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __MessageAnalysis_Toolbars_Dock_Area_Right = value;
            }
        }

        internal virtual UltraToolbarsDockArea _MessageAnalysis_Toolbars_Dock_Area_Top
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __MessageAnalysis_Toolbars_Dock_Area_Top;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __MessageAnalysis_Toolbars_Dock_Area_Top = value;
            }
        }

        internal virtual UltraToolbarsDockArea _MessageAnalysis_Toolbars_Dock_Area_Bottom
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __MessageAnalysis_Toolbars_Dock_Area_Bottom;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __MessageAnalysis_Toolbars_Dock_Area_Bottom = value;
            }
        }

        internal virtual UltraGrid MSGSearchGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _MSGSearchGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _MSGSearchGrid = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        internal virtual Panel Panel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Panel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        internal virtual UltraExpandableGroupBox UltraExpandableGroupBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraExpandableGroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraExpandableGroupBox1 = value;
            }
        }

        internal virtual UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraExpandableGroupBoxPanel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraExpandableGroupBoxPanel1 = value;
            }
        }

        internal virtual UltraLabel UltraLabel5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel5 = value;
            }
        }

        internal virtual UltraOptionSet optAnalyzeBy
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _optAnalyzeBy;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _optAnalyzeBy = value;
            }
        }

        internal virtual UltraDateTimeEditor DatePicker2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _DatePicker2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DatePicker2 = value;
            }
        }

        internal virtual UltraLabel UltraLabel3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel3 = value;
            }
        }

        internal virtual UltraDateTimeEditor DatePicker1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _DatePicker1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DatePicker1 = value;
            }
        }

        internal virtual UltraLabel UltraLabel4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel4 = value;
            }
        }

        internal virtual UltraDateTimeEditor AxAeEntrybox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox1 = value;
            }
        }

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

        internal virtual UltraDateTimeEditor AxAeEntrybox4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox4 = value;
            }
        }

        internal virtual UltraLabel UltraLabel2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel2 = value;
            }
        }

        internal virtual UltraDateTimeEditor txtCreatedStart
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtCreatedStart;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtCreatedStart = value;
            }
        }

        internal virtual UltraLabel UltraLabel7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel7 = value;
            }
        }

        internal virtual UltraDateTimeEditor txtCreatedEnd
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtCreatedEnd;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtCreatedEnd = value;
            }
        }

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

        internal virtual Panel Panel2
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

        internal virtual UltraButton Button1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 != null)
                    _Button1.Click -= Button1_Click;
                _Button1 = value;
                if (_Button1 != null)
                    _Button1.Click += Button1_Click;
            }
        }

        internal virtual UltraButton Button3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button3 != null)
                    _Button3.Click -= Button3_Click;
                _Button3 = value;
                if (_Button3 != null)
                    _Button3.Click += Button3_Click;
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new Container();
            var SaveAndPrintToolbar = new UltraToolbar("SaveAndPrint");
            var PopupControlContainerTool1 = new PopupControlContainerTool("popSaveQuery");
            var PopupControlContainerTool2 = new PopupControlContainerTool("popSaveQuery");
            var ButtonTool1 = new ButtonTool("btnPrintItems");
            _Panel1 = new Panel();
            _Panel2 = new Panel();
            _UltraExpandableGroupBox1 = new UltraExpandableGroupBox();
            _UltraExpandableGroupBoxPanel1 = new UltraExpandableGroupBoxPanel();
            _Button1 = new UltraButton();
            _Button1.Click += new EventHandler(Button1_Click);
            _Button3 = new UltraButton();
            _Button3.Click += new EventHandler(Button3_Click);
            _UltraLabel5 = new UltraLabel();
            _optAnalyzeBy = new UltraOptionSet();
            _DatePicker2 = new UltraDateTimeEditor();
            _UltraLabel3 = new UltraLabel();
            _DatePicker1 = new UltraDateTimeEditor();
            _UltraLabel4 = new UltraLabel();
            _AxAeEntrybox1 = new UltraDateTimeEditor();
            _UltraLabel1 = new UltraLabel();
            _AxAeEntrybox4 = new UltraDateTimeEditor();
            _UltraLabel2 = new UltraLabel();
            _txtCreatedStart = new UltraDateTimeEditor();
            _UltraLabel7 = new UltraLabel();
            _txtCreatedEnd = new UltraDateTimeEditor();
            _UltraLabel8 = new UltraLabel();
            _UltraToolbarsManager1 = new UltraToolbarsManager(components);
            __MessageAnalysis_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            __MessageAnalysis_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            __MessageAnalysis_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            __MessageAnalysis_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            _Panel1.SuspendLayout();
            _UltraExpandableGroupBox1.BeginInit();
            _UltraExpandableGroupBox1.SuspendLayout();
            _UltraExpandableGroupBoxPanel1.SuspendLayout();
            _optAnalyzeBy.BeginInit();
            _DatePicker2.BeginInit();
            _DatePicker1.BeginInit();
            _AxAeEntrybox1.BeginInit();
            _AxAeEntrybox4.BeginInit();
            _txtCreatedStart.BeginInit();
            _txtCreatedEnd.BeginInit();
            _UltraToolbarsManager1.BeginInit();
            SuspendLayout();
            // 
            // Panel1
            // 
            _Panel1.Controls.Add(_Panel2);
            _Panel1.Controls.Add(_UltraExpandableGroupBox1);
            _Panel1.Dock = DockStyle.Fill;
            _Panel1.Location = new System.Drawing.Point(0, 28);
            _Panel1.Name = "_Panel1";
            _Panel1.Size = new System.Drawing.Size(772, 481);
            _Panel1.TabIndex = 3;
            // 
            // Panel2
            // 
            _Panel2.Dock = DockStyle.Fill;
            _Panel2.Location = new System.Drawing.Point(0, 142);
            _Panel2.Name = "_Panel2";
            _Panel2.Size = new System.Drawing.Size(772, 339);
            _Panel2.TabIndex = 4;
            // 
            // UltraExpandableGroupBox1
            // 
            _UltraExpandableGroupBox1.Controls.Add(_UltraExpandableGroupBoxPanel1);
            _UltraExpandableGroupBox1.Dock = DockStyle.Top;
            _UltraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(772, 142);
            _UltraExpandableGroupBox1.Location = new System.Drawing.Point(0, 0);
            _UltraExpandableGroupBox1.Name = "_UltraExpandableGroupBox1";
            _UltraExpandableGroupBox1.Size = new System.Drawing.Size(772, 142);
            _UltraExpandableGroupBox1.TabIndex = 3;
            _UltraExpandableGroupBox1.Text = "Search Criteria";
            _UltraExpandableGroupBox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraExpandableGroupBoxPanel1
            // 
            _UltraExpandableGroupBoxPanel1.Controls.Add(_Button1);
            _UltraExpandableGroupBoxPanel1.Controls.Add(_Button3);
            _UltraExpandableGroupBoxPanel1.Controls.Add(_UltraLabel5);
            _UltraExpandableGroupBoxPanel1.Controls.Add(_optAnalyzeBy);
            _UltraExpandableGroupBoxPanel1.Controls.Add(_DatePicker2);
            _UltraExpandableGroupBoxPanel1.Controls.Add(_UltraLabel3);
            _UltraExpandableGroupBoxPanel1.Controls.Add(_DatePicker1);
            _UltraExpandableGroupBoxPanel1.Controls.Add(_UltraLabel4);
            _UltraExpandableGroupBoxPanel1.Controls.Add(_AxAeEntrybox1);
            _UltraExpandableGroupBoxPanel1.Controls.Add(_UltraLabel1);
            _UltraExpandableGroupBoxPanel1.Controls.Add(_AxAeEntrybox4);
            _UltraExpandableGroupBoxPanel1.Controls.Add(_UltraLabel2);
            _UltraExpandableGroupBoxPanel1.Controls.Add(_txtCreatedStart);
            _UltraExpandableGroupBoxPanel1.Controls.Add(_UltraLabel7);
            _UltraExpandableGroupBoxPanel1.Controls.Add(_txtCreatedEnd);
            _UltraExpandableGroupBoxPanel1.Controls.Add(_UltraLabel8);
            _UltraExpandableGroupBoxPanel1.Dock = DockStyle.Fill;
            _UltraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            _UltraExpandableGroupBoxPanel1.Name = "_UltraExpandableGroupBoxPanel1";
            _UltraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(766, 120);
            _UltraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // Button1
            // 
            _Button1.Font = new System.Drawing.Font("Tahoma", 7.75f);
            _Button1.Location = new System.Drawing.Point(334, 87);
            _Button1.Margin = new Padding(4, 3, 4, 3);
            _Button1.Name = "_Button1";
            _Button1.Size = new System.Drawing.Size(74, 21);
            _Button1.TabIndex = 454;
            _Button1.Text = "View Details";
            // 
            // Button3
            // 
            _Button3.Font = new System.Drawing.Font("Tahoma", 7.75f);
            _Button3.Location = new System.Drawing.Point(411, 87);
            _Button3.Margin = new Padding(4, 3, 4, 3);
            _Button3.Name = "_Button3";
            _Button3.Size = new System.Drawing.Size(67, 21);
            _Button3.TabIndex = 453;
            _Button3.Text = "Run Query";
            // 
            // UltraLabel5
            // 
            _UltraLabel5.AutoSize = true;
            _UltraLabel5.ImeMode = ImeMode.NoControl;
            _UltraLabel5.Location = new System.Drawing.Point(19, 91);
            _UltraLabel5.Margin = new Padding(4, 3, 4, 3);
            _UltraLabel5.Name = "_UltraLabel5";
            _UltraLabel5.Size = new System.Drawing.Size(58, 15);
            _UltraLabel5.TabIndex = 446;
            _UltraLabel5.Text = "Analyze By";
            _UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // optAnalyzeBy
            // 
            _optAnalyzeBy.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            var ValueListItem1 = new Infragistics.Win.ValueListItem();
            var ValueListItem2 = new Infragistics.Win.ValueListItem();
            ValueListItem1.DataValue = "Users";
            ValueListItem1.DisplayText = "";
            ValueListItem2.DataValue = "Message Type";
            _optAnalyzeBy.Items.AddRange(new Infragistics.Win.ValueListItem[] { ValueListItem1, ValueListItem2 });
            _optAnalyzeBy.ItemSpacingHorizontal = 16;
            _optAnalyzeBy.Location = new System.Drawing.Point(124, 91);
            _optAnalyzeBy.Name = "_optAnalyzeBy";
            _optAnalyzeBy.Size = new System.Drawing.Size(191, 23);
            _optAnalyzeBy.TabIndex = 445;
            // 
            // DatePicker2
            // 
            _DatePicker2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            var Appearance5 = new Infragistics.Win.Appearance();
            Appearance5.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _DatePicker2.ButtonAppearance = Appearance5;
            _DatePicker2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            _DatePicker2.Location = new System.Drawing.Point(124, 62);
            _DatePicker2.Margin = new Padding(4, 3, 4, 3);
            _DatePicker2.Name = "_DatePicker2";
            _DatePicker2.Size = new System.Drawing.Size(88, 20);
            _DatePicker2.TabIndex = 441;
            _DatePicker2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _DatePicker2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            _DatePicker2.Value = null;
            // 
            // UltraLabel3
            // 
            _UltraLabel3.AutoSize = true;
            _UltraLabel3.ImeMode = ImeMode.NoControl;
            _UltraLabel3.Location = new System.Drawing.Point(19, 65);
            _UltraLabel3.Margin = new Padding(4, 3, 4, 3);
            _UltraLabel3.Name = "_UltraLabel3";
            _UltraLabel3.Size = new System.Drawing.Size(76, 15);
            _UltraLabel3.TabIndex = 442;
            _UltraLabel3.Text = "Call Back Date";
            _UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // DatePicker1
            // 
            _DatePicker1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            var Appearance6 = new Infragistics.Win.Appearance();
            Appearance6.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _DatePicker1.ButtonAppearance = Appearance6;
            _DatePicker1.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            _DatePicker1.Location = new System.Drawing.Point(231, 62);
            _DatePicker1.Margin = new Padding(4, 3, 4, 3);
            _DatePicker1.Name = "_DatePicker1";
            _DatePicker1.Size = new System.Drawing.Size(84, 20);
            _DatePicker1.TabIndex = 443;
            _DatePicker1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _DatePicker1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            _DatePicker1.Value = null;
            // 
            // UltraLabel4
            // 
            var Appearance7 = new Infragistics.Win.Appearance();
            Appearance7.ForeColor = System.Drawing.Color.LightSteelBlue;
            Appearance7.TextTrimming = Infragistics.Win.TextTrimming.Character;
            _UltraLabel4.Appearance = Appearance7;
            _UltraLabel4.AutoSize = true;
            _UltraLabel4.ImeMode = ImeMode.NoControl;
            _UltraLabel4.Location = new System.Drawing.Point(216, 64);
            _UltraLabel4.Margin = new Padding(4, 3, 4, 3);
            _UltraLabel4.Name = "_UltraLabel4";
            _UltraLabel4.Size = new System.Drawing.Size(8, 15);
            _UltraLabel4.TabIndex = 444;
            _UltraLabel4.Text = "-";
            _UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntrybox1
            // 
            _AxAeEntrybox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            var Appearance8 = new Infragistics.Win.Appearance();
            Appearance8.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _AxAeEntrybox1.ButtonAppearance = Appearance8;
            _AxAeEntrybox1.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            _AxAeEntrybox1.Location = new System.Drawing.Point(124, 36);
            _AxAeEntrybox1.Margin = new Padding(4, 3, 4, 3);
            _AxAeEntrybox1.Name = "_AxAeEntrybox1";
            _AxAeEntrybox1.Size = new System.Drawing.Size(88, 20);
            _AxAeEntrybox1.TabIndex = 437;
            _AxAeEntrybox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _AxAeEntrybox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            _AxAeEntrybox1.Value = null;
            // 
            // UltraLabel1
            // 
            _UltraLabel1.AutoSize = true;
            _UltraLabel1.ImeMode = ImeMode.NoControl;
            _UltraLabel1.Location = new System.Drawing.Point(19, 39);
            _UltraLabel1.Margin = new Padding(4, 3, 4, 3);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new System.Drawing.Size(72, 15);
            _UltraLabel1.TabIndex = 438;
            _UltraLabel1.Text = "Req Call Date";
            _UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntrybox4
            // 
            _AxAeEntrybox4.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            var Appearance9 = new Infragistics.Win.Appearance();
            Appearance9.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _AxAeEntrybox4.ButtonAppearance = Appearance9;
            _AxAeEntrybox4.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            _AxAeEntrybox4.Location = new System.Drawing.Point(231, 36);
            _AxAeEntrybox4.Margin = new Padding(4, 3, 4, 3);
            _AxAeEntrybox4.Name = "_AxAeEntrybox4";
            _AxAeEntrybox4.Size = new System.Drawing.Size(84, 20);
            _AxAeEntrybox4.TabIndex = 439;
            _AxAeEntrybox4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _AxAeEntrybox4.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            _AxAeEntrybox4.Value = null;
            // 
            // UltraLabel2
            // 
            var Appearance10 = new Infragistics.Win.Appearance();
            Appearance10.ForeColor = System.Drawing.Color.LightSteelBlue;
            Appearance10.TextTrimming = Infragistics.Win.TextTrimming.Character;
            _UltraLabel2.Appearance = Appearance10;
            _UltraLabel2.AutoSize = true;
            _UltraLabel2.ImeMode = ImeMode.NoControl;
            _UltraLabel2.Location = new System.Drawing.Point(216, 38);
            _UltraLabel2.Margin = new Padding(4, 3, 4, 3);
            _UltraLabel2.Name = "_UltraLabel2";
            _UltraLabel2.Size = new System.Drawing.Size(8, 15);
            _UltraLabel2.TabIndex = 440;
            _UltraLabel2.Text = "-";
            _UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // txtCreatedStart
            // 
            _txtCreatedStart.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            var Appearance11 = new Infragistics.Win.Appearance();
            Appearance11.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _txtCreatedStart.ButtonAppearance = Appearance11;
            _txtCreatedStart.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            _txtCreatedStart.Location = new System.Drawing.Point(124, 10);
            _txtCreatedStart.Margin = new Padding(4, 3, 4, 3);
            _txtCreatedStart.Name = "_txtCreatedStart";
            _txtCreatedStart.Size = new System.Drawing.Size(88, 20);
            _txtCreatedStart.TabIndex = 433;
            _txtCreatedStart.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtCreatedStart.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            _txtCreatedStart.Value = null;
            // 
            // UltraLabel7
            // 
            _UltraLabel7.AutoSize = true;
            _UltraLabel7.ImeMode = ImeMode.NoControl;
            _UltraLabel7.Location = new System.Drawing.Point(19, 13);
            _UltraLabel7.Margin = new Padding(4, 3, 4, 3);
            _UltraLabel7.Name = "_UltraLabel7";
            _UltraLabel7.Size = new System.Drawing.Size(90, 15);
            _UltraLabel7.TabIndex = 434;
            _UltraLabel7.Text = "Created Between";
            _UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // txtCreatedEnd
            // 
            _txtCreatedEnd.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            var Appearance12 = new Infragistics.Win.Appearance();
            Appearance12.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            _txtCreatedEnd.ButtonAppearance = Appearance12;
            _txtCreatedEnd.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            _txtCreatedEnd.Location = new System.Drawing.Point(231, 10);
            _txtCreatedEnd.Margin = new Padding(4, 3, 4, 3);
            _txtCreatedEnd.Name = "_txtCreatedEnd";
            _txtCreatedEnd.Size = new System.Drawing.Size(84, 20);
            _txtCreatedEnd.TabIndex = 435;
            _txtCreatedEnd.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            _txtCreatedEnd.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            _txtCreatedEnd.Value = null;
            // 
            // UltraLabel8
            // 
            var Appearance13 = new Infragistics.Win.Appearance();
            Appearance13.ForeColor = System.Drawing.Color.LightSteelBlue;
            Appearance13.TextTrimming = Infragistics.Win.TextTrimming.Character;
            _UltraLabel8.Appearance = Appearance13;
            _UltraLabel8.AutoSize = true;
            _UltraLabel8.ImeMode = ImeMode.NoControl;
            _UltraLabel8.Location = new System.Drawing.Point(216, 12);
            _UltraLabel8.Margin = new Padding(4, 3, 4, 3);
            _UltraLabel8.Name = "_UltraLabel8";
            _UltraLabel8.Size = new System.Drawing.Size(8, 15);
            _UltraLabel8.TabIndex = 436;
            _UltraLabel8.Text = "-";
            _UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraToolbarsManager1
            // 
            _UltraToolbarsManager1.DesignerFlags = 1;
            _UltraToolbarsManager1.DockWithinContainer = this;
            _UltraToolbarsManager1.ShowFullMenusDelay = 500;
            _UltraToolbarsManager1.Style = ToolbarStyle.Office2003;
            // 
            // SaveAndPrintToolbar
            // 
            SaveAndPrintToolbar.DockedColumn = 0;
            SaveAndPrintToolbar.DockedRow = 0;
            SaveAndPrintToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { PopupControlContainerTool1 });
            SaveAndPrintToolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            SaveAndPrintToolbar.Settings.ToolSpacing = 12;
            SaveAndPrintToolbar.Text = "SaveAndPrint";
            _UltraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] { SaveAndPrintToolbar });
            // 
            // PopupControlContainerTool2
            // 
            PopupControlContainerTool2.DropDownArrowStyle = DropDownArrowStyle.Flexible;
            PopupControlContainerTool2.SharedPropsInternal.Caption = "Save / Load Query";
            PopupControlContainerTool2.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
            // 
            // ButtonTool1
            // 
            ButtonTool1.SharedPropsInternal.Caption = "Print Selected Items";
            ButtonTool1.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
            _UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { PopupControlContainerTool2, ButtonTool1 });
            // 
            // MessageAnalysis_Toolbars_Dock_Area_Left
            // 
            __MessageAnalysis_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __MessageAnalysis_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            __MessageAnalysis_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            __MessageAnalysis_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            __MessageAnalysis_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
            __MessageAnalysis_Toolbars_Dock_Area_Left.Name = "__MessageAnalysis_Toolbars_Dock_Area_Left";
            __MessageAnalysis_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 481);
            __MessageAnalysis_Toolbars_Dock_Area_Left.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // MessageAnalysis_Toolbars_Dock_Area_Right
            // 
            __MessageAnalysis_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __MessageAnalysis_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            __MessageAnalysis_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            __MessageAnalysis_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            __MessageAnalysis_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(772, 28);
            __MessageAnalysis_Toolbars_Dock_Area_Right.Name = "__MessageAnalysis_Toolbars_Dock_Area_Right";
            __MessageAnalysis_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 481);
            __MessageAnalysis_Toolbars_Dock_Area_Right.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // MessageAnalysis_Toolbars_Dock_Area_Top
            // 
            __MessageAnalysis_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __MessageAnalysis_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            __MessageAnalysis_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            __MessageAnalysis_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            __MessageAnalysis_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            __MessageAnalysis_Toolbars_Dock_Area_Top.Name = "__MessageAnalysis_Toolbars_Dock_Area_Top";
            __MessageAnalysis_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(772, 28);
            __MessageAnalysis_Toolbars_Dock_Area_Top.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // MessageAnalysis_Toolbars_Dock_Area_Bottom
            // 
            __MessageAnalysis_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            __MessageAnalysis_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            __MessageAnalysis_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            __MessageAnalysis_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            __MessageAnalysis_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 509);
            __MessageAnalysis_Toolbars_Dock_Area_Bottom.Name = "__MessageAnalysis_Toolbars_Dock_Area_Bottom";
            __MessageAnalysis_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(772, 0);
            __MessageAnalysis_Toolbars_Dock_Area_Bottom.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // MessageAnalysis
            // 
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(_Panel1);
            Controls.Add(__MessageAnalysis_Toolbars_Dock_Area_Left);
            Controls.Add(__MessageAnalysis_Toolbars_Dock_Area_Right);
            Controls.Add(__MessageAnalysis_Toolbars_Dock_Area_Top);
            Controls.Add(__MessageAnalysis_Toolbars_Dock_Area_Bottom);
            Font = new System.Drawing.Font("Segoe UI", 8.25F);
            Name = "MessageAnalysis";
            Size = new System.Drawing.Size(772, 509);
            _Panel1.ResumeLayout(false);
            _UltraExpandableGroupBox1.EndInit();
            _UltraExpandableGroupBox1.ResumeLayout(false);
            _UltraExpandableGroupBoxPanel1.ResumeLayout(false);
            _UltraExpandableGroupBoxPanel1.PerformLayout();
            _optAnalyzeBy.EndInit();
            _DatePicker2.EndInit();
            _DatePicker1.EndInit();
            _AxAeEntrybox1.EndInit();
            _AxAeEntrybox4.EndInit();
            _txtCreatedStart.EndInit();
            _txtCreatedEnd.EndInit();
            _UltraToolbarsManager1.EndInit();
            ResumeLayout(false);
        }
    }
}
