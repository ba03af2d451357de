/*
 * A Windows Forms user control for editing the current user's rows in the UserImplementation
 * table. The constructor builds the designer layout, fills the division combo, puts a GridTemplate
 * grid in Panel1 and loads that user's rows through LoadFilters3. The Add button checks the three
 * header combos and inserts a row. Right-clicking selected grid rows opens the "ImpContext" popup.
 * Its division, type and calendar tools update each selected row, and its Remove tool deletes
 * them. Every write ends with ReloadData. The handlers find popup tools by the string keys
 * registered in InitializeComponent, so the keys must stay in step.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public class ImplemenationFilter : System.Windows.Forms.UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is created on the first line of InitializeComponent, so it is null
                // only if that method never ran. The toolbars manager is built with this
                // container, so disposing the container also releases the manager.
                if (components is not null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox3;


        /// <summary>
        /// Each Synchronized accessor locks the control instance for a single get or set and only
        /// reads or writes the backing field.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox3 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel17;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel17
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel17;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel17 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _TextComboBox2;

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextComboBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The setter detaches SelectionChanged from the old combo before attaching it to
                // the new one. Replacing the control therefore never leaves the handler on a
                // discarded combo, and never wires it twice.
                if (_TextComboBox2 is not null)
                {
                    _TextComboBox2.SelectionChanged -= TextComboBox2_SelectionChanged;
                }

                _TextComboBox2 = value;
                if (_TextComboBox2 is not null)
                {
                    _TextComboBox2.SelectionChanged += TextComboBox2_SelectionChanged;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel13;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel13
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel13 = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _TextComboBox1;

        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextComboBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextComboBox1 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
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

        private System.Windows.Forms.Panel _Panel1;

        internal virtual System.Windows.Forms.Panel Panel1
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

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraToolbarsManager1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Both toolbar events move with the manager instance, in the same
                // detach-then-attach order as the other wired properties.
                if (_UltraToolbarsManager1 is not null)
                {
                    _UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
                    _UltraToolbarsManager1.ToolValueChanged -= UltraToolbarsManager1_ToolValueChanged;
                }

                _UltraToolbarsManager1 = value;
                if (_UltraToolbarsManager1 is not null)
                {
                    _UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
                    _UltraToolbarsManager1.ToolValueChanged += UltraToolbarsManager1_ToolValueChanged;
                }
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ImplemenationFilter_Toolbars_Dock_Area_Left;

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ImplemenationFilter_Toolbars_Dock_Area_Left
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __ImplemenationFilter_Toolbars_Dock_Area_Left;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __ImplemenationFilter_Toolbars_Dock_Area_Left = value;
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ImplemenationFilter_Toolbars_Dock_Area_Right;

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ImplemenationFilter_Toolbars_Dock_Area_Right
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __ImplemenationFilter_Toolbars_Dock_Area_Right;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __ImplemenationFilter_Toolbars_Dock_Area_Right = value;
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ImplemenationFilter_Toolbars_Dock_Area_Top;

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ImplemenationFilter_Toolbars_Dock_Area_Top
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __ImplemenationFilter_Toolbars_Dock_Area_Top;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __ImplemenationFilter_Toolbars_Dock_Area_Top = value;
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ImplemenationFilter_Toolbars_Dock_Area_Bottom;

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ImplemenationFilter_Toolbars_Dock_Area_Bottom
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __ImplemenationFilter_Toolbars_Dock_Area_Bottom;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __ImplemenationFilter_Toolbars_Dock_Area_Bottom = value;
            }
        }

        private Infragistics.Win.Misc.UltraButton _Button1;

        internal virtual Infragistics.Win.Misc.UltraButton Button1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 is not null)
                {
                    _Button1.Click -= Button1_Click;
                }

                _Button1 = value;
                if (_Button1 is not null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        /// <summary>
        /// Builds every designer control, with BeginInit and SuspendLayout held until all
        /// properties are set. Handlers are attached to the backing fields directly, not through
        /// the property setters. Each toolbar tool is created twice under one key: once as an
        /// instance inside the "ImpContext" popup and once at the manager root. The division and
        /// type lists start empty and are filled at run time. The calendar tool list and
        /// TextComboBox1 both hold the string values "1" through "20". The four dock areas tie the
        /// manager to this control.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var _AxAeEntryBox3_DisplayLayout_Appearance = new Infragistics.Win.Appearance();
            var _AxAeEntryBox3_ButtonAppearance_ButtonAppearance = new Infragistics.Win.Appearance();
            var _UltraLabel17_Appearance = new Infragistics.Win.Appearance();
            var _TextComboBox2_DisplayLayout_Appearance = new Infragistics.Win.Appearance();
            var _TextComboBox2_ButtonAppearance_ButtonAppearance = new Infragistics.Win.Appearance();
            var _UltraLabel13_Appearance = new Infragistics.Win.Appearance();
            var _TextComboBox1_DisplayLayout_Appearance = new Infragistics.Win.Appearance();
            var _TextComboBox1_ButtonAppearance_ButtonAppearance = new Infragistics.Win.Appearance();
            var _TextComboBox1_Item1 = new Infragistics.Win.ValueListItem();
            var _TextComboBox1_Item2 = new Infragistics.Win.ValueListItem();
            var _TextComboBox1_Item3 = new Infragistics.Win.ValueListItem();
            var _TextComboBox1_Item4 = new Infragistics.Win.ValueListItem();
            var _TextComboBox1_Item5 = new Infragistics.Win.ValueListItem();
            var _TextComboBox1_Item6 = new Infragistics.Win.ValueListItem();
            var _TextComboBox1_Item7 = new Infragistics.Win.ValueListItem();
            var _TextComboBox1_Item8 = new Infragistics.Win.ValueListItem();
            var _TextComboBox1_Item9 = new Infragistics.Win.ValueListItem();
            var _TextComboBox1_Item10 = new Infragistics.Win.ValueListItem();
            var _TextComboBox1_Item11 = new Infragistics.Win.ValueListItem();
            var _TextComboBox1_Item12 = new Infragistics.Win.ValueListItem();
            var _TextComboBox1_Item13 = new Infragistics.Win.ValueListItem();
            var _TextComboBox1_Item14 = new Infragistics.Win.ValueListItem();
            var _TextComboBox1_Item15 = new Infragistics.Win.ValueListItem();
            var _TextComboBox1_Item16 = new Infragistics.Win.ValueListItem();
            var _TextComboBox1_Item17 = new Infragistics.Win.ValueListItem();
            var _TextComboBox1_Item18 = new Infragistics.Win.ValueListItem();
            var _TextComboBox1_Item19 = new Infragistics.Win.ValueListItem();
            var _TextComboBox1_Item20 = new Infragistics.Win.ValueListItem();
            var _UltraLabel1_Appearance = new Infragistics.Win.Appearance();
            var _ImplemenationFilter_UltraToolbarsManager1_Toolbar_Toolbar = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ImpContext");
            var _ImplemenationFilter_UltraToolbarsManager1_Toolbar_Toolbar_TOOL_DIVISION = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboDivision");
            var _ImplemenationFilter_UltraToolbarsManager1_Toolbar_Toolbar_TOOL_TYPE = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboInstallType");
            var _ImplemenationFilter_UltraToolbarsManager1_Toolbar_Toolbar_TOOL_CAL = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboCalNumber");
            var _ImplemenationFilter_UltraToolbarsManager1_Toolbar_Toolbar_TOOL_REMOVE = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRemove");
            var _UltraToolbarsManager1_TOOL_DIVISION = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboDivision");
            var _TOOL_DIVISION_List = new Infragistics.Win.ValueList(0);
            var _UltraToolbarsManager1_TOOL_TYPE = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboInstallType");
            var _TOOL_TYPE_List = new Infragistics.Win.ValueList(0);
            var _UltraToolbarsManager1_TOOL_CAL = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cboCalNumber");
            var _TOOL_CAL_List = new Infragistics.Win.ValueList(0);
            var _TOOL_CAL_Item1 = new Infragistics.Win.ValueListItem();
            var _TOOL_CAL_Item2 = new Infragistics.Win.ValueListItem();
            var _TOOL_CAL_Item3 = new Infragistics.Win.ValueListItem();
            var _TOOL_CAL_Item4 = new Infragistics.Win.ValueListItem();
            var _TOOL_CAL_Item5 = new Infragistics.Win.ValueListItem();
            var _TOOL_CAL_Item6 = new Infragistics.Win.ValueListItem();
            var _TOOL_CAL_Item7 = new Infragistics.Win.ValueListItem();
            var _TOOL_CAL_Item8 = new Infragistics.Win.ValueListItem();
            var _TOOL_CAL_Item9 = new Infragistics.Win.ValueListItem();
            var _TOOL_CAL_Item10 = new Infragistics.Win.ValueListItem();
            var _TOOL_CAL_Item11 = new Infragistics.Win.ValueListItem();
            var _TOOL_CAL_Item12 = new Infragistics.Win.ValueListItem();
            var _TOOL_CAL_Item13 = new Infragistics.Win.ValueListItem();
            var _TOOL_CAL_Item14 = new Infragistics.Win.ValueListItem();
            var _TOOL_CAL_Item15 = new Infragistics.Win.ValueListItem();
            var _TOOL_CAL_Item16 = new Infragistics.Win.ValueListItem();
            var _TOOL_CAL_Item17 = new Infragistics.Win.ValueListItem();
            var _TOOL_CAL_Item18 = new Infragistics.Win.ValueListItem();
            var _TOOL_CAL_Item19 = new Infragistics.Win.ValueListItem();
            var _TOOL_CAL_Item20 = new Infragistics.Win.ValueListItem();
            var _UltraToolbarsManager1_TOOL_REMOVE = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRemove");
            _AxAeEntryBox3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            _TextComboBox2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _TextComboBox2.SelectionChanged += new System.EventHandler(TextComboBox2_SelectionChanged);
            _UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            _Button1 = new Infragistics.Win.Misc.UltraButton();
            _Button1.Click += new System.EventHandler(Button1_Click);
            _TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            _Panel1 = new System.Windows.Forms.Panel();
            __ImplemenationFilter_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __ImplemenationFilter_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __ImplemenationFilter_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            __ImplemenationFilter_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            _UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
            _UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(UltraToolbarsManager1_ToolValueChanged);
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_TextComboBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_TextComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).BeginInit();
            SuspendLayout();
            // 
            // _AxAeEntryBox3
            // 
            _AxAeEntryBox3_DisplayLayout_Appearance.FontData.Name = "Tahoma";
            _AxAeEntryBox3_DisplayLayout_Appearance.FontData.SizeInPoints = 7.25f;
            _AxAeEntryBox3.Appearance = _AxAeEntryBox3_DisplayLayout_Appearance;
            _AxAeEntryBox3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _AxAeEntryBox3.AutoSize = false;
            _AxAeEntryBox3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _AxAeEntryBox3_ButtonAppearance_ButtonAppearance.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            _AxAeEntryBox3.ButtonAppearance = _AxAeEntryBox3_ButtonAppearance_ButtonAppearance;
            _AxAeEntryBox3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAdjustBorders;
            _AxAeEntryBox3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _AxAeEntryBox3.Location = new System.Drawing.Point(401, 6);
            _AxAeEntryBox3.Name = "_AxAeEntryBox3";
            _AxAeEntryBox3.Size = new System.Drawing.Size(169, 20);
            _AxAeEntryBox3.TabIndex = 611;
            _AxAeEntryBox3.TextRenderingMode = Infragistics.Win.TextRenderingMode.ClearTypeGridFit;
            _AxAeEntryBox3.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _UltraLabel17
            // 
            _UltraLabel17_Appearance.BackColor = System.Drawing.Color.Transparent;
            _UltraLabel17_Appearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _UltraLabel17.Appearance = _UltraLabel17_Appearance;
            _UltraLabel17.AutoSize = true;
            _UltraLabel17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel17.Location = new System.Drawing.Point(304, 9);
            _UltraLabel17.Name = "_UltraLabel17";
            _UltraLabel17.Size = new System.Drawing.Size(93, 15);
            _UltraLabel17.TabIndex = 612;
            _UltraLabel17.Text = "Show This Type *";
            _UltraLabel17.TextRenderingMode = Infragistics.Win.TextRenderingMode.ClearTypeGridFit;
            // 
            // _TextComboBox2
            // 
            _TextComboBox2_DisplayLayout_Appearance.FontData.Name = "Tahoma";
            _TextComboBox2_DisplayLayout_Appearance.FontData.SizeInPoints = 7.25f;
            _TextComboBox2.Appearance = _TextComboBox2_DisplayLayout_Appearance;
            _TextComboBox2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _TextComboBox2.AutoSize = false;
            _TextComboBox2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _TextComboBox2_ButtonAppearance_ButtonAppearance.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            _TextComboBox2.ButtonAppearance = _TextComboBox2_ButtonAppearance_ButtonAppearance;
            _TextComboBox2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAdjustBorders;
            _TextComboBox2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _TextComboBox2.Location = new System.Drawing.Point(107, 5);
            _TextComboBox2.Name = "_TextComboBox2";
            _TextComboBox2.Size = new System.Drawing.Size(193, 20);
            _TextComboBox2.TabIndex = 609;
            _TextComboBox2.TextRenderingMode = Infragistics.Win.TextRenderingMode.ClearTypeGridFit;
            _TextComboBox2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _UltraLabel13
            // 
            _UltraLabel13_Appearance.BackColor = System.Drawing.Color.Transparent;
            _UltraLabel13_Appearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _UltraLabel13.Appearance = _UltraLabel13_Appearance;
            _UltraLabel13.AutoSize = true;
            _UltraLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel13.Location = new System.Drawing.Point(5, 9);
            _UltraLabel13.Name = "_UltraLabel13";
            _UltraLabel13.Size = new System.Drawing.Size(96, 15);
            _UltraLabel13.TabIndex = 610;
            _UltraLabel13.Text = "For This Division *";
            _UltraLabel13.TextRenderingMode = Infragistics.Win.TextRenderingMode.ClearTypeGridFit;
            // 
            // _Button1
            // 
            _Button1.Font = new System.Drawing.Font("Tahoma", 7.25f);
            _Button1.Location = new System.Drawing.Point(729, 5);
            _Button1.Name = "_Button1";
            _Button1.ShowFocusRect = false;
            _Button1.Size = new System.Drawing.Size(39, 21);
            _Button1.TabIndex = 613;
            _Button1.Text = "Add";
            _Button1.TextRenderingMode = Infragistics.Win.TextRenderingMode.ClearTypeGridFit;
            // 
            // _TextComboBox1
            // 
            _TextComboBox1_DisplayLayout_Appearance.FontData.Name = "Tahoma";
            _TextComboBox1_DisplayLayout_Appearance.FontData.SizeInPoints = 7.25f;
            _TextComboBox1.Appearance = _TextComboBox1_DisplayLayout_Appearance;
            _TextComboBox1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            _TextComboBox1.AutoSize = false;
            _TextComboBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            _TextComboBox1_ButtonAppearance_ButtonAppearance.ImageAlpha = Infragistics.Win.Alpha.Opaque;
            _TextComboBox1.ButtonAppearance = _TextComboBox1_ButtonAppearance_ButtonAppearance;
            _TextComboBox1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAdjustBorders;
            _TextComboBox1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _TextComboBox1_Item1.DataValue = "1";
            _TextComboBox1_Item1.DisplayText = "1";
            _TextComboBox1_Item2.DataValue = "2";
            _TextComboBox1_Item2.DisplayText = "2";
            _TextComboBox1_Item3.DataValue = "3";
            _TextComboBox1_Item3.DisplayText = "3";
            _TextComboBox1_Item4.DataValue = "4";
            _TextComboBox1_Item4.DisplayText = "4";
            _TextComboBox1_Item5.DataValue = "5";
            _TextComboBox1_Item5.DisplayText = "5";
            _TextComboBox1_Item6.DataValue = "6";
            _TextComboBox1_Item6.DisplayText = "6";
            _TextComboBox1_Item7.DataValue = "7";
            _TextComboBox1_Item7.DisplayText = "7";
            _TextComboBox1_Item8.DataValue = "8";
            _TextComboBox1_Item8.DisplayText = "8";
            _TextComboBox1_Item9.DataValue = "9";
            _TextComboBox1_Item9.DisplayText = "9";
            _TextComboBox1_Item10.DataValue = "10";
            _TextComboBox1_Item10.DisplayText = "10";
            _TextComboBox1_Item11.DataValue = "11";
            _TextComboBox1_Item11.DisplayText = "11";
            _TextComboBox1_Item12.DataValue = "12";
            _TextComboBox1_Item12.DisplayText = "12";
            _TextComboBox1_Item13.DataValue = "13";
            _TextComboBox1_Item13.DisplayText = "13";
            _TextComboBox1_Item14.DataValue = "14";
            _TextComboBox1_Item14.DisplayText = "14";
            _TextComboBox1_Item15.DataValue = "15";
            _TextComboBox1_Item15.DisplayText = "15";
            _TextComboBox1_Item16.DataValue = "16";
            _TextComboBox1_Item16.DisplayText = "16";
            _TextComboBox1_Item17.DataValue = "17";
            _TextComboBox1_Item17.DisplayText = "17";
            _TextComboBox1_Item18.DataValue = "18";
            _TextComboBox1_Item18.DisplayText = "18";
            _TextComboBox1_Item19.DataValue = "19";
            _TextComboBox1_Item19.DisplayText = "19";
            _TextComboBox1_Item20.DataValue = "20";
            _TextComboBox1_Item20.DisplayText = "20";
            _TextComboBox1.Items.AddRange(new Infragistics.Win.ValueListItem[] { _TextComboBox1_Item1,
            _TextComboBox1_Item2,
            _TextComboBox1_Item3,
            _TextComboBox1_Item4,
            _TextComboBox1_Item5,
            _TextComboBox1_Item6,
            _TextComboBox1_Item7,
            _TextComboBox1_Item8,
            _TextComboBox1_Item9,
            _TextComboBox1_Item10,
            _TextComboBox1_Item11,
            _TextComboBox1_Item12,
            _TextComboBox1_Item13,
            _TextComboBox1_Item14,
            _TextComboBox1_Item15,
            _TextComboBox1_Item16,
            _TextComboBox1_Item17,
            _TextComboBox1_Item18,
            _TextComboBox1_Item19,
            _TextComboBox1_Item20});
            _TextComboBox1.Location = new System.Drawing.Point(674, 6);
            _TextComboBox1.Name = "_TextComboBox1";
            _TextComboBox1.Size = new System.Drawing.Size(51, 20);
            _TextComboBox1.TabIndex = 614;
            _TextComboBox1.TextRenderingMode = Infragistics.Win.TextRenderingMode.ClearTypeGridFit;
            _TextComboBox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _UltraLabel1
            // 
            _UltraLabel1_Appearance.BackColor = System.Drawing.Color.Transparent;
            _UltraLabel1_Appearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            _UltraLabel1.Appearance = _UltraLabel1_Appearance;
            _UltraLabel1.AutoSize = true;
            _UltraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            _UltraLabel1.Location = new System.Drawing.Point(574, 9);
            _UltraLabel1.Name = "_UltraLabel1";
            _UltraLabel1.Size = new System.Drawing.Size(96, 15);
            _UltraLabel1.TabIndex = 615;
            _UltraLabel1.Text = "In This Calendar *";
            _UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.ClearTypeGridFit;
            // 
            // _Panel1
            // 
            _Panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            _Panel1.Location = new System.Drawing.Point(3, 31);
            _Panel1.Name = "_Panel1";
            _Panel1.Size = new System.Drawing.Size(770, 394);
            _Panel1.TabIndex = 616;
            // 
            // _ImplemenationFilter_Toolbars_Dock_Area_Left
            // 
            _ImplemenationFilter_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ImplemenationFilter_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.Transparent;
            _ImplemenationFilter_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _ImplemenationFilter_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _ImplemenationFilter_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            _ImplemenationFilter_Toolbars_Dock_Area_Left.Name = "__ImplemenationFilter_Toolbars_Dock_Area_Left";
            _ImplemenationFilter_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 428);
            _ImplemenationFilter_Toolbars_Dock_Area_Left.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // _ImplemenationFilter_Toolbars_Dock_Area_Right
            // 
            _ImplemenationFilter_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ImplemenationFilter_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.Transparent;
            _ImplemenationFilter_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _ImplemenationFilter_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _ImplemenationFilter_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(776, 0);
            _ImplemenationFilter_Toolbars_Dock_Area_Right.Name = "__ImplemenationFilter_Toolbars_Dock_Area_Right";
            _ImplemenationFilter_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 428);
            _ImplemenationFilter_Toolbars_Dock_Area_Right.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // _ImplemenationFilter_Toolbars_Dock_Area_Top
            // 
            _ImplemenationFilter_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ImplemenationFilter_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.Transparent;
            _ImplemenationFilter_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _ImplemenationFilter_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _ImplemenationFilter_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _ImplemenationFilter_Toolbars_Dock_Area_Top.Name = "__ImplemenationFilter_Toolbars_Dock_Area_Top";
            _ImplemenationFilter_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(776, 0);
            _ImplemenationFilter_Toolbars_Dock_Area_Top.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // _ImplemenationFilter_Toolbars_Dock_Area_Bottom
            // 
            _ImplemenationFilter_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _ImplemenationFilter_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.Transparent;
            _ImplemenationFilter_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _ImplemenationFilter_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _ImplemenationFilter_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 428);
            _ImplemenationFilter_Toolbars_Dock_Area_Bottom.Name = "__ImplemenationFilter_Toolbars_Dock_Area_Bottom";
            _ImplemenationFilter_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(776, 0);
            _ImplemenationFilter_Toolbars_Dock_Area_Bottom.ToolbarsManager = _UltraToolbarsManager1;
            // 
            // _UltraToolbarsManager1
            // 
            _UltraToolbarsManager1.DesignerFlags = 1;
            _UltraToolbarsManager1.DockWithinContainer = this;
            _UltraToolbarsManager1.ShowFullMenusDelay = 500;
            _ImplemenationFilter_UltraToolbarsManager1_Toolbar_Toolbar.SharedPropsInternal.Caption = "ImpContext";
            _ImplemenationFilter_UltraToolbarsManager1_Toolbar_Toolbar_TOOL_REMOVE.InstanceProps.IsFirstInGroup = true;
            _ImplemenationFilter_UltraToolbarsManager1_Toolbar_Toolbar.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _ImplemenationFilter_UltraToolbarsManager1_Toolbar_Toolbar_TOOL_DIVISION,
            _ImplemenationFilter_UltraToolbarsManager1_Toolbar_Toolbar_TOOL_TYPE,
            _ImplemenationFilter_UltraToolbarsManager1_Toolbar_Toolbar_TOOL_CAL,
            _ImplemenationFilter_UltraToolbarsManager1_Toolbar_Toolbar_TOOL_REMOVE});
            _UltraToolbarsManager1_TOOL_DIVISION.SharedPropsInternal.Caption = "Division";
            _TOOL_DIVISION_List.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            _UltraToolbarsManager1_TOOL_DIVISION.ValueList = _TOOL_DIVISION_List;
            _UltraToolbarsManager1_TOOL_TYPE.SharedPropsInternal.Caption = "Type";
            _TOOL_TYPE_List.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            _UltraToolbarsManager1_TOOL_TYPE.ValueList = _TOOL_TYPE_List;
            _UltraToolbarsManager1_TOOL_CAL.SharedPropsInternal.Caption = "Calendar #";
            _TOOL_CAL_List.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            _TOOL_CAL_Item1.DataValue = "1";
            _TOOL_CAL_Item1.DisplayText = "1";
            _TOOL_CAL_Item2.DataValue = "2";
            _TOOL_CAL_Item2.DisplayText = "2";
            _TOOL_CAL_Item3.DataValue = "3";
            _TOOL_CAL_Item3.DisplayText = "3";
            _TOOL_CAL_Item4.DataValue = "4";
            _TOOL_CAL_Item4.DisplayText = "4";
            _TOOL_CAL_Item5.DataValue = "5";
            _TOOL_CAL_Item5.DisplayText = "5";
            _TOOL_CAL_Item6.DataValue = "6";
            _TOOL_CAL_Item6.DisplayText = "6";
            _TOOL_CAL_Item7.DataValue = "7";
            _TOOL_CAL_Item7.DisplayText = "7";
            _TOOL_CAL_Item8.DataValue = "8";
            _TOOL_CAL_Item8.DisplayText = "8";
            _TOOL_CAL_Item9.DataValue = "9";
            _TOOL_CAL_Item9.DisplayText = "9";
            _TOOL_CAL_Item10.DataValue = "10";
            _TOOL_CAL_Item10.DisplayText = "10";
            _TOOL_CAL_Item11.DataValue = "11";
            _TOOL_CAL_Item11.DisplayText = "11";
            _TOOL_CAL_Item12.DataValue = "12";
            _TOOL_CAL_Item12.DisplayText = "12";
            _TOOL_CAL_Item13.DataValue = "13";
            _TOOL_CAL_Item13.DisplayText = "13";
            _TOOL_CAL_Item14.DataValue = "14";
            _TOOL_CAL_Item14.DisplayText = "14";
            _TOOL_CAL_Item15.DataValue = "15";
            _TOOL_CAL_Item15.DisplayText = "15";
            _TOOL_CAL_Item16.DataValue = "16";
            _TOOL_CAL_Item16.DisplayText = "16";
            _TOOL_CAL_Item17.DataValue = "17";
            _TOOL_CAL_Item17.DisplayText = "17";
            _TOOL_CAL_Item18.DataValue = "18";
            _TOOL_CAL_Item18.DisplayText = "18";
            _TOOL_CAL_Item19.DataValue = "19";
            _TOOL_CAL_Item19.DisplayText = "19";
            _TOOL_CAL_Item20.DataValue = "20";
            _TOOL_CAL_Item20.DisplayText = "20";
            _TOOL_CAL_List.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] { _TOOL_CAL_Item1,
            _TOOL_CAL_Item2,
            _TOOL_CAL_Item3,
            _TOOL_CAL_Item4,
            _TOOL_CAL_Item5,
            _TOOL_CAL_Item6,
            _TOOL_CAL_Item7,
            _TOOL_CAL_Item8,
            _TOOL_CAL_Item9,
            _TOOL_CAL_Item10,
            _TOOL_CAL_Item11,
            _TOOL_CAL_Item12,
            _TOOL_CAL_Item13,
            _TOOL_CAL_Item14,
            _TOOL_CAL_Item15,
            _TOOL_CAL_Item16,
            _TOOL_CAL_Item17,
            _TOOL_CAL_Item18,
            _TOOL_CAL_Item19,
            _TOOL_CAL_Item20});
            _UltraToolbarsManager1_TOOL_CAL.ValueList = _TOOL_CAL_List;
            _UltraToolbarsManager1_TOOL_REMOVE.SharedPropsInternal.Caption = "Remove";
            _UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _ImplemenationFilter_UltraToolbarsManager1_Toolbar_Toolbar,
            _UltraToolbarsManager1_TOOL_DIVISION,
            _UltraToolbarsManager1_TOOL_TYPE,
            _UltraToolbarsManager1_TOOL_CAL,
            _UltraToolbarsManager1_TOOL_REMOVE});
            // 
            // ImplemenationFilter
            // 
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(_Panel1);
            Controls.Add(_Button1);
            Controls.Add(_TextComboBox2);
            Controls.Add(_UltraLabel13);
            Controls.Add(_TextComboBox1);
            Controls.Add(_UltraLabel1);
            Controls.Add(_AxAeEntryBox3);
            Controls.Add(_UltraLabel17);
            Controls.Add(__ImplemenationFilter_Toolbars_Dock_Area_Left);
            Controls.Add(__ImplemenationFilter_Toolbars_Dock_Area_Right);
            Controls.Add(__ImplemenationFilter_Toolbars_Dock_Area_Top);
            Controls.Add(__ImplemenationFilter_Toolbars_Dock_Area_Bottom);
            Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
            Name = "ImplemenationFilter";
            Size = new System.Drawing.Size(776, 428);
            ((System.ComponentModel.ISupportInitialize)_AxAeEntryBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)_TextComboBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_TextComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Not created by InitializeComponent; the constructor assigns it from the hosted
        /// GridTemplate, and that setter wires MouseUp.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid _ImpGrid;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid ImpGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ImpGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // As with the other wired properties, the right-click handler moves from the old
                // grid to the new one, so the popup always follows whichever grid is current.
                if (_ImpGrid is not null)
                {
                    _ImpGrid.MouseUp -= ImpGrid_MouseUp;
                }

                _ImpGrid = value;
                if (_ImpGrid is not null)
                {
                    _ImpGrid.MouseUp += ImpGrid_MouseUp;
                }
            }
        }

        /// <summary>
        /// The hosted grid template, docked to fill Panel1; its grid is exposed as ImpGrid.
        /// </summary>
        private GridTemplate ImpCTL;
        private bool _Perform = true;

        public ImplemenationFilter()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because TextComboBox2 is created there.
            subs.LoadCorporateDivisionsInfra(TextComboBox2);
            ImpCTL = new GridTemplate(null, "", DragRecordType.None);
            ImpCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel1.Controls.Add(ImpCTL);
            ImpGrid = ImpCTL.grid;
            ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["cboDivision"]).ValueList = TextComboBox2.ValueList;
            ReloadData();
        }

        public void ReloadData()
        {
            ImpGrid.Refresh();
            // The connection is never opened here; SqlDataAdapter.Fill opens a closed connection
            // for the fill and closes it again.
            var objConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var objcmd = new System.Data.SqlClient.SqlCommand();
            var dt = new DataTable();
            var adap = new System.Data.SqlClient.SqlDataAdapter(objcmd);
            objcmd.Connection = objConn;
            // Sent as a text batch that calls LoadFilters3 with the user ID parameter. The result
            // must include an ImpFilterID column, which the remove and update handlers read.
            objcmd.CommandText = "LoadFilters3 @UserID";
            objcmd.Parameters.AddWithValue("@UserID", Functions.UserID);
            adap.Fill(dt);
            ImpGrid.DataSource = dt;
            ImpCTL.GridName = "ImpFilter V7";
        }

        /// <summary>
        /// The checks run in this order and stop at the first empty field, showing one message for
        /// it. A row is inserted only when all three checks pass.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            // A division is required only when the division combo has items. With an empty list
            // this check is skipped, and the insert sends NULL for CorporateDivisionID because
            // Value is null.
            if (TextComboBox2.Items.Count > 0 && TextComboBox2.TextLength == 0)
            {
                Interaction.MsgBox("Please supply a corporate division to save calendar", MsgBoxStyle.OkOnly);
            }
            else if (AxAeEntryBox3.TextLength == 0)
            {
                Interaction.MsgBox("Please supply an Installation Type to save calendar", MsgBoxStyle.OkOnly);
            }
            else if (TextComboBox1.TextLength == 0)
            {
                Interaction.MsgBox("Please supply a calendar number to save calendar", MsgBoxStyle.OkOnly);
            }
            else
            {
                var objcmd = new System.Data.SqlClient.SqlCommand();
                // New rows always start with OnOff 1 and Priority 1. The calendar is stored as the
                // chosen text, for example "7".
                objcmd.CommandText = "Insert UserImplementation(DropDownListItem,OnOff,Priority,Calendar,CorporateDivisionID,UserID) VALUES(@DropDownListItem,1,1,@Calendar,@CorporateDivisionID,@UserID)";
                objcmd.Parameters.AddWithValue("@DropDownListItem", AxAeEntryBox3.Text);
                objcmd.Parameters.AddWithValue("@Calendar", TextComboBox1.Text);
                // A null Value becomes DBNull so the parameter goes out as SQL NULL; a null
                // parameter value would count as not supplied.
                objcmd.Parameters.AddWithValue("@CorporateDivisionID", TextComboBox2.Value ?? DBNull.Value);
                objcmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                subs.PerformUpdateQry(objcmd);
                // Reloads so the new row appears in the grid.
                ReloadData();
            }
        }

        private void TextComboBox2_SelectionChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no item is selected. The installation type list is reloaded
            // only for a real selection, using the division value converted to an integer.
            if (TextComboBox2.SelectedIndex > -1)
            {
                var installationTypeBox = AxAeEntryBox3;
                subs.LoadDropDownInfra(Conversions.ToInteger(TextComboBox2.Value), ref installationTypeBox, "Installation Types");
                // LoadDropDownInfra takes the combo by ref. Whatever it leaves in the local is
                // written back through the property, which keeps the field and its wiring in step.
                AxAeEntryBox3 = installationTypeBox;
            }
        }

        private void ImpGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a right-button release with at least one selected row opens the popup.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {

                if (ImpGrid.Selected.Rows.Count > 0)
                {
                    ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["cboDivision"]).SelectedIndex = -1;
                    ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["cboInstallType"]).SelectedIndex = -1;
                    ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["cboCalNumber"]).SelectedIndex = -1;
                    // The three tools were cleared just above. Because the value-changed handler
                    // ignores index -1, that clearing writes nothing, and the popup opens with no
                    // preselected value.
                    UltraToolbarsManager1.ShowPopup("ImpContext", ImpGrid);
                }
            }
        }

        private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // A null key becomes the empty string, which matches no case.
            switch (e.Tool.Key ?? "")
            {
                case "btnRemove":
                    {
                        var objcmd = new System.Data.SqlClient.SqlCommand();
                        // One DELETE per selected row, reusing one command. Parameters are cleared
                        // on each pass; without that, a second @ImpFilterID would be added on the
                        // second row.
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in ImpGrid.Selected.Rows)
                        {
                            objcmd.Parameters.Clear();
                            objcmd.CommandText = "Delete from UserImplementation where ImpFilterID = @ImpFilterID";
                            // A null cell value is sent as SQL NULL rather than leaving the
                            // parameter unsupplied.
                            objcmd.Parameters.AddWithValue("@ImpFilterID", Row.Cells["ImpFilterID"].Value ?? DBNull.Value);
                            subs.PerformUpdateQry(objcmd);
                        }

                        {
                            UltraToolbarsManager1.SetContextMenuUltra(ImpGrid, "");
                        }

                        // Reloads so the deleted rows leave the grid.
                        ReloadData();
                        break;
                    }
            }
        }

        private void UltraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            // One command object is shared by every case; each loop clears its parameters before
            // adding new ones.
            var objcmd = new System.Data.SqlClient.SqlCommand();
            switch (e.Tool.Key ?? "")
            {
                case "cboDivision":
                    {
                        // Ignores index -1, the value the right-click handler sets when it clears
                        // the tool. When a division is picked, the type tool's list is first
                        // replaced with that division's installation types, and then each selected
                        // row gets the new division.
                        if (((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).SelectedIndex > -1)
                        {
                            ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["cboInstallType"]).ValueList = subs.LoadDropDownValueList(Conversions.ToInteger(((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).Value), "Installation Types");
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in ImpGrid.Selected.Rows)
                            {
                                objcmd.Parameters.Clear();
                                objcmd.CommandText = "Update UserImplementation set CorporateDivisionID = @CorporateDivisionID where ImpFilterID = @ImpFilterID";
                                // A null division value is stored as SQL NULL.
                                objcmd.Parameters.AddWithValue("@CorporateDivisionID", ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).Value ?? DBNull.Value);
                                objcmd.Parameters.AddWithValue("@ImpFilterID", Row.Cells["ImpFilterID"].Value ?? DBNull.Value);
                                subs.PerformUpdateQry(objcmd);
                            }

                            {
                                UltraToolbarsManager1.SetContextMenuUltra(ImpGrid, "");
                            }

                            // Reloads after all selected rows are written, not once per row.
                            ReloadData();
                        }

                        break;
                    }

                case "cboInstallType":
                    {
                        // Same -1 guard as the division case, so clearing the tool before the
                        // popup opens writes nothing.
                        if (((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).SelectedIndex > -1)
                        {
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in ImpGrid.Selected.Rows)
                            {
                                objcmd.Parameters.Clear();
                                objcmd.CommandText = "Update UserImplementation set DropDownListItem = @DropDownListItem where ImpFilterID = @ImpFilterID";
                                // If the value converts to null, an empty string is stored,
                                // whereas the division and calendar cases store NULL.
                                objcmd.Parameters.AddWithValue("@DropDownListItem", Conversions.ToString(((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).Value) ?? "");
                                objcmd.Parameters.AddWithValue("@ImpFilterID", Row.Cells["ImpFilterID"].Value ?? DBNull.Value);
                                subs.PerformUpdateQry(objcmd);
                            }

                            {
                                UltraToolbarsManager1.SetContextMenuUltra(ImpGrid, "");
                            }

                            ReloadData();
                        }

                        break;
                    }

                case "cboCalNumber":
                    {
                        // Same -1 guard as the division case. Each selected row is updated one at
                        // a time and the grid reloads once afterwards.
                        if (((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).SelectedIndex > -1)
                        {
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in ImpGrid.Selected.Rows)
                            {
                                objcmd.Parameters.Clear();
                                objcmd.CommandText = "Update UserImplementation set Calendar = @Calendar where ImpFilterID = @ImpFilterID";
                                // The stored value is the item's DataValue string, "1" through
                                // "20", taken from the calendar list built in InitializeComponent.
                                objcmd.Parameters.AddWithValue("@Calendar", ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).Value ?? DBNull.Value);
                                objcmd.Parameters.AddWithValue("@ImpFilterID", Row.Cells["ImpFilterID"].Value ?? DBNull.Value);
                                subs.PerformUpdateQry(objcmd);
                            }

                            {
                                UltraToolbarsManager1.SetContextMenuUltra(ImpGrid, "");
                            }

                            ReloadData();
                        }

                        break;
                    }
            }
        }
    }
}
