namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    partial class ServiceCalendarFilter : global::System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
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

        // Required by the Windows Form Designer

        private global::System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        internal global::System.Windows.Forms.Panel Panel1;
        internal global::Infragistics.Win.Misc.UltraButton Button1;
        internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox2;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel13;
        internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox1;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal global::Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox3;
        internal global::Infragistics.Win.Misc.UltraLabel UltraLabel17;

        internal global::Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
        internal global::System.Windows.Forms.Panel ServiceCalendarFilter_Fill_Panel;
        internal global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ImplemenationFilter_Toolbars_Dock_Area_Left;
        internal global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ImplemenationFilter_Toolbars_Dock_Area_Right;
        internal global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ImplemenationFilter_Toolbars_Dock_Area_Top;
        internal global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ImplemenationFilter_Toolbars_Dock_Area_Bottom;

        GridTemplate ImpCTL;
        private global::Infragistics.Win.UltraWinGrid.UltraGrid _ImpGrid;

        internal virtual global::Infragistics.Win.UltraWinGrid.UltraGrid ImpGrid
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ImpGrid;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_ImpGrid != null)
                {
                    _ImpGrid.MouseUp -= ImpGrid_MouseUp;
                }

                _ImpGrid = value;
                if (_ImpGrid != null)
                {
                    _ImpGrid.MouseUp += ImpGrid_MouseUp;
                }
            }
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new global::System.ComponentModel.Container();
            var Appearance1 = new global::Infragistics.Win.Appearance();
            var Appearance2 = new global::Infragistics.Win.Appearance();
            var Appearance3 = new global::Infragistics.Win.Appearance();
            var Appearance4 = new global::Infragistics.Win.Appearance();
            var Appearance5 = new global::Infragistics.Win.Appearance();
            var ValueListItem1 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem2 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem3 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem4 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem5 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem6 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem7 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem8 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem9 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem10 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem11 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem12 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem13 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem14 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem15 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem16 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem17 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem18 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem19 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem20 = new global::Infragistics.Win.ValueListItem();
            var Appearance6 = new global::Infragistics.Win.Appearance();
            var Appearance7 = new global::Infragistics.Win.Appearance();
            var Appearance8 = new global::Infragistics.Win.Appearance();
            var Appearance9 = new global::Infragistics.Win.Appearance();
            var PopupMenuTool1 = new global::Infragistics.Win.UltraWinToolbars.PopupMenuTool("ImpContext");
            var ComboBoxTool1 = new global::Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboDivision");
            var ComboBoxTool2 = new global::Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboInstallType");
            var ComboBoxTool3 = new global::Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboCalNumber");
            var ButtonTool1 = new global::Infragistics.Win.UltraWinToolbars.ButtonTool("btnRemove");
            var ComboBoxTool4 = new global::Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboDivision");
            var ValueList1 = new global::Infragistics.Win.ValueList(0);
            var ComboBoxTool5 = new global::Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboInstallType");
            var ValueList2 = new global::Infragistics.Win.ValueList(0);
            var ComboBoxTool6 = new global::Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboCalNumber");
            var ValueList3 = new global::Infragistics.Win.ValueList(0);
            var ValueListItem21 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem22 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem23 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem24 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem25 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem26 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem27 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem28 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem29 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem30 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem31 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem32 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem33 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem34 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem35 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem36 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem37 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem38 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem39 = new global::Infragistics.Win.ValueListItem();
            var ValueListItem40 = new global::Infragistics.Win.ValueListItem();
            var ButtonTool2 = new global::Infragistics.Win.UltraWinToolbars.ButtonTool("btnRemove");
            Panel1 = new global::System.Windows.Forms.Panel();
            Button1 = new global::Infragistics.Win.Misc.UltraButton();
            Button1.Click += new global::System.EventHandler(Button1_Click);
            TextComboBox2 = new global::Infragistics.Win.UltraWinEditors.UltraComboEditor();
            TextComboBox2.SelectionChanged += new global::System.EventHandler(TextComboBox2_SelectionChanged);
            UltraLabel13 = new global::Infragistics.Win.Misc.UltraLabel();
            TextComboBox1 = new global::Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel1 = new global::Infragistics.Win.Misc.UltraLabel();
            AxAeEntryBox3 = new global::Infragistics.Win.UltraWinEditors.UltraComboEditor();
            UltraLabel17 = new global::Infragistics.Win.Misc.UltraLabel();
            UltraToolbarsManager1 = new global::Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            UltraToolbarsManager1.ToolClick += new global::Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
            UltraToolbarsManager1.ToolValueChanged += new global::Infragistics.Win.UltraWinToolbars.ToolEventHandler(UltraToolbarsManager1_ToolValueChanged);
            _ImplemenationFilter_Toolbars_Dock_Area_Top = new global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ImplemenationFilter_Toolbars_Dock_Area_Bottom = new global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ImplemenationFilter_Toolbars_Dock_Area_Left = new global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _ImplemenationFilter_Toolbars_Dock_Area_Right = new global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ServiceCalendarFilter_Fill_Panel = new global::System.Windows.Forms.Panel();
            ((global::System.ComponentModel.ISupportInitialize)TextComboBox2).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)TextComboBox1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)AxAeEntryBox3).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
            ServiceCalendarFilter_Fill_Panel.SuspendLayout();
            SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            Panel1.Location = new global::System.Drawing.Point(3, 30);
            Panel1.Name = "Panel1";
            Panel1.Size = new global::System.Drawing.Size(770, 394);
            Panel1.TabIndex = 624;
            // 
            // Button1
            // 
            Button1.Font = new global::System.Drawing.Font("Tahoma", (float)(7.25f));
            Button1.Location = new global::System.Drawing.Point(729, 4);
            Button1.Name = "Button1";
            Button1.ShowFocusRect = false;
            Button1.Size = new global::System.Drawing.Size(39, 21);
            Button1.TabIndex = 621;
            Button1.Text = "Add";
            Button1.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
            // 
            // TextComboBox2
            // 
            Appearance1.FontData.Name = "Tahoma";
            Appearance1.FontData.SizeInPoints = (float)(7.25f);
            TextComboBox2.Appearance = Appearance1;
            TextComboBox2.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.SuggestAppend;
            TextComboBox2.AutoSize = false;
            TextComboBox2.BorderStyle = global::Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance2.ImageAlpha = global::Infragistics.Win.Alpha.Transparent;
            TextComboBox2.ButtonAppearance = Appearance2;
            TextComboBox2.DisplayStyle = global::Infragistics.Win.EmbeddableElementDisplayStyle.StandardAllowEdit;
            TextComboBox2.DropDownStyle = global::Infragistics.Win.DropDownStyle.DropDownList;
            TextComboBox2.Location = new global::System.Drawing.Point(107, 4);
            TextComboBox2.Name = "TextComboBox2";
            TextComboBox2.Size = new global::System.Drawing.Size(193, 20);
            TextComboBox2.TabIndex = 617;
            TextComboBox2.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
            TextComboBox2.UseFlatMode = global::Infragistics.Win.DefaultableBoolean.True;
            // 
            // UltraLabel13
            // 
            Appearance3.BackColor = global::System.Drawing.Color.Transparent;
            Appearance3.TextTrimming = global::Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel13.Appearance = Appearance3;
            UltraLabel13.AutoSize = true;
            UltraLabel13.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            UltraLabel13.Location = new global::System.Drawing.Point(5, 8);
            UltraLabel13.Name = "UltraLabel13";
            UltraLabel13.Size = new global::System.Drawing.Size(96, 15);
            UltraLabel13.TabIndex = 618;
            UltraLabel13.Text = "For This Division *";
            UltraLabel13.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
            // 
            // TextComboBox1
            // 
            Appearance4.FontData.Name = "Tahoma";
            Appearance4.FontData.SizeInPoints = (float)(7.25f);
            TextComboBox1.Appearance = Appearance4;
            TextComboBox1.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.SuggestAppend;
            TextComboBox1.AutoSize = false;
            TextComboBox1.BorderStyle = global::Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance5.ImageAlpha = global::Infragistics.Win.Alpha.Transparent;
            TextComboBox1.ButtonAppearance = Appearance5;
            TextComboBox1.DisplayStyle = global::Infragistics.Win.EmbeddableElementDisplayStyle.StandardAllowEdit;
            TextComboBox1.DropDownStyle = global::Infragistics.Win.DropDownStyle.DropDownList;
            ValueListItem1.DataValue = "1";
            ValueListItem1.DisplayText = "1";
            ValueListItem2.DataValue = "2";
            ValueListItem2.DisplayText = "2";
            ValueListItem3.DataValue = "3";
            ValueListItem3.DisplayText = "3";
            ValueListItem4.DataValue = "4";
            ValueListItem4.DisplayText = "4";
            ValueListItem5.DataValue = "5";
            ValueListItem5.DisplayText = "5";
            ValueListItem6.DataValue = "6";
            ValueListItem6.DisplayText = "6";
            ValueListItem7.DataValue = "7";
            ValueListItem7.DisplayText = "7";
            ValueListItem8.DataValue = "8";
            ValueListItem8.DisplayText = "8";
            ValueListItem9.DataValue = "9";
            ValueListItem9.DisplayText = "9";
            ValueListItem10.DataValue = "10";
            ValueListItem10.DisplayText = "10";
            ValueListItem11.DataValue = "11";
            ValueListItem11.DisplayText = "11";
            ValueListItem12.DataValue = "12";
            ValueListItem12.DisplayText = "12";
            ValueListItem13.DataValue = "13";
            ValueListItem13.DisplayText = "13";
            ValueListItem14.DataValue = "14";
            ValueListItem14.DisplayText = "14";
            ValueListItem15.DataValue = "15";
            ValueListItem15.DisplayText = "15";
            ValueListItem16.DataValue = "16";
            ValueListItem16.DisplayText = "16";
            ValueListItem17.DataValue = "17";
            ValueListItem17.DisplayText = "17";
            ValueListItem18.DataValue = "18";
            ValueListItem18.DisplayText = "18";
            ValueListItem19.DataValue = "19";
            ValueListItem19.DisplayText = "19";
            ValueListItem20.DataValue = "20";
            ValueListItem20.DisplayText = "20";
            TextComboBox1.Items.AddRange(new global::Infragistics.Win.ValueListItem[] { ValueListItem1, ValueListItem2, ValueListItem3, ValueListItem4, ValueListItem5, ValueListItem6, ValueListItem7, ValueListItem8, ValueListItem9, ValueListItem10, ValueListItem11, ValueListItem12, ValueListItem13, ValueListItem14, ValueListItem15, ValueListItem16, ValueListItem17, ValueListItem18, ValueListItem19, ValueListItem20 });
            TextComboBox1.Location = new global::System.Drawing.Point(674, 5);
            TextComboBox1.Name = "TextComboBox1";
            TextComboBox1.Size = new global::System.Drawing.Size(51, 20);
            TextComboBox1.TabIndex = 622;
            TextComboBox1.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
            TextComboBox1.UseFlatMode = global::Infragistics.Win.DefaultableBoolean.True;
            // 
            // UltraLabel1
            // 
            Appearance6.BackColor = global::System.Drawing.Color.Transparent;
            Appearance6.TextTrimming = global::Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel1.Appearance = Appearance6;
            UltraLabel1.AutoSize = true;
            UltraLabel1.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            UltraLabel1.Location = new global::System.Drawing.Point(574, 8);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new global::System.Drawing.Size(96, 15);
            UltraLabel1.TabIndex = 623;
            UltraLabel1.Text = "In This Calendar *";
            UltraLabel1.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
            // 
            // AxAeEntryBox3
            // 
            Appearance7.FontData.Name = "Tahoma";
            Appearance7.FontData.SizeInPoints = (float)(7.25f);
            AxAeEntryBox3.Appearance = Appearance7;
            AxAeEntryBox3.AutoCompleteMode = global::Infragistics.Win.AutoCompleteMode.SuggestAppend;
            AxAeEntryBox3.AutoSize = false;
            AxAeEntryBox3.BorderStyle = global::Infragistics.Win.UIElementBorderStyle.Solid;
            Appearance8.ImageAlpha = global::Infragistics.Win.Alpha.Transparent;
            AxAeEntryBox3.ButtonAppearance = Appearance8;
            AxAeEntryBox3.DisplayStyle = global::Infragistics.Win.EmbeddableElementDisplayStyle.StandardAllowEdit;
            AxAeEntryBox3.DropDownStyle = global::Infragistics.Win.DropDownStyle.DropDownList;
            AxAeEntryBox3.Location = new global::System.Drawing.Point(401, 5);
            AxAeEntryBox3.Name = "AxAeEntryBox3";
            AxAeEntryBox3.Size = new global::System.Drawing.Size(169, 20);
            AxAeEntryBox3.TabIndex = 619;
            AxAeEntryBox3.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
            AxAeEntryBox3.UseFlatMode = global::Infragistics.Win.DefaultableBoolean.True;
            // 
            // UltraLabel17
            // 
            Appearance9.BackColor = global::System.Drawing.Color.Transparent;
            Appearance9.TextTrimming = global::Infragistics.Win.TextTrimming.EllipsisCharacter;
            UltraLabel17.Appearance = Appearance9;
            UltraLabel17.AutoSize = true;
            UltraLabel17.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            UltraLabel17.Location = new global::System.Drawing.Point(304, 8);
            UltraLabel17.Name = "UltraLabel17";
            UltraLabel17.Size = new global::System.Drawing.Size(93, 15);
            UltraLabel17.TabIndex = 620;
            UltraLabel17.Text = "Show This Type *";
            UltraLabel17.TextRenderingMode = global::Infragistics.Win.TextRenderingMode.GDI;
            // 
            // UltraToolbarsManager1
            // 
            UltraToolbarsManager1.DesignerFlags = 1;
            UltraToolbarsManager1.DockWithinContainer = (global::System.Windows.Forms.UserControl)this;
            UltraToolbarsManager1.ShowFullMenusDelay = 500;
            PopupMenuTool1.SharedProps.Caption = "ImpContext";
            ButtonTool1.InstanceProps.IsFirstInGroup = true;
            PopupMenuTool1.Tools.AddRange(new global::Infragistics.Win.UltraWinToolbars.ToolBase[] { ComboBoxTool1, ComboBoxTool2, ComboBoxTool3, ButtonTool1 });
            ComboBoxTool4.SharedProps.Caption = "Division";
            ValueList1.PreferredDropDownSize = new global::System.Drawing.Size(0, 0);
            ComboBoxTool4.ValueList = ValueList1;
            ComboBoxTool5.SharedProps.Caption = "Type";
            ValueList2.PreferredDropDownSize = new global::System.Drawing.Size(0, 0);
            ComboBoxTool5.ValueList = ValueList2;
            ComboBoxTool6.SharedProps.Caption = "Calendar #";
            ValueList3.PreferredDropDownSize = new global::System.Drawing.Size(0, 0);
            ValueListItem21.DataValue = "1";
            ValueListItem21.DisplayText = "1";
            ValueListItem22.DataValue = "2";
            ValueListItem22.DisplayText = "2";
            ValueListItem23.DataValue = "3";
            ValueListItem23.DisplayText = "3";
            ValueListItem24.DataValue = "4";
            ValueListItem24.DisplayText = "4";
            ValueListItem25.DataValue = "5";
            ValueListItem25.DisplayText = "5";
            ValueListItem26.DataValue = "6";
            ValueListItem26.DisplayText = "6";
            ValueListItem27.DataValue = "7";
            ValueListItem27.DisplayText = "7";
            ValueListItem28.DataValue = "8";
            ValueListItem28.DisplayText = "8";
            ValueListItem29.DataValue = "9";
            ValueListItem29.DisplayText = "9";
            ValueListItem30.DataValue = "10";
            ValueListItem30.DisplayText = "10";
            ValueListItem31.DataValue = "11";
            ValueListItem31.DisplayText = "11";
            ValueListItem32.DataValue = "12";
            ValueListItem32.DisplayText = "12";
            ValueListItem33.DataValue = "13";
            ValueListItem33.DisplayText = "13";
            ValueListItem34.DataValue = "14";
            ValueListItem34.DisplayText = "14";
            ValueListItem35.DataValue = "15";
            ValueListItem35.DisplayText = "15";
            ValueListItem36.DataValue = "16";
            ValueListItem36.DisplayText = "16";
            ValueListItem37.DataValue = "17";
            ValueListItem37.DisplayText = "17";
            ValueListItem38.DataValue = "18";
            ValueListItem38.DisplayText = "18";
            ValueListItem39.DataValue = "19";
            ValueListItem39.DisplayText = "19";
            ValueListItem40.DataValue = "20";
            ValueListItem40.DisplayText = "20";
            ValueList3.ValueListItems.AddRange(new global::Infragistics.Win.ValueListItem[] { ValueListItem21, ValueListItem22, ValueListItem23, ValueListItem24, ValueListItem25, ValueListItem26, ValueListItem27, ValueListItem28, ValueListItem29, ValueListItem30, ValueListItem31, ValueListItem32, ValueListItem33, ValueListItem34, ValueListItem35, ValueListItem36, ValueListItem37, ValueListItem38, ValueListItem39, ValueListItem40 });
            ComboBoxTool6.ValueList = ValueList3;
            ButtonTool2.SharedProps.Caption = "Remove";
            UltraToolbarsManager1.Tools.AddRange(new global::Infragistics.Win.UltraWinToolbars.ToolBase[] { PopupMenuTool1, ComboBoxTool4, ComboBoxTool5, ComboBoxTool6, ButtonTool2 });
            // 
            // _ImplemenationFilter_Toolbars_Dock_Area_Top
            // 
            _ImplemenationFilter_Toolbars_Dock_Area_Top.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            _ImplemenationFilter_Toolbars_Dock_Area_Top.BackColor = global::System.Drawing.SystemColors.Control;
            _ImplemenationFilter_Toolbars_Dock_Area_Top.DockedPosition = global::Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _ImplemenationFilter_Toolbars_Dock_Area_Top.ForeColor = global::System.Drawing.SystemColors.ControlText;
            _ImplemenationFilter_Toolbars_Dock_Area_Top.Location = new global::System.Drawing.Point(0, 0);
            _ImplemenationFilter_Toolbars_Dock_Area_Top.Name = "_ImplemenationFilter_Toolbars_Dock_Area_Top";
            _ImplemenationFilter_Toolbars_Dock_Area_Top.Size = new global::System.Drawing.Size(776, 0);
            _ImplemenationFilter_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ImplemenationFilter_Toolbars_Dock_Area_Bottom
            // 
            _ImplemenationFilter_Toolbars_Dock_Area_Bottom.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            _ImplemenationFilter_Toolbars_Dock_Area_Bottom.BackColor = global::System.Drawing.SystemColors.Control;
            _ImplemenationFilter_Toolbars_Dock_Area_Bottom.DockedPosition = global::Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _ImplemenationFilter_Toolbars_Dock_Area_Bottom.ForeColor = global::System.Drawing.SystemColors.ControlText;
            _ImplemenationFilter_Toolbars_Dock_Area_Bottom.Location = new global::System.Drawing.Point(0, 428);
            _ImplemenationFilter_Toolbars_Dock_Area_Bottom.Name = "_ImplemenationFilter_Toolbars_Dock_Area_Bottom";
            _ImplemenationFilter_Toolbars_Dock_Area_Bottom.Size = new global::System.Drawing.Size(776, 0);
            _ImplemenationFilter_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ImplemenationFilter_Toolbars_Dock_Area_Left
            // 
            _ImplemenationFilter_Toolbars_Dock_Area_Left.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            _ImplemenationFilter_Toolbars_Dock_Area_Left.BackColor = global::System.Drawing.SystemColors.Control;
            _ImplemenationFilter_Toolbars_Dock_Area_Left.DockedPosition = global::Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _ImplemenationFilter_Toolbars_Dock_Area_Left.ForeColor = global::System.Drawing.SystemColors.ControlText;
            _ImplemenationFilter_Toolbars_Dock_Area_Left.Location = new global::System.Drawing.Point(0, 0);
            _ImplemenationFilter_Toolbars_Dock_Area_Left.Name = "_ImplemenationFilter_Toolbars_Dock_Area_Left";
            _ImplemenationFilter_Toolbars_Dock_Area_Left.Size = new global::System.Drawing.Size(0, 428);
            _ImplemenationFilter_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
            // 
            // _ImplemenationFilter_Toolbars_Dock_Area_Right
            // 
            _ImplemenationFilter_Toolbars_Dock_Area_Right.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            _ImplemenationFilter_Toolbars_Dock_Area_Right.BackColor = global::System.Drawing.SystemColors.Control;
            _ImplemenationFilter_Toolbars_Dock_Area_Right.DockedPosition = global::Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _ImplemenationFilter_Toolbars_Dock_Area_Right.ForeColor = global::System.Drawing.SystemColors.ControlText;
            _ImplemenationFilter_Toolbars_Dock_Area_Right.Location = new global::System.Drawing.Point(776, 0);
            _ImplemenationFilter_Toolbars_Dock_Area_Right.Name = "_ImplemenationFilter_Toolbars_Dock_Area_Right";
            _ImplemenationFilter_Toolbars_Dock_Area_Right.Size = new global::System.Drawing.Size(0, 428);
            _ImplemenationFilter_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
            // 
            // ServiceCalendarFilter_Fill_Panel
            // 
            ServiceCalendarFilter_Fill_Panel.Controls.Add(Panel1);
            ServiceCalendarFilter_Fill_Panel.Controls.Add(Button1);
            ServiceCalendarFilter_Fill_Panel.Controls.Add(TextComboBox2);
            ServiceCalendarFilter_Fill_Panel.Controls.Add(UltraLabel13);
            ServiceCalendarFilter_Fill_Panel.Controls.Add(TextComboBox1);
            ServiceCalendarFilter_Fill_Panel.Controls.Add(UltraLabel1);
            ServiceCalendarFilter_Fill_Panel.Controls.Add(AxAeEntryBox3);
            ServiceCalendarFilter_Fill_Panel.Controls.Add(UltraLabel17);
            ServiceCalendarFilter_Fill_Panel.Cursor = global::System.Windows.Forms.Cursors.Default;
            ServiceCalendarFilter_Fill_Panel.Dock = global::System.Windows.Forms.DockStyle.Fill;
            ServiceCalendarFilter_Fill_Panel.Location = new global::System.Drawing.Point(0, 0);
            ServiceCalendarFilter_Fill_Panel.Name = "ServiceCalendarFilter_Fill_Panel";
            ServiceCalendarFilter_Fill_Panel.Size = new global::System.Drawing.Size(776, 428);
            ServiceCalendarFilter_Fill_Panel.TabIndex = 0;
            // 
            // ServiceCalendarFilter
            // 
            AutoScaleDimensions = new global::System.Drawing.SizeF(7f, 14f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(ServiceCalendarFilter_Fill_Panel);
            Controls.Add(_ImplemenationFilter_Toolbars_Dock_Area_Left);
            Controls.Add(_ImplemenationFilter_Toolbars_Dock_Area_Right);
            Controls.Add(_ImplemenationFilter_Toolbars_Dock_Area_Top);
            Controls.Add(_ImplemenationFilter_Toolbars_Dock_Area_Bottom);
            Font = new global::System.Drawing.Font("Tahoma", (float)(8.25f), global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Name = "ServiceCalendarFilter";
            Size = new global::System.Drawing.Size(776, 428);
            ((global::System.ComponentModel.ISupportInitialize)TextComboBox2).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)TextComboBox1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)AxAeEntryBox3).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
            ServiceCalendarFilter_Fill_Panel.ResumeLayout(false);
            ServiceCalendarFilter_Fill_Panel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
