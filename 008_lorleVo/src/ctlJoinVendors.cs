/*
 * A user control for linking vendor companies to QB vendors, one corporate division and one
 * starting letter at a time. The constructor puts a GridTemplate grid in the fill panel and caches
 * the toolbar tools by key. It also fills the division list and subscribes LoadData to
 * Subs.InvoiceListChanged; Dispose removes that subscription. Picking both a division and a letter
 * reloads the grid and binds a hidden combo of QB vendors as the QBListID cell editor. Auto join
 * only proposes grid values, and Commit Changes writes them to QBCorporateDivisionListID and then
 * reloads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Threading.Tasks;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace lorleVo
{
	[DesignerGenerated()]
	public class ctlJoinVendors : UserControl
	{
		/// <summary>
		/// Holds the toolbar manager; Dispose releases it.
		/// </summary>
		private IContainer components;
		internal UltraToolbarsManager UltraToolbarsManager1;

		internal Panel ctlJoinCustomers_Fill_Panel;

		internal UltraToolbarsDockArea _ctlJoinVendors_Toolbars_Dock_Area_Left;

		internal UltraToolbarsDockArea _ctlJoinVendors_Toolbars_Dock_Area_Right;

		internal UltraToolbarsDockArea _ctlJoinVendors_Toolbars_Dock_Area_Bottom;

		internal UltraToolbarsDockArea _ctlJoinVendors_Toolbars_Dock_Area_Top;

		/// <summary>
		/// Placed far off screen at (-8000, -4000) with TabStop off, so it is never shown directly.
		/// LoadDataForLetter uses it as the editor for the QBListID column.
		/// </summary>
		internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboCustomers;

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					// Detaches the handler added in the constructor, so a later InvoiceListChanged
					// does not call LoadData on a disposed control.
					Subs.InvoiceListChanged -= LoadData;
				}
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		/// <summary>
		/// Builds the toolbar from tool instances and manager-level tool definitions that share
		/// keys. The constructor fetches "chkClearExistingQBID", "Corporate Division",
		/// "StartingLetter" and "AutoJoinVendorsButton" by key, so renaming a key here breaks those
		/// casts. The division value list is empty here and is filled in the constructor. The
		/// letter list holds A to Z plus "0-9".
		/// </summary>
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			UltraToolbar ultraToolbar1 = new UltraToolbar("QBToolbar");
			LabelTool labelTool1 = new LabelTool("Join e-manage|ONE Vendors with QB Vendors");
			ComboBoxTool comboBoxTool1 = new ComboBoxTool("Corporate Division");
			StateButtonTool stateButtonTool1 = new StateButtonTool("chkClearExistingQBID", "");
			ComboBoxTool comboBoxTool2 = new ComboBoxTool("StartingLetter");
			ButtonTool buttonTool1 = new ButtonTool("btnCommitChanges");
			ButtonTool buttonTool2 = new ButtonTool("AutoJoinVendorsButton");
			ComboBoxTool comboBoxTool3 = new ComboBoxTool("Corporate Division");
			ValueList valueList1 = new ValueList(0);
			ButtonTool buttonTool3 = new ButtonTool("Send To QuickBooks");
			ButtonTool buttonTool4 = new ButtonTool("btnRefresh");
			ButtonTool buttonTool5 = new ButtonTool("btnMarkAsSent");
			ComboBoxTool comboBoxTool4 = new ComboBoxTool("StartingLetter");
			ValueList valueList2 = new ValueList(0);
			ValueListItem valueListItem1 = new ValueListItem();
			ValueListItem valueListItem2 = new ValueListItem();
			ValueListItem valueListItem3 = new ValueListItem();
			ValueListItem valueListItem4 = new ValueListItem();
			ValueListItem valueListItem5 = new ValueListItem();
			ValueListItem valueListItem6 = new ValueListItem();
			ValueListItem valueListItem7 = new ValueListItem();
			ValueListItem valueListItem8 = new ValueListItem();
			ValueListItem valueListItem9 = new ValueListItem();
			ValueListItem valueListItem10 = new ValueListItem();
			ValueListItem valueListItem11 = new ValueListItem();
			ValueListItem valueListItem12 = new ValueListItem();
			ValueListItem valueListItem13 = new ValueListItem();
			ValueListItem valueListItem14 = new ValueListItem();
			ValueListItem valueListItem15 = new ValueListItem();
			ValueListItem valueListItem16 = new ValueListItem();
			ValueListItem valueListItem17 = new ValueListItem();
			ValueListItem valueListItem18 = new ValueListItem();
			ValueListItem valueListItem19 = new ValueListItem();
			ValueListItem valueListItem20 = new ValueListItem();
			ValueListItem valueListItem21 = new ValueListItem();
			ValueListItem valueListItem22 = new ValueListItem();
			ValueListItem valueListItem23 = new ValueListItem();
			ValueListItem valueListItem24 = new ValueListItem();
			ValueListItem valueListItem25 = new ValueListItem();
			ValueListItem valueListItem26 = new ValueListItem();
			ValueListItem valueListItem27 = new ValueListItem();
			ButtonTool buttonTool6 = new ButtonTool("btnCommitChanges");
			StateButtonTool stateButtonTool2 = new StateButtonTool("chkClearExistingQBID", "");
			LabelTool labelTool2 = new LabelTool("Join e-manage|ONE Vendors with QB Vendors");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			ButtonTool buttonTool7 = new ButtonTool("AutoJoinVendorsButton");
			this.UltraToolbarsManager1 = new UltraToolbarsManager(this.components);
			this.ctlJoinCustomers_Fill_Panel = new Panel();
			this._ctlJoinVendors_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
			this._ctlJoinVendors_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
			this._ctlJoinVendors_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
			this._ctlJoinVendors_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
			this.cboCustomers = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboCustomers)).BeginInit();
			this.SuspendLayout();
			// 
			// UltraToolbarsManager1
			// 
			this.UltraToolbarsManager1.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
			appearance1.FontData.Name = "Tahoma";
			appearance1.FontData.SizeInPoints = 8.25F;
			this.UltraToolbarsManager1.Appearance = appearance1;
			this.UltraToolbarsManager1.DesignerFlags = 1;
			this.UltraToolbarsManager1.DockWithinContainer = this;
			this.UltraToolbarsManager1.MdiMergeable = false;
			this.UltraToolbarsManager1.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Fade;
			this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
			this.UltraToolbarsManager1.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
			this.UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2010;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			comboBoxTool1.InstanceProps.IsFirstInGroup = true;
			comboBoxTool1.InstanceProps.Width = 234;
			comboBoxTool2.InstanceProps.Width = 157;
			ultraToolbar1.NonInheritedTools.AddRange(new ToolBase[] {
            labelTool1,
            comboBoxTool1,
            stateButtonTool1,
            comboBoxTool2,
            buttonTool1,
            buttonTool2});
			ultraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
			ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			ultraToolbar1.Settings.ToolSpacing = 8;
			ultraToolbar1.Text = "QBToolbar";
			this.UltraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] {
            ultraToolbar1});
			comboBoxTool3.SharedPropsInternal.Caption = "Corporate Division";
			comboBoxTool3.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			comboBoxTool3.ValueList = valueList1;
			buttonTool3.SharedPropsInternal.Caption = "Send To QuickBooks";
			buttonTool3.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
			buttonTool4.SharedPropsInternal.Caption = "Refresh";
			buttonTool4.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
			buttonTool5.SharedPropsInternal.Caption = "Mark As Sent";
			buttonTool5.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
			comboBoxTool4.SharedPropsInternal.Caption = "StartingLetter";
			comboBoxTool4.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.ImageAndText;
			valueListItem1.DataValue = "A";
			valueListItem2.DataValue = "B";
			valueListItem3.DataValue = "C";
			valueListItem4.DataValue = "D";
			valueListItem5.DataValue = "E";
			valueListItem6.DataValue = "F";
			valueListItem7.DataValue = "G";
			valueListItem8.DataValue = "H";
			valueListItem9.DataValue = "I";
			valueListItem10.DataValue = "J";
			valueListItem11.DataValue = "K";
			valueListItem12.DataValue = "L";
			valueListItem13.DataValue = "M";
			valueListItem14.DataValue = "N";
			valueListItem15.DataValue = "O";
			valueListItem16.DataValue = "P";
			valueListItem17.DataValue = "Q";
			valueListItem18.DataValue = "R";
			valueListItem19.DataValue = "S";
			valueListItem20.DataValue = "T";
			valueListItem21.DataValue = "U";
			valueListItem22.DataValue = "V";
			valueListItem23.DataValue = "W";
			valueListItem24.DataValue = "X";
			valueListItem25.DataValue = "Y";
			valueListItem26.DataValue = "Z";
			valueListItem27.DataValue = "0-9";
			valueList2.ValueListItems.AddRange(new ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12,
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16,
            valueListItem17,
            valueListItem18,
            valueListItem19,
            valueListItem20,
            valueListItem21,
            valueListItem22,
            valueListItem23,
            valueListItem24,
            valueListItem25,
            valueListItem26,
            valueListItem27});
			comboBoxTool4.ValueList = valueList2;
			buttonTool6.SharedPropsInternal.Caption = "Commit Changes";
			buttonTool6.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
			stateButtonTool2.SharedPropsInternal.Caption = "Clear Existing QB ID For Letter";
			stateButtonTool2.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
			appearance2.FontData.BoldAsString = "True";
			appearance2.TextHAlignAsString = "Left";
			labelTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
			labelTool2.SharedPropsInternal.Caption = "Join e-manage|ONE Vendors with QB Vendors";
			buttonTool7.SharedPropsInternal.Caption = "Auto Join EM Vendors with QB Vendors";
			buttonTool7.SharedPropsInternal.DisplayStyle = ToolDisplayStyle.TextOnlyAlways;
			this.UltraToolbarsManager1.Tools.AddRange(new ToolBase[] {
            comboBoxTool3,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            comboBoxTool4,
            buttonTool6,
            stateButtonTool2,
            labelTool2,
            buttonTool7});
			this.UltraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
			this.UltraToolbarsManager1.ToolValueChanged += new ToolEventHandler(this.UltraToolbarsManager1_ToolValueChanged);
			// 
			// ctlJoinCustomers_Fill_Panel
			// 
			this.ctlJoinCustomers_Fill_Panel.Cursor = Cursors.Default;
			this.ctlJoinCustomers_Fill_Panel.Dock = DockStyle.Fill;
			this.ctlJoinCustomers_Fill_Panel.Location = new Point(0, 28);
			this.ctlJoinCustomers_Fill_Panel.Name = "ctlJoinCustomers_Fill_Panel";
			this.ctlJoinCustomers_Fill_Panel.Size = new Size(802, 540);
			this.ctlJoinCustomers_Fill_Panel.TabIndex = 0;
			// 
			// _ctlJoinVendors_Toolbars_Dock_Area_Left
			// 
			this._ctlJoinVendors_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
			this._ctlJoinVendors_Toolbars_Dock_Area_Left.BackColor = Color.FromArgb(255, 255, 255);
			this._ctlJoinVendors_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ctlJoinVendors_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
			this._ctlJoinVendors_Toolbars_Dock_Area_Left.Location = new Point(0, 28);
			this._ctlJoinVendors_Toolbars_Dock_Area_Left.Name = "_ctlJoinVendors_Toolbars_Dock_Area_Left";
			this._ctlJoinVendors_Toolbars_Dock_Area_Left.Size = new Size(0, 540);
			this._ctlJoinVendors_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
			// 
			// _ctlJoinVendors_Toolbars_Dock_Area_Right
			// 
			this._ctlJoinVendors_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
			this._ctlJoinVendors_Toolbars_Dock_Area_Right.BackColor = Color.FromArgb(255, 255, 255);
			this._ctlJoinVendors_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ctlJoinVendors_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
			this._ctlJoinVendors_Toolbars_Dock_Area_Right.Location = new Point(802, 28);
			this._ctlJoinVendors_Toolbars_Dock_Area_Right.Name = "_ctlJoinVendors_Toolbars_Dock_Area_Right";
			this._ctlJoinVendors_Toolbars_Dock_Area_Right.Size = new Size(0, 540);
			this._ctlJoinVendors_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
			// 
			// _ctlJoinVendors_Toolbars_Dock_Area_Top
			// 
			this._ctlJoinVendors_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
			this._ctlJoinVendors_Toolbars_Dock_Area_Top.BackColor = Color.FromArgb(255, 255, 255);
			this._ctlJoinVendors_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ctlJoinVendors_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
			this._ctlJoinVendors_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
			this._ctlJoinVendors_Toolbars_Dock_Area_Top.Name = "_ctlJoinVendors_Toolbars_Dock_Area_Top";
			this._ctlJoinVendors_Toolbars_Dock_Area_Top.Size = new Size(802, 28);
			this._ctlJoinVendors_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
			// 
			// _ctlJoinVendors_Toolbars_Dock_Area_Bottom
			// 
			this._ctlJoinVendors_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
			this._ctlJoinVendors_Toolbars_Dock_Area_Bottom.BackColor = Color.FromArgb(255, 255, 255);
			this._ctlJoinVendors_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ctlJoinVendors_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
			this._ctlJoinVendors_Toolbars_Dock_Area_Bottom.Location = new Point(0, 568);
			this._ctlJoinVendors_Toolbars_Dock_Area_Bottom.Name = "_ctlJoinVendors_Toolbars_Dock_Area_Bottom";
			this._ctlJoinVendors_Toolbars_Dock_Area_Bottom.Size = new Size(802, 0);
			this._ctlJoinVendors_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
			// 
			// cboCustomers
			// 
			this.cboCustomers.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this.cboCustomers.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
			this.cboCustomers.Location = new Point(-8000, -4000);
			this.cboCustomers.Name = "cboCustomers";
			this.cboCustomers.Size = new Size(144, 21);
			this.cboCustomers.TabIndex = 5;
			this.cboCustomers.TabStop = false;
			// 
			// ctlJoinVendors
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.cboCustomers);
			this.Controls.Add(this.ctlJoinCustomers_Fill_Panel);
			this.Controls.Add(this._ctlJoinVendors_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._ctlJoinVendors_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._ctlJoinVendors_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._ctlJoinVendors_Toolbars_Dock_Area_Top);
			this.Name = "ctlJoinVendors";
			this.Size = new Size(802, 568);
			((System.ComponentModel.ISupportInitialize)(this.UltraToolbarsManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboCustomers)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Hosts the grid; it is created in the constructor with no dataset and gets its data from
		/// LoadDataForLetter.
		/// </summary>
		private GridTemplate QBControl;

		private Infragistics.Win.UltraWinGrid.UltraGrid _QBGrid;

		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid QBGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return this._QBGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._QBGrid = value;
			}
		}

		private ComboBoxTool cboFirstLetter;
		private ComboBoxTool cboCorp;
		private StateButtonTool chkDeleteFirst;
		private ButtonTool autoJoinVendors;

		public ctlJoinVendors()
		{

			// This call is required by the designer.
			this.InitializeComponent();


			// Add any initialization after the InitializeComponent() call
			this.QBControl = new GridTemplate((DataSet)null, "", DragRecordType.None);
			this.QBControl.Dock = DockStyle.Fill;
			this.ctlJoinCustomers_Fill_Panel.Controls.Add(this.QBControl);

			// Every other member reaches the grid through this property.
			this.QBGrid = this.QBControl.grid;

			this.chkDeleteFirst = (StateButtonTool)this.UltraToolbarsManager1.Tools["chkClearExistingQBID"];
			this.cboCorp = (ComboBoxTool)this.UltraToolbarsManager1.Tools["Corporate Division"];
			this.cboFirstLetter = (ComboBoxTool)this.UltraToolbarsManager1.Tools["StartingLetter"];
			this.autoJoinVendors = (ButtonTool)this.UltraToolbarsManager1.Tools["AutoJoinVendorsButton"];

			Subs.FillQBDivisionDropDown(this.cboCorp);
			// With only one division it is preselected, so the user need only pick a letter.
			if (this.cboCorp.ValueList.ValueListItems.Count == 1)
			{
				this.cboCorp.SelectedIndex = 0;
			}

			Subs.InvoiceListChanged += LoadData;

			// The auto join button is visible only in QBO mode; autoJoinVendorsForLetter checks
			// the same flag again.
			this.autoJoinVendors.SharedProps.Visible = QBPIntegration.QBOProxy.qboActive;

		}


		private async Task LoadDataForLetter()
		{
			this.Cursor = Cursors.WaitCursor;
			// Both selections are needed because the letter builds the name pattern and the
			// division filters every query. The cursor is reset before the early return.
			if (this.cboCorp.SelectedIndex == -1 || this.cboFirstLetter.SelectedIndex == -1)
			{
				Interaction.MsgBox("Please supply a corporate division to view the listing of Deposits to send to quickbooks", MsgBoxStyle.OkOnly, null);
				this.Cursor = Cursors.Default;

				return;
			}

			// When the clear option is on, this deletes the division's vendor link rows for
			// companies matching the letter before the reload. "0-9" becomes the LIKE class [0-9],
			// so a name such as "3M" matches.
			if (this.chkDeleteFirst.Checked)
			{
				Subs.PerformUpdateQry("Delete from QBCorporateDivisionListID where CompanyID in (select companyID from companies where companyType = 'Vendor' and CompanyName like '" + (this.cboFirstLetter.Value.ToString() == "0-9" ? "[0-9]" : this.cboFirstLetter.Value.ToString()) + "%') and CorporateDivisionID = " + this.cboCorp.Value + " and IsVendor = 1");
			}
			// Lists vendor companies that match the letter and are not in JoinedToQBVendors for
			// this division. QBListID starts as an empty string for the user to fill.
			this.QBGrid.DataSource = Subs.CreateDataTable("SELECT CompanyID, rtrim(CompanyName) as CompanyName, rtrim(LocationName) as LocationName, '' as QBListID FROM Companies WHERE companyType = 'Vendor' and CompanyName like '" + (this.cboFirstLetter.Value.ToString() == "0-9" ? "[0-9]" : this.cboFirstLetter.Value.ToString()) + "%' and companyID not in (Select CompanyID from JoinedToQBVendors where corporatedivisionID = " + this.cboCorp.Value + ")");
			await Subs.GetQBPath(Conversions.ToInteger(this.cboCorp.Value));


			QBPIntegration.Customer cust = new QBPIntegration.Customer();
			// The combo binds VendorName as display text and QBListID as value, so the returned
			// table must have both columns.
			DataTable dtQBComp = await cust.LoadVendorsForLetterAsync(this.cboFirstLetter.Value.ToString(), Conversions.ToInteger(this.cboCorp.Value));

			this.cboCustomers.DataSource = dtQBComp;
			this.cboCustomers.DisplayMember = "VendorName";
			this.cboCustomers.ValueMember = "QBListID";
			this.cboCustomers.DataBind();

			this.QBControl.GridName = "QB Vendor Join View";
			this.QBGrid.DisplayLayout.Bands[0].Columns["QBListID"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			this.QBGrid.DisplayLayout.Bands[0].Columns["QBListID"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
			// Makes the QBListID cell editable through the combo, so the stored cell value is the
			// chosen vendor's QBListID.
			this.QBGrid.DisplayLayout.Bands[0].Columns["QBListID"].EditorComponent = this.cboCustomers;

			// The handler is removed before it is added, so repeated reloads keep exactly one
			// subscription instead of stacking duplicate checks.
			this.QBGrid.BeforeCellUpdate -= QBGrid_BeforeCellUpdate;
			this.QBGrid.BeforeCellUpdate += QBGrid_BeforeCellUpdate;

			this.Cursor = Cursors.Default;
		}
		public void LoadData()
		{
			// Also serves as the InvoiceListChanged handler. The letter tool's shared props and
			// "Processing..." caption are passed to AsyncButtonHelper along with the load.
			AsyncButtonHelper.RunAsync(cboFirstLetter.SharedProps, () => LoadDataForLetter(), "Processing...");
		}
		/// <summary>
		/// Both combos lead to the same reload, which runs only once each has a selection.
		/// </summary>
		private void UltraToolbarsManager1_ToolValueChanged(object sender, ToolEventArgs e)
		{
			switch (e.Tool.Key ?? "")
			{
				case "Corporate Division":
					{
						if (this.cboCorp.SelectedIndex > -1 && this.cboFirstLetter.SelectedIndex > -1)
						{
							LoadData();
						}

						break;
					}

				case "StartingLetter":
					{
						if (this.cboCorp.SelectedIndex > -1 && this.cboFirstLetter.SelectedIndex > -1)
						{
							LoadData();
						}

						break;
					}
			}
		}
		private void QBGrid_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
		{
			// The CompareString check against "" is true only for a non-empty value, so clearing a
			// cell is never blocked.
			if ((e.NewValue ?? "") != DBNull.Value && Operators.CompareString((e.NewValue ?? "").ToString(), "", false) > 0)
			{
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.QBGrid.Rows)
				{
					// Compares against every other row by CompanyID. For example, if company 5
					// holds "X", setting company 7 to "X" is cancelled, while setting company 5 to
					// "X" again is allowed.
					if (Conversions.ToInteger(row.Cells["CompanyID"].Value) != Conversions.ToInteger(e.Cell.Row.Cells["CompanyID"].Value) && (row.Cells["QBListID"].Value ?? "") != DBNull.Value && ((row.Cells["QBListID"].Value ?? "").ToString() == (e.NewValue ?? "").ToString()))
					{
						Interaction.MsgBox("You have already assigned this QuickBooks Vendor to an e-manage Vendor.", MsgBoxStyle.Critical, "Assignment Aborted");
						e.Cancel = true;
						break;
					}
				}
			}
		}

		private void SetJoinParameters(SqlCommand cmd, Infragistics.Win.UltraWinGrid.UltraGridRow row)
		{
			// The same command object is reused for each row, so old parameters must be cleared
			// first. A null CompanyID or division value is sent as DBNull.
			cmd.Parameters.Clear();
			cmd.Parameters.AddWithValue("@QBListID", (row.Cells["QBListID"].Value ?? "").ToString());
			cmd.Parameters.AddWithValue("@CompanyID", row.Cells["CompanyID"].Value ?? DBNull.Value);
			cmd.Parameters.AddWithValue("@CorporateDivisionID", this.cboCorp.Value ?? DBNull.Value);
		}

		private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key ?? "")
			{
				case "btnCommitChanges":
					{

						// One connection serves every write in the loop and is closed after it.
						SqlConnection cnNew = new SqlConnection(Functions.ADONet);
						SqlCommand cmmUpdate = new SqlCommand("", cnNew);
						cnNew.Open();


						SqlConnection cnIns = new SqlConnection(Functions.ADONet);
						// This reads the companies that already have a vendor link row in the selected
						// division before the loop starts, so rows inserted during this commit are not
						// seen as existing.
						SqlCommand cmdCheckExists = new SqlCommand("Select CompanyID, CompanyName From Companies WHERE CompanyID IN (Select CompanyID FROM QBCorporateDivisionListID WHERE CorporateDivisionID = @CorporateDivisionID AND IsVendor = 1)", cnIns);
						cmdCheckExists.Parameters.AddWithValue("@CorporateDivisionID", this.cboCorp.Value ?? DBNull.Value);
						cnIns.Open();
						SqlDataReader drCheckExists = cmdCheckExists.ExecuteReader();
						// Keyed by CompanyID; only the keys matter for the update-or-insert choice
						// below.
						Hashtable hashExists = new Hashtable();
						while (drCheckExists.Read())
						{
							if (!hashExists.ContainsKey(drCheckExists[0]))
							{
								hashExists.Add(drCheckExists[0], drCheckExists[1]);
							}
						}
						drCheckExists.Close();
						cnIns.Close();

						foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.QBGrid.Rows)
						{
							// A row is written only if its QBListID matches an item in the combo's
							// list, so empty or unknown values are skipped.
							if (this.cboCustomers.ValueList.FindByDataValue(row.Cells["QBListID"].Value.ToString()) != null)
							{
								// QBO mode writes QBListIDQBO, and the other mode writes QBListID;
								// both branches use the same update-or-insert rule.
								if (QBPIntegration.QBOProxy.qboActive)
								{
									// The choice between update and insert depends on whether the
									// company already has a vendor row in QBCorporateDivisionListID
									// for the selected division. The UPDATE is limited to the same
									// division and to vendor rows.
									if (hashExists.ContainsKey(row.Cells["CompanyID"].Value) && !((row.Cells["QBListID"].Value ?? "") == DBNull.Value) && Operators.CompareString((row.Cells["QBListID"].Value ?? "").ToString(), "", false) > 0)
									{
										cmmUpdate.CommandText = "UPDATE QBCorporateDivisionListID SET QBListIDQBO = @QBListID WHERE CompanyID = @CompanyID AND IsVendor = 1 AND CorporateDivisionID = @CorporateDivisionID";
										SetJoinParameters(cmmUpdate, row);
										cmmUpdate.ExecuteNonQuery();
									}
									else if (!hashExists.ContainsKey(row.Cells["CompanyID"].Value) && !((row.Cells["QBListID"].Value ?? "") == DBNull.Value) && Operators.CompareString((row.Cells["QBListID"].Value ?? "").ToString(), "", false) > 0)
									{
										cmmUpdate.CommandText = "Insert QBCorporateDivisionListID(CompanyID, CorporateDivisionID, QBListIDQBO, IsVendor) VALUES(@CompanyID, @CorporateDivisionID, @QBListID, 1)";
										SetJoinParameters(cmmUpdate, row);
										cmmUpdate.ExecuteNonQuery();
									}
								}
								else
								{
									if (hashExists.ContainsKey(row.Cells["CompanyID"].Value) && !((row.Cells["QBListID"].Value ?? "") == DBNull.Value) && Operators.CompareString((row.Cells["QBListID"].Value ?? "").ToString(), "", false) > 0)
									{
										cmmUpdate.CommandText = "UPDATE QBCorporateDivisionListID SET QBListID = @QBListID WHERE CompanyID = @CompanyID AND IsVendor = 1 AND CorporateDivisionID = @CorporateDivisionID";
										SetJoinParameters(cmmUpdate, row);
										cmmUpdate.ExecuteNonQuery();
									}
									else if (!hashExists.ContainsKey(row.Cells["CompanyID"].Value) && !((row.Cells["QBListID"].Value ?? "") == DBNull.Value) && Operators.CompareString((row.Cells["QBListID"].Value ?? "").ToString(), "", false) > 0)
									{
										cmmUpdate.CommandText = "Insert QBCorporateDivisionListID(CompanyID, CorporateDivisionID, QBListID, IsVendor) VALUES(@CompanyID, @CorporateDivisionID, @QBListID, 1)";
										SetJoinParameters(cmmUpdate, row);
										cmmUpdate.ExecuteNonQuery();
									}
								}
							}
						}

						cnNew.Close();
						// Unchecking the clear option stops the following reload from deleting the
						// links just written for this letter.
						this.chkDeleteFirst.Checked = false;
						LoadData();
						break;
					}

				case "AutoJoinVendorsButton":
					{
						// The same two selections are required here because the grid rows and the
						// QB query depend on them.
						if (this.cboCorp.SelectedIndex == -1 || this.cboFirstLetter.SelectedIndex == -1)
						{
							Interaction.MsgBox("Please select a corporate division and starting letter to use the auto join feature.", MsgBoxStyle.OkOnly, null);
						}
						else
						{
							AsyncButtonHelper.RunAsync(e.Tool.SharedProps, () => autoJoinVendorsForLetter(), "Processing...");
							Interaction.MsgBox("Auto join complete, please check the proposed changes.\nCommit the changes to save.", MsgBoxStyle.OkOnly, null);
						}

						break;
					}
			}
		}

		/// <summary>
		/// Only fills empty QBListID cells in the grid; nothing reaches the database until Commit
		/// Changes.
		/// </summary>
		private async Task autoJoinVendorsForLetter()
		{
			string currLetter = this.cboFirstLetter.Value.ToString();
			int corpDiv = Conversions.ToInteger(this.cboCorp.Value);

			// Runs only in QBO mode and only after the user answers Yes.
			if (QBPIntegration.QBOProxy.qboActive && Interaction.MsgBox("You are about to auto join EM Vendors and QBO Vendors starting with " + currLetter + " with the same CompanyName", MsgBoxStyle.YesNo, "Join EM Vendors to QBO Vendors") == MsgBoxResult.Yes)
			{
				Hashtable h = new Hashtable();

				using (SqlConnection dCon = new SqlConnection(QBPIntegration.QBOProxy.ConnStr))
				{
					using (SqlCommand dCom = new SqlCommand("", dCon))
					{
						// Builds a map from QBListIDQBO to CompanyID for ids already joined in the
						// division. Null ids and repeated ids are skipped.
						dCom.CommandText = "Select CompanyID, QBListIDQBO from JoinedToQBCompanies where corporateDivisionID = " + corpDiv;

						dCon.Open();
						SqlDataReader dr = dCom.ExecuteReader();
						while (dr.Read())
							if (!h.ContainsKey(dr[1]) && dr[1] != System.DBNull.Value) h.Add(dr[1], dr[0]);
						dr.Close();
					}
				}
				// Fetches up to 1000 active QB vendors whose DisplayName starts with the letter.
				List<Intuit.Ipp.Data.Vendor> res = await QBPIntegration.QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Vendor>>("SELECT * FROM Vendor WHERE DisplayName LIKE '" + currLetter + "%' AND Active = True STARTPOSITION 1 MAXRESULTS 1000", "Vendor", (string)null, (string[])null, (string)null);
				Hashtable vendTable = new Hashtable();
				foreach (Intuit.Ipp.Data.Vendor v in res)
				{
					//LIST ALL VENDORS WITH NO PARENT >> AND THAT DO NOT EXIST ALREADY IN LINKING TABLE
					if (v.ParentRef == null && !h.ContainsKey(v.Id) && v.CompanyName != null && !vendTable.ContainsKey(v.CompanyName))
					{
						// Keyed by CompanyName, keeping the first vendor per name. Sub-vendors,
						// already-joined ids and vendors without a CompanyName are left out.
						vendTable.Add(v.CompanyName, v);
					}
				}

				// LOOP EM VENDORS
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.QBGrid.Rows)
				{
					// Rows that already have a QBListID, whether typed by hand or loaded, are
					// never overwritten.
					if ((row.Cells["QBListID"].Value ?? "") == DBNull.Value || (row.Cells["QBListID"].Value.ToString()) == "")
					{

						if (vendTable.ContainsKey((row.Cells["CompanyName"].Value).ToString()))
						{
							// if there's a matching vender >>
							Intuit.Ipp.Data.Vendor currVend = (Intuit.Ipp.Data.Vendor)vendTable[(row.Cells["CompanyName"].Value).ToString()];
							if ((row.Cells["CompanyName"].Value).ToString() == currVend.CompanyName)
							{
								row.Cells["QBListID"].SetValue(currVend.Id, false);

								// Removing the matched vendor means each QB vendor is proposed for
								// at most one row. For example, with two "Acme" rows only the
								// first gets an id.
								vendTable.Remove(currVend.CompanyName);
							}
						}
					}
				}
			}
		}
	}
}
