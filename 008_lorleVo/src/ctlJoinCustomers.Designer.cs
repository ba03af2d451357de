using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;
using Infragistics.Win.UltraWinEditors;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
namespace lorleVo
{
	[DesignerGenerated()]
	public partial class ctlJoinCustomers : DevExpress.XtraEditors.XtraUserControl
	{
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					Subs.InvoiceListChanged -= new Subs.InvoiceListChangedEventHandler(LoadData);
				}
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
		private IContainer components;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1;
		internal System.Windows.Forms.Panel ctlJoinCustomers_Fill_Panel;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlJoinCustomers_Toolbars_Dock_Area_Left;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlJoinCustomers_Toolbars_Dock_Area_Right;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlJoinCustomers_Toolbars_Dock_Area_Bottom;
		internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlJoinCustomers_Toolbars_Dock_Area_Top;
		internal UltraComboEditor cboCustomers;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
			ctlJoinCustomers_Fill_Panel = new System.Windows.Forms.Panel();
			cboCustomers = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			_ctlJoinCustomers_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_ctlJoinCustomers_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_ctlJoinCustomers_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_ctlJoinCustomers_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).BeginInit();
			ctlJoinCustomers_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)cboCustomers).BeginInit();
			SuspendLayout();
			//
			//UltraToolbarsManager1
			//
			UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
			{
				UltraToolbarsManager1.Appearance.FontData.Name = "Tahoma";
				UltraToolbarsManager1.Appearance.FontData.SizeInPoints = 8.25f;
			}
			UltraToolbarsManager1.DesignerFlags = 1;
			UltraToolbarsManager1.DockWithinContainer = this;
			UltraToolbarsManager1.MdiMergeable = false;
			UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Fade;
			UltraToolbarsManager1.ShowFullMenusDelay = 500;
			UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
			UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2013;
			var _UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("QBToolbar");
			var _LabelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("Join e-manage|ONE Customers with QB Customers");
			var _ComboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
			var _StateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("chkClearExistingQBID", "");
			var _ComboBoxTool3 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("StartingLetter");
			var _ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCommitChanges");
			var _ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AutoJoinCustomersButton");
			var _ComboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("Corporate Division");
			var _ValueList1 = new Infragistics.Win.ValueList(0);
			var _ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send To QuickBooks");
			var _ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRefresh");
			var _ButtonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMarkAsSent");
			var _ComboBoxTool4 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("StartingLetter");
			var _ValueList2 = new Infragistics.Win.ValueList(0);
			var _ValueListItem1 = new Infragistics.Win.ValueListItem();
			var _ValueListItem2 = new Infragistics.Win.ValueListItem();
			var _ValueListItem3 = new Infragistics.Win.ValueListItem();
			var _ValueListItem4 = new Infragistics.Win.ValueListItem();
			var _ValueListItem5 = new Infragistics.Win.ValueListItem();
			var _ValueListItem6 = new Infragistics.Win.ValueListItem();
			var _ValueListItem7 = new Infragistics.Win.ValueListItem();
			var _ValueListItem8 = new Infragistics.Win.ValueListItem();
			var _ValueListItem9 = new Infragistics.Win.ValueListItem();
			var _ValueListItem10 = new Infragistics.Win.ValueListItem();
			var _ValueListItem11 = new Infragistics.Win.ValueListItem();
			var _ValueListItem12 = new Infragistics.Win.ValueListItem();
			var _ValueListItem13 = new Infragistics.Win.ValueListItem();
			var _ValueListItem14 = new Infragistics.Win.ValueListItem();
			var _ValueListItem15 = new Infragistics.Win.ValueListItem();
			var _ValueListItem16 = new Infragistics.Win.ValueListItem();
			var _ValueListItem17 = new Infragistics.Win.ValueListItem();
			var _ValueListItem18 = new Infragistics.Win.ValueListItem();
			var _ValueListItem19 = new Infragistics.Win.ValueListItem();
			var _ValueListItem20 = new Infragistics.Win.ValueListItem();
			var _ValueListItem21 = new Infragistics.Win.ValueListItem();
			var _ValueListItem22 = new Infragistics.Win.ValueListItem();
			var _ValueListItem23 = new Infragistics.Win.ValueListItem();
			var _ValueListItem24 = new Infragistics.Win.ValueListItem();
			var _ValueListItem25 = new Infragistics.Win.ValueListItem();
			var _ValueListItem26 = new Infragistics.Win.ValueListItem();
			var _ValueListItem27 = new Infragistics.Win.ValueListItem();
            var _ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCommitChanges");
			var _StateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("chkClearExistingQBID", "");
			var _LabelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("Join e-manage|ONE Customers with QB Customers");
			var _Appearance2 = new Infragistics.Win.Appearance();
			var _ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AutoJoinCustomersButton");
			_UltraToolbar1.DockedColumn = 0;
			_UltraToolbar1.DockedRow = 0;
			_ComboBoxTool1.InstanceProps.IsFirstInGroup = true;
			_ComboBoxTool1.InstanceProps.Width = 232;
			_UltraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _LabelTool1, _ComboBoxTool1, _StateButtonTool1, _ComboBoxTool3, _ButtonTool1, _ButtonTool2 });
			_UltraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Rounded1;
			_UltraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			_UltraToolbar1.Settings.ToolSpacing = 8;
			_UltraToolbar1.Text = "QBToolbar";
			UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { _UltraToolbar1 });
			_ComboBoxTool2.SharedPropsInternal.Caption = "Corporate Division";
			_ComboBoxTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			_ComboBoxTool2.ValueList = _ValueList1;
			_ButtonTool5.SharedPropsInternal.Caption = "Send To QuickBooks";
			_ButtonTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			_ButtonTool6.SharedPropsInternal.Caption = "Refresh";
			_ButtonTool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			_ButtonTool7.SharedPropsInternal.Caption = "Mark As Sent";
			_ButtonTool7.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			_ComboBoxTool4.SharedPropsInternal.Caption = "StartingLetter";
			_ComboBoxTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			_ValueListItem1.DataValue = "A";
			_ValueListItem2.DataValue = "B";
			_ValueListItem3.DataValue = "C";
			_ValueListItem4.DataValue = "D";
			_ValueListItem5.DataValue = "E";
			_ValueListItem6.DataValue = "F";
			_ValueListItem7.DataValue = "G";
			_ValueListItem8.DataValue = "H";
			_ValueListItem9.DataValue = "I";
			_ValueListItem10.DataValue = "J";
			_ValueListItem11.DataValue = "K";
			_ValueListItem12.DataValue = "L";
			_ValueListItem13.DataValue = "M";
			_ValueListItem14.DataValue = "N";
			_ValueListItem15.DataValue = "O";
			_ValueListItem16.DataValue = "P";
			_ValueListItem17.DataValue = "Q";
			_ValueListItem18.DataValue = "R";
			_ValueListItem19.DataValue = "S";
			_ValueListItem20.DataValue = "T";
			_ValueListItem21.DataValue = "U";
			_ValueListItem22.DataValue = "V";
			_ValueListItem23.DataValue = "W";
			_ValueListItem24.DataValue = "X";
			_ValueListItem25.DataValue = "Y";
			_ValueListItem26.DataValue = "Z";
			_ValueListItem27.DataValue = "0-9";
			_ValueList2.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] { _ValueListItem1, _ValueListItem2, _ValueListItem3, _ValueListItem4, _ValueListItem5, _ValueListItem6, _ValueListItem7, _ValueListItem8, _ValueListItem9, _ValueListItem10, _ValueListItem11, _ValueListItem12, _ValueListItem13, _ValueListItem14, _ValueListItem15, _ValueListItem16, _ValueListItem17, _ValueListItem18, _ValueListItem19, _ValueListItem20, _ValueListItem21, _ValueListItem22, _ValueListItem23, _ValueListItem24, _ValueListItem25, _ValueListItem26, _ValueListItem27 });
			_ComboBoxTool4.ValueList = _ValueList2;
			_ButtonTool3.SharedPropsInternal.Caption = "Commit Changes";
			_ButtonTool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			_StateButtonTool2.SharedPropsInternal.Caption = "Clear Existing QB ID For Letter";
			_StateButtonTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			_Appearance2.FontData.BoldAsString = "True";
			_Appearance2.TextHAlignAsString = "Left";
			_LabelTool2.SharedPropsInternal.AppearancesSmall.Appearance = _Appearance2;
			_LabelTool2.SharedPropsInternal.Caption = "Join e-manage|ONE Companies with QB Customers";
			_ButtonTool4.SharedPropsInternal.Caption = "Auto Join EM Companies with QB Customers";
			_ButtonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { _ComboBoxTool2, _ButtonTool5, _ButtonTool6, _ButtonTool7, _ComboBoxTool4, _ButtonTool3, _StateButtonTool2, _LabelTool2, _ButtonTool4 });
			UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
			UltraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(UltraToolbarsManager1_ToolValueChanged);
			// 
			// cboCustomers
			// 
			cboCustomers.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			cboCustomers.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			cboCustomers.Location = new System.Drawing.Point(-4000, -2000);
			cboCustomers.Name = "cboCustomers";
			cboCustomers.Size = new System.Drawing.Size(144, 21);
			cboCustomers.TabIndex = 0;
			cboCustomers.TabStop = false;
			//
			//ctlJoinCustomers_Fill_Panel
			//
			ctlJoinCustomers_Fill_Panel.Controls.Add(cboCustomers);
			ctlJoinCustomers_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			ctlJoinCustomers_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			ctlJoinCustomers_Fill_Panel.Location = new System.Drawing.Point(0, 28);
			ctlJoinCustomers_Fill_Panel.Name = "ctlJoinCustomers_Fill_Panel";
			ctlJoinCustomers_Fill_Panel.Size = new System.Drawing.Size(802, 540);
			ctlJoinCustomers_Fill_Panel.TabIndex = 0;
			//
			//_ctlJoinCustomers_Toolbars_Dock_Area_Left
			//
			_ctlJoinCustomers_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_ctlJoinCustomers_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			_ctlJoinCustomers_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			_ctlJoinCustomers_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.Color.FromArgb(72, 70, 68);
			_ctlJoinCustomers_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 28);
			_ctlJoinCustomers_Toolbars_Dock_Area_Left.Name = "_ctlJoinCustomers_Toolbars_Dock_Area_Left";
			_ctlJoinCustomers_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 540);
			_ctlJoinCustomers_Toolbars_Dock_Area_Left.ToolbarsManager = UltraToolbarsManager1;
			//
			//_ctlJoinCustomers_Toolbars_Dock_Area_Right
			//
			_ctlJoinCustomers_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_ctlJoinCustomers_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			_ctlJoinCustomers_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			_ctlJoinCustomers_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.Color.FromArgb(72, 70, 68);
			_ctlJoinCustomers_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(802, 28);
			_ctlJoinCustomers_Toolbars_Dock_Area_Right.Name = "_ctlJoinCustomers_Toolbars_Dock_Area_Right";
			_ctlJoinCustomers_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 540);
			_ctlJoinCustomers_Toolbars_Dock_Area_Right.ToolbarsManager = UltraToolbarsManager1;
			//
			//_ctlJoinCustomers_Toolbars_Dock_Area_Top
			//
			_ctlJoinCustomers_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_ctlJoinCustomers_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			_ctlJoinCustomers_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			_ctlJoinCustomers_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.Color.FromArgb(72, 70, 68);
			_ctlJoinCustomers_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			_ctlJoinCustomers_Toolbars_Dock_Area_Top.Name = "_ctlJoinCustomers_Toolbars_Dock_Area_Top";
			_ctlJoinCustomers_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(802, 28);
			_ctlJoinCustomers_Toolbars_Dock_Area_Top.ToolbarsManager = UltraToolbarsManager1;
			//
			//_ctlJoinCustomers_Toolbars_Dock_Area_Bottom
			//
			_ctlJoinCustomers_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_ctlJoinCustomers_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			_ctlJoinCustomers_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			_ctlJoinCustomers_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.Color.FromArgb(72, 70, 68);
			_ctlJoinCustomers_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 568);
			_ctlJoinCustomers_Toolbars_Dock_Area_Bottom.Name = "_ctlJoinCustomers_Toolbars_Dock_Area_Bottom";
			_ctlJoinCustomers_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(802, 0);
			_ctlJoinCustomers_Toolbars_Dock_Area_Bottom.ToolbarsManager = UltraToolbarsManager1;
			//
			//ctlJoinCustomers
			//
			AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(ctlJoinCustomers_Fill_Panel);
			Controls.Add(_ctlJoinCustomers_Toolbars_Dock_Area_Left);
			Controls.Add(_ctlJoinCustomers_Toolbars_Dock_Area_Right);
			Controls.Add(_ctlJoinCustomers_Toolbars_Dock_Area_Bottom);
			Controls.Add(_ctlJoinCustomers_Toolbars_Dock_Area_Top);
			Name = "ctlJoinCustomers";
			Size = new System.Drawing.Size(802, 568);
			((System.ComponentModel.ISupportInitialize)UltraToolbarsManager1).EndInit();
			ctlJoinCustomers_Fill_Panel.ResumeLayout(false);
			ctlJoinCustomers_Fill_Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)cboCustomers).EndInit();
			ResumeLayout(false);
		}
	}
}
