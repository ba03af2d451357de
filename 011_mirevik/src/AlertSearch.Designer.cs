namespace mirevik
{
    public partial class AlertSearch
	{
		//UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel _Panel3;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;
		private System.Windows.Forms.Panel _AlertSearch_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __AlertSearch_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __AlertSearch_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __AlertSearch_Toolbars_Dock_Area_Top;
		private Infragistics.Win.Misc.UltraExpandableGroupBox _UltraExpandableGroupBox1;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel _UltraExpandableGroupBoxPanel1;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _txtAckEnd;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _txtAckStart;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _txtCreateEnd;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel13;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _txtCr8Start;
		private Infragistics.Win.Misc.UltraButton _Button2;
		private Infragistics.Win.Misc.UltraButton _Button1;
		private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox1;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet _UltraOptionSet1;
		private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox2;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet _UltraOptionSet2;
		private System.Windows.Forms.Panel _Panel1;
		private Infragistics.Win.Misc.UltraButton _UltraButton13;
		private Infragistics.Win.Misc.UltraButton _UltraButton2;
		private Infragistics.Win.Misc.UltraButton _UltraButton1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __AlertSearch_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinGrid.UltraGrid _ASearchGrid;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("SaveAndPrint");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popSaveQuery = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popSaveQuery2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
			Infragistics.Win.UltraWinToolbars.ButtonTool btnPrintItems = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
			Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(AlertSearch));
			Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
			_Panel3 = new System.Windows.Forms.Panel();
			_AlertSearch_Fill_Panel = new System.Windows.Forms.Panel();
			_UltraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			_UltraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			_UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			_UltraOptionSet2 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			_UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			_UltraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			_Button2 = new Infragistics.Win.Misc.UltraButton();
			_Button2.Click += new System.EventHandler(Button2_Click);
			_Button1 = new Infragistics.Win.Misc.UltraButton();
			_Button1.Click += new System.EventHandler(Button1_Click);
			_UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			_txtAckEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			_UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			_txtAckStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			_UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			_txtCreateEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			_UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			_txtCr8Start = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			__AlertSearch_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
			_UltraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(UltraToolbarsManager1_BeforeToolDropdown);
			__AlertSearch_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			__AlertSearch_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			__AlertSearch_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_Panel1 = new System.Windows.Forms.Panel();
			_UltraButton13 = new Infragistics.Win.Misc.UltraButton();
			_UltraButton2 = new Infragistics.Win.Misc.UltraButton();
			_UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			_AlertSearch_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)_UltraExpandableGroupBox1).BeginInit();
			_UltraExpandableGroupBox1.SuspendLayout();
			_UltraExpandableGroupBoxPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)_UltraGroupBox2).BeginInit();
			_UltraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)_UltraOptionSet2).BeginInit();
			((System.ComponentModel.ISupportInitialize)_UltraGroupBox1).BeginInit();
			_UltraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)_UltraOptionSet1).BeginInit();
			((System.ComponentModel.ISupportInitialize)_txtAckEnd).BeginInit();
			((System.ComponentModel.ISupportInitialize)_txtAckStart).BeginInit();
			((System.ComponentModel.ISupportInitialize)_txtCreateEnd).BeginInit();
			((System.ComponentModel.ISupportInitialize)_txtCr8Start).BeginInit();
			((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).BeginInit();
			_Panel1.SuspendLayout();
			SuspendLayout();
			//
			//_Panel3
			//
			_Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			_Panel3.Location = new System.Drawing.Point(4, 150);
			_Panel3.Name = "_Panel3";
			_Panel3.Size = new System.Drawing.Size(754, 314);
			_Panel3.TabIndex = 2;
			//
			//_AlertSearch_Fill_Panel
			//
			_AlertSearch_Fill_Panel.Controls.Add(_Panel3);
			_AlertSearch_Fill_Panel.Controls.Add(_UltraExpandableGroupBox1);
			_AlertSearch_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			_AlertSearch_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			_AlertSearch_Fill_Panel.Location = new System.Drawing.Point(0, 23);
			_AlertSearch_Fill_Panel.Name = "_AlertSearch_Fill_Panel";
			_AlertSearch_Fill_Panel.Padding = new System.Windows.Forms.Padding(4, 5, 4, 3);
			_AlertSearch_Fill_Panel.Size = new System.Drawing.Size(762, 467);
			_AlertSearch_Fill_Panel.TabIndex = 0;
			//
			//_UltraExpandableGroupBox1
			//
			_UltraExpandableGroupBox1.Controls.Add(_UltraExpandableGroupBoxPanel1);
			_UltraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			_UltraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(754, 145);
			_UltraExpandableGroupBox1.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansion;
			_UltraExpandableGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftOutsideBorder;
			_UltraExpandableGroupBox1.Location = new System.Drawing.Point(4, 5);
			_UltraExpandableGroupBox1.Name = "_UltraExpandableGroupBox1";
			_UltraExpandableGroupBox1.Size = new System.Drawing.Size(754, 145);
			_UltraExpandableGroupBox1.TabIndex = 3;
			_UltraExpandableGroupBox1.Text = "Alert Search Criteria";
			//
			//_UltraExpandableGroupBoxPanel1
			//
			_UltraExpandableGroupBoxPanel1.Controls.Add(_UltraGroupBox2);
			_UltraExpandableGroupBoxPanel1.Controls.Add(_UltraGroupBox1);
			_UltraExpandableGroupBoxPanel1.Controls.Add(_Button2);
			_UltraExpandableGroupBoxPanel1.Controls.Add(_Button1);
			_UltraExpandableGroupBoxPanel1.Controls.Add(_UltraLabel2);
			_UltraExpandableGroupBoxPanel1.Controls.Add(_txtAckEnd);
			_UltraExpandableGroupBoxPanel1.Controls.Add(_UltraLabel3);
			_UltraExpandableGroupBoxPanel1.Controls.Add(_txtAckStart);
			_UltraExpandableGroupBoxPanel1.Controls.Add(_UltraLabel1);
			_UltraExpandableGroupBoxPanel1.Controls.Add(_txtCreateEnd);
			_UltraExpandableGroupBoxPanel1.Controls.Add(_UltraLabel13);
			_UltraExpandableGroupBoxPanel1.Controls.Add(_txtCr8Start);
			_UltraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			_UltraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 3);
			_UltraExpandableGroupBoxPanel1.Name = "_UltraExpandableGroupBoxPanel1";
			_UltraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(748, 118);
			_UltraExpandableGroupBoxPanel1.TabIndex = 0;
			//
			//_UltraGroupBox2
			//
			_UltraGroupBox2.Controls.Add(_UltraOptionSet2);
			_UltraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
			_UltraGroupBox2.Location = new System.Drawing.Point(161, 6);
			_UltraGroupBox2.Name = "_UltraGroupBox2";
			_UltraGroupBox2.Size = new System.Drawing.Size(201, 109);
			_UltraGroupBox2.TabIndex = 455;
			_UltraGroupBox2.Text = "View Alerts That";
			//
			//_UltraOptionSet2
			//
			this._UltraOptionSet2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this._UltraOptionSet2.CheckedIndex = 0;
			this._UltraOptionSet2.Dock = System.Windows.Forms.DockStyle.Fill;
			ValueListItem1.DataValue = (short)0;
			ValueListItem1.DisplayText = "Have Not Been Acknowledged";
			ValueListItem2.DataValue = (short)1;
			ValueListItem2.DisplayText = "Have Been Acknowledged";
			ValueListItem3.DataValue = (short)2;
			ValueListItem3.DisplayText = "All Alerts";
			this._UltraOptionSet2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
				ValueListItem1,
				ValueListItem2,
				ValueListItem3
			});
			this._UltraOptionSet2.ItemSpacingHorizontal = 14;
			this._UltraOptionSet2.ItemSpacingVertical = 10;
			this._UltraOptionSet2.Location = new System.Drawing.Point(3, 16);
			this._UltraOptionSet2.Name = "_UltraOptionSet2";
			this._UltraOptionSet2.Size = new System.Drawing.Size(195, 90);
			this._UltraOptionSet2.TabIndex = 11;
			this._UltraOptionSet2.Text = "Have Not Been Acknowledged";
			//
			//_UltraGroupBox1
			//
			_UltraGroupBox1.Controls.Add(_UltraOptionSet1);
			_UltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
			_UltraGroupBox1.Location = new System.Drawing.Point(5, 6);
			_UltraGroupBox1.Name = "_UltraGroupBox1";
			_UltraGroupBox1.Size = new System.Drawing.Size(146, 109);
			_UltraGroupBox1.TabIndex = 454;
			_UltraGroupBox1.Text = "Alert Type";
			//
			//_UltraOptionSet1
			//
			this._UltraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this._UltraOptionSet1.CheckedIndex = 1;
			this._UltraOptionSet1.Dock = System.Windows.Forms.DockStyle.Fill;
			ValueListItem4.DataValue = (short)0;
			ValueListItem4.DisplayText = "Alerts Sent To Me";
			ValueListItem5.DataValue = (short)1;
			ValueListItem5.DisplayText = "Alerts I Have Sent";
			ValueListItem6.DataValue = (short)2;
			ValueListItem6.DisplayText = "All Alerts";
			this._UltraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
				ValueListItem4,
				ValueListItem5,
				ValueListItem6
			});
			this._UltraOptionSet1.ItemSpacingHorizontal = 14;
			this._UltraOptionSet1.ItemSpacingVertical = 10;
			this._UltraOptionSet1.Location = new System.Drawing.Point(3, 16);
			this._UltraOptionSet1.Name = "_UltraOptionSet1";
			this._UltraOptionSet1.Size = new System.Drawing.Size(140, 90);
			this._UltraOptionSet1.TabIndex = 11;
			this._UltraOptionSet1.Text = "Alerts I Have Sent";
			//
			//_Button2
			//
			_Button2.Location = new System.Drawing.Point(548, 78);
			_Button2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			_Button2.Name = "_Button2";
			_Button2.Size = new System.Drawing.Size(88, 21);
			_Button2.TabIndex = 453;
			_Button2.Text = "Clear Criteria";
			//
			//_Button1
			//
			_Button1.Location = new System.Drawing.Point(639, 78);
			_Button1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			_Button1.Name = "_Button1";
			_Button1.Size = new System.Drawing.Size(77, 21);
			_Button1.TabIndex = 452;
			_Button1.Text = "Run Query";
			//
			//_UltraLabel2
			//
			_UltraLabel2.AutoSize = true;
			_UltraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			_UltraLabel2.Location = new System.Drawing.Point(611, 40);
			_UltraLabel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			_UltraLabel2.Name = "_UltraLabel2";
			_UltraLabel2.Size = new System.Drawing.Size(8, 14);
			_UltraLabel2.TabIndex = 421;
			_UltraLabel2.Text = "-";
			//
			//_txtAckEnd
			//
			Appearance1.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			_txtAckEnd.ButtonAppearance = Appearance1;
			_txtAckEnd.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			_txtAckEnd.Location = new System.Drawing.Point(626, 38);
			_txtAckEnd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			_txtAckEnd.Name = "_txtAckEnd";
			_txtAckEnd.Size = new System.Drawing.Size(90, 21);
			_txtAckEnd.TabIndex = 420;
			_txtAckEnd.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			_txtAckEnd.Value = null;
			//
			//_UltraLabel3
			//
			_UltraLabel3.AutoSize = true;
			_UltraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			_UltraLabel3.Location = new System.Drawing.Point(379, 41);
			_UltraLabel3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			_UltraLabel3.Name = "_UltraLabel3";
			_UltraLabel3.Size = new System.Drawing.Size(125, 14);
			_UltraLabel3.TabIndex = 419;
			_UltraLabel3.Text = "Acknowledged Between";
			//
			//_txtAckStart
			//
			Appearance2.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			_txtAckStart.ButtonAppearance = Appearance2;
			_txtAckStart.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			_txtAckStart.Location = new System.Drawing.Point(515, 38);
			_txtAckStart.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			_txtAckStart.Name = "_txtAckStart";
			_txtAckStart.Size = new System.Drawing.Size(90, 21);
			_txtAckStart.TabIndex = 418;
			_txtAckStart.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			_txtAckStart.Value = null;
			//
			//_UltraLabel1
			//
			_UltraLabel1.AutoSize = true;
			_UltraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			_UltraLabel1.Location = new System.Drawing.Point(611, 15);
			_UltraLabel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			_UltraLabel1.Name = "_UltraLabel1";
			_UltraLabel1.Size = new System.Drawing.Size(8, 14);
			_UltraLabel1.TabIndex = 416;
			_UltraLabel1.Text = "-";
			//
			//_txtCreateEnd
			//
			Appearance7.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			_txtCreateEnd.ButtonAppearance = Appearance7;
			_txtCreateEnd.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			_txtCreateEnd.Location = new System.Drawing.Point(626, 12);
			_txtCreateEnd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			_txtCreateEnd.Name = "_txtCreateEnd";
			_txtCreateEnd.Size = new System.Drawing.Size(90, 21);
			_txtCreateEnd.TabIndex = 415;
			_txtCreateEnd.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			_txtCreateEnd.Value = null;
			//
			//_UltraLabel13
			//
			_UltraLabel13.AutoSize = true;
			_UltraLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			_UltraLabel13.Location = new System.Drawing.Point(379, 15);
			_UltraLabel13.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			_UltraLabel13.Name = "_UltraLabel13";
			_UltraLabel13.Size = new System.Drawing.Size(112, 14);
			_UltraLabel13.TabIndex = 414;
			_UltraLabel13.Text = "Create Date Between";
			//
			//_txtCr8Start
			//
			Appearance8.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			_txtCr8Start.ButtonAppearance = Appearance8;
			_txtCr8Start.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			_txtCr8Start.Location = new System.Drawing.Point(515, 12);
			_txtCr8Start.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			_txtCr8Start.Name = "_txtCr8Start";
			_txtCr8Start.Size = new System.Drawing.Size(90, 21);
			_txtCr8Start.TabIndex = 413;
			_txtCr8Start.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			_txtCr8Start.Value = null;
			//
			//__AlertSearch_Toolbars_Dock_Area_Left
			//
			this.__AlertSearch_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__AlertSearch_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this.__AlertSearch_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this.__AlertSearch_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__AlertSearch_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
			this.__AlertSearch_Toolbars_Dock_Area_Left.Name = "__AlertSearch_Toolbars_Dock_Area_Left";
			this.__AlertSearch_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 467);
			this.__AlertSearch_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
			//
			//_UltraToolbarsManager1
			//
			this._UltraToolbarsManager1.DesignerFlags = 1;
			this._UltraToolbarsManager1.DockWithinContainer = this;
			this._UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this._UltraToolbarsManager1.IsGlassSupported = false;
			this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
			UltraToolbar1.DockedColumn = 0;
			UltraToolbar1.DockedRow = 0;
			UltraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { popSaveQuery2 });
			UltraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			UltraToolbar1.Settings.ToolSpacing = 12;
			UltraToolbar1.Text = "SaveAndPrint";
			this._UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { UltraToolbar1 });
			popSaveQuery.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
			popSaveQuery.SharedPropsInternal.Caption = "Save / Load Query";
			popSaveQuery.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			btnPrintItems.SharedPropsInternal.Caption = "Print Selected Items";
			btnPrintItems.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { popSaveQuery, btnPrintItems });
			//
			//__AlertSearch_Toolbars_Dock_Area_Right
			//
			this.__AlertSearch_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__AlertSearch_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this.__AlertSearch_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this.__AlertSearch_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__AlertSearch_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(762, 23);
			this.__AlertSearch_Toolbars_Dock_Area_Right.Name = "__AlertSearch_Toolbars_Dock_Area_Right";
			this.__AlertSearch_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 467);
			this.__AlertSearch_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
			//
			//__AlertSearch_Toolbars_Dock_Area_Top
			//
			this.__AlertSearch_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__AlertSearch_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this.__AlertSearch_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this.__AlertSearch_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__AlertSearch_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this.__AlertSearch_Toolbars_Dock_Area_Top.Name = "__AlertSearch_Toolbars_Dock_Area_Top";
			this.__AlertSearch_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(762, 23);
			this.__AlertSearch_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
			//
			//__AlertSearch_Toolbars_Dock_Area_Bottom
			//
			this.__AlertSearch_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.__AlertSearch_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this.__AlertSearch_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this.__AlertSearch_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this.__AlertSearch_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 490);
			this.__AlertSearch_Toolbars_Dock_Area_Bottom.Name = "__AlertSearch_Toolbars_Dock_Area_Bottom";
			this.__AlertSearch_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(762, 0);
			this.__AlertSearch_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
			//
			//_Panel1
			//
			_Panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			_Panel1.Controls.Add(_UltraButton13);
			_Panel1.Controls.Add(_UltraButton2);
			_Panel1.Controls.Add(_UltraButton1);
			_Panel1.Location = new System.Drawing.Point(625, 3);
			_Panel1.Name = "_Panel1";
			_Panel1.Size = new System.Drawing.Size(57, 20);
			_Panel1.TabIndex = 5;
			//
			//_UltraButton13
			//
			Appearance3.BackColor = System.Drawing.Color.Transparent;
			Appearance3.Image = global::mirevik.My.Resources.Resources.minus;
			Appearance3.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			Appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			Appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this._UltraButton13.Appearance = Appearance3;
			this._UltraButton13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3DFlat;
			this._UltraButton13.Dock = System.Windows.Forms.DockStyle.Right;
			this._UltraButton13.ImageSize = new System.Drawing.Size(11, 11);
			this._UltraButton13.Location = new System.Drawing.Point(0, 0);
			this._UltraButton13.Name = "_UltraButton13";
			this._UltraButton13.ShowFocusRect = false;
			this._UltraButton13.ShowOutline = false;
			this._UltraButton13.Size = new System.Drawing.Size(19, 20);
			this._UltraButton13.TabIndex = 2;
			this._UltraButton13.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this._UltraButton13.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			//
			//_UltraButton2
			//
			Appearance4.AlphaLevel = 255;
			Appearance4.BackColor = System.Drawing.Color.Transparent;
			Appearance4.BorderAlpha = Infragistics.Win.Alpha.Opaque;
			Appearance4.BorderColor = System.Drawing.Color.FromArgb(43, 43, 43);
			Appearance4.BorderColor2 = System.Drawing.Color.FromArgb(43, 43, 43);
			Appearance4.BorderColor3DBase = System.Drawing.Color.FromArgb(43, 43, 43);
			Appearance4.Image = resources.GetObject("Appearance6.Image");
			Appearance4.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			Appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
			Appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this._UltraButton2.Appearance = Appearance4;
			this._UltraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3DFlat;
			this._UltraButton2.Dock = System.Windows.Forms.DockStyle.Right;
			Appearance6.AlphaLevel = 135;
			Appearance6.BackColor = System.Drawing.Color.White;
			Appearance6.BackColor2 = System.Drawing.Color.FromArgb(85, 85, 85);
			Appearance6.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			Appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			Appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this._UltraButton2.HotTrackAppearance = Appearance6;
			this._UltraButton2.ImageSize = new System.Drawing.Size(13, 12);
			this._UltraButton2.Location = new System.Drawing.Point(19, 0);
			this._UltraButton2.Name = "_UltraButton2";
			this._UltraButton2.ShowFocusRect = false;
			this._UltraButton2.ShowOutline = false;
			this._UltraButton2.Size = new System.Drawing.Size(19, 20);
			this._UltraButton2.TabIndex = 4;
			this._UltraButton2.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this._UltraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this._UltraButton2.Visible = false;
			//
			//_UltraButton1
			//
			Appearance5.AlphaLevel = 255;
			Appearance5.BackColor = System.Drawing.Color.Transparent;
			Appearance5.BorderAlpha = Infragistics.Win.Alpha.Opaque;
			Appearance5.BorderColor = System.Drawing.Color.FromArgb(43, 43, 43);
			Appearance5.BorderColor2 = System.Drawing.Color.FromArgb(43, 43, 43);
			Appearance5.BorderColor3DBase = System.Drawing.Color.FromArgb(43, 43, 43);
			Appearance5.Image = global::mirevik.My.Resources.Resources.plus1;
			Appearance5.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			Appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			Appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this._UltraButton1.Appearance = Appearance5;
			this._UltraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3DFlat;
			this._UltraButton1.Dock = System.Windows.Forms.DockStyle.Right;
			Appearance9.AlphaLevel = 135;
			Appearance9.BackColor = System.Drawing.Color.White;
			Appearance9.BackColor2 = System.Drawing.Color.FromArgb(85, 85, 85);
			Appearance9.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
			Appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			Appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this._UltraButton1.HotTrackAppearance = Appearance9;
			this._UltraButton1.ImageSize = new System.Drawing.Size(11, 11);
			this._UltraButton1.Location = new System.Drawing.Point(38, 0);
			this._UltraButton1.Name = "_UltraButton1";
			this._UltraButton1.ShowFocusRect = false;
			this._UltraButton1.ShowOutline = false;
			this._UltraButton1.Size = new System.Drawing.Size(19, 20);
			this._UltraButton1.TabIndex = 3;
			this._UltraButton1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this._UltraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this._UltraButton1.Visible = false;
			//
			//AlertSearch
			//
			AccessibleDescription = "Historical Alert Search";
			Controls.Add(_Panel1);
			Controls.Add(_AlertSearch_Fill_Panel);
			Controls.Add(this.__AlertSearch_Toolbars_Dock_Area_Left);
			Controls.Add(this.__AlertSearch_Toolbars_Dock_Area_Right);
			Controls.Add(this.__AlertSearch_Toolbars_Dock_Area_Bottom);
			Controls.Add(this.__AlertSearch_Toolbars_Dock_Area_Top);
			Name = "AlertSearch";
			Size = new System.Drawing.Size(762, 490);
			_AlertSearch_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)_UltraExpandableGroupBox1).EndInit();
			_UltraExpandableGroupBox1.ResumeLayout(false);
			_UltraExpandableGroupBoxPanel1.ResumeLayout(false);
			_UltraExpandableGroupBoxPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)_UltraGroupBox2).EndInit();
			_UltraGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)_UltraOptionSet2).EndInit();
			((System.ComponentModel.ISupportInitialize)_UltraGroupBox1).EndInit();
			_UltraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)_UltraOptionSet1).EndInit();
			((System.ComponentModel.ISupportInitialize)_txtAckEnd).EndInit();
			((System.ComponentModel.ISupportInitialize)_txtAckStart).EndInit();
			((System.ComponentModel.ISupportInitialize)_txtCreateEnd).EndInit();
			((System.ComponentModel.ISupportInitialize)_txtCr8Start).EndInit();
			((System.ComponentModel.ISupportInitialize)_UltraToolbarsManager1).EndInit();
			_Panel1.ResumeLayout(false);
			ResumeLayout(false);
		}
		internal virtual System.Windows.Forms.Panel Panel3 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Panel3; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _Panel3 = value; }
		}

		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _UltraToolbarsManager1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				if (_UltraToolbarsManager1 != null) {
					_UltraToolbarsManager1.BeforeToolDropdown -= UltraToolbarsManager1_BeforeToolDropdown;
				}

				_UltraToolbarsManager1 = value;
				if (_UltraToolbarsManager1 != null) {
					_UltraToolbarsManager1.BeforeToolDropdown += UltraToolbarsManager1_BeforeToolDropdown;
				}
			}
		}

		internal virtual System.Windows.Forms.Panel AlertSearch_Fill_Panel {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _AlertSearch_Fill_Panel; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _AlertSearch_Fill_Panel = value; }
		}

		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AlertSearch_Toolbars_Dock_Area_Left {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return __AlertSearch_Toolbars_Dock_Area_Left; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { __AlertSearch_Toolbars_Dock_Area_Left = value; }
		}

		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AlertSearch_Toolbars_Dock_Area_Right {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return __AlertSearch_Toolbars_Dock_Area_Right; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { __AlertSearch_Toolbars_Dock_Area_Right = value; }
		}

		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AlertSearch_Toolbars_Dock_Area_Top {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return __AlertSearch_Toolbars_Dock_Area_Top; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { __AlertSearch_Toolbars_Dock_Area_Top = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraExpandableGroupBox UltraExpandableGroupBox1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _UltraExpandableGroupBox1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _UltraExpandableGroupBox1 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraExpandableGroupBoxPanel UltraExpandableGroupBoxPanel1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _UltraExpandableGroupBoxPanel1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _UltraExpandableGroupBoxPanel1 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _UltraLabel2; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _UltraLabel2 = value; }
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtAckEnd {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _txtAckEnd; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _txtAckEnd = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _UltraLabel3; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _UltraLabel3 = value; }
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtAckStart {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _txtAckStart; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _txtAckStart = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _UltraLabel1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _UltraLabel1 = value; }
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtCreateEnd {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _txtCreateEnd; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _txtCreateEnd = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel13 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _UltraLabel13; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _UltraLabel13 = value; }
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor txtCr8Start {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _txtCr8Start; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _txtCr8Start = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraButton Button2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button2; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				if (_Button2 != null) {
					_Button2.Click -= Button2_Click;
				}

				_Button2 = value;
				if (_Button2 != null) {
					_Button2.Click += Button2_Click;
				}
			}
		}

		internal virtual Infragistics.Win.Misc.UltraButton Button1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Button1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set {
				if (_Button1 != null) {
					_Button1.Click -= Button1_Click;
				}

				_Button1 = value;
				if (_Button1 != null) {
					_Button1.Click += Button1_Click;
				}
			}
		}

		internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _UltraGroupBox1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _UltraGroupBox1 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSet1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _UltraOptionSet1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _UltraOptionSet1 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _UltraGroupBox2; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _UltraGroupBox2 = value; }
		}

		internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSet2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _UltraOptionSet2; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _UltraOptionSet2 = value; }
		}

		internal virtual System.Windows.Forms.Panel Panel1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Panel1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _Panel1 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraButton UltraButton13 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _UltraButton13; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _UltraButton13 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraButton UltraButton2 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _UltraButton2; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _UltraButton2 = value; }
		}

		internal virtual Infragistics.Win.Misc.UltraButton UltraButton1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _UltraButton1; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _UltraButton1 = value; }
		}

		internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AlertSearch_Toolbars_Dock_Area_Bottom {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return __AlertSearch_Toolbars_Dock_Area_Bottom; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { __AlertSearch_Toolbars_Dock_Area_Bottom = value; }
		}
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid ASearchGrid {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _ASearchGrid; }
			[System.Diagnostics.DebuggerNonUserCode()]
			set { _ASearchGrid = value; }
		}
	}
}
