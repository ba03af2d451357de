/*
 * Configures the pay-rate and pool-pay editors, their layout, the pay-rate grid and the emergency
 * contact cards, and hooks change handlers.
 */
#region Usings

using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTreeList;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace mirevik.HumanResources.Employees
{
  public partial class EmployeeRecord : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Default checkboxes store short 1 or 0, and null shows as unchecked; a blank pay schedule or
    /// effective date fails validation as critical.
    /// </summary>
    private void InitializeComponentPart3()
    {
      #region Generated
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeRecord));
      DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
      DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
      this.txtGas.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
      ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)(this.txtGas.Properties.MaskSettings)).Set("mask", "f");
      this.txtGas.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
      this.txtGas.Properties.UseMaskAsDisplayFormat = true;
      this.txtGas.Size = new System.Drawing.Size(219, 32);
      this.txtGas.StyleController = this.layoutControlPoolPayInfo;
      this.txtGas.TabIndex = 22;
      this.txtVacation.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.txtVacation.Location = new System.Drawing.Point(201, 2);
      this.txtVacation.Margin = new System.Windows.Forms.Padding(4);
      this.txtVacation.MenuManager = this.ribbonControl1;
      this.txtVacation.Name = "txtVacation";
      this.txtVacation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.txtVacation.Properties.DisplayFormat.FormatString = "00.00";
      this.txtVacation.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txtVacation.Properties.EditFormat.FormatString = "00.00";
      this.txtVacation.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txtVacation.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
      ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)(this.txtVacation.Properties.MaskSettings)).Set("mask", "f");
      this.txtVacation.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
      this.txtVacation.Properties.UseMaskAsDisplayFormat = true;
      this.txtVacation.Size = new System.Drawing.Size(219, 32);
      this.txtVacation.StyleController = this.layoutControlPoolPayInfo;
      this.txtVacation.TabIndex = 21;
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemVacationRetention,
            this.layoutItemGasAllowance,
            this.layoutItemPotPercent,
            this.layoutItemPerPiece,
            this.layoutItemDefaultPerPiece,
            this.layoutItemBudgetPay,
            this.layoutItemUseGross,
            this.emptySpaceItem10});
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlGroup1.Size = new System.Drawing.Size(437, 176);
      this.layoutControlGroup1.TextVisible = false;
      // 
      // layoutItemVacationRetention
      // 
      this.layoutItemVacationRetention.Control = this.txtVacation;
      this.layoutItemVacationRetention.Location = new System.Drawing.Point(0, 0);
      this.layoutItemVacationRetention.Name = "layoutItemVacationRetention";
      this.layoutItemVacationRetention.Size = new System.Drawing.Size(422, 36);
      this.layoutItemVacationRetention.Text = "Vacation Retention";
      this.layoutItemVacationRetention.TextSize = new System.Drawing.Size(187, 19);
      // 
      // layoutItemGasAllowance
      // 
      this.layoutItemGasAllowance.Control = this.txtGas;
      this.layoutItemGasAllowance.Location = new System.Drawing.Point(0, 36);
      this.layoutItemGasAllowance.Name = "layoutItemGasAllowance";
      this.layoutItemGasAllowance.Size = new System.Drawing.Size(422, 36);
      this.layoutItemGasAllowance.Text = "Gas Allowance";
      this.layoutItemGasAllowance.TextSize = new System.Drawing.Size(187, 19);
      // 
      // layoutItemPotPercent
      // 
      this.layoutItemPotPercent.Control = this.txtPot;
      this.layoutItemPotPercent.Location = new System.Drawing.Point(0, 72);
      this.layoutItemPotPercent.Name = "layoutItemPotPercent";
      this.layoutItemPotPercent.Size = new System.Drawing.Size(422, 36);
      this.layoutItemPotPercent.Text = "Pot %";
      this.layoutItemPotPercent.TextSize = new System.Drawing.Size(187, 19);
      // 
      // layoutItemPerPiece
      // 
      this.layoutItemPerPiece.Control = this.chkPerPiece;
      this.layoutItemPerPiece.Location = new System.Drawing.Point(0, 108);
      this.layoutItemPerPiece.Name = "layoutItemPerPiece";
      this.layoutItemPerPiece.Size = new System.Drawing.Size(138, 32);
      this.layoutItemPerPiece.TextVisible = false;
      // 
      // layoutItemDefaultPerPiece
      // 
      this.layoutItemDefaultPerPiece.Control = this.cboPerPieceSchedule;
      this.layoutItemDefaultPerPiece.Location = new System.Drawing.Point(0, 140);
      this.layoutItemDefaultPerPiece.Name = "layoutItemDefaultPerPiece";
      this.layoutItemDefaultPerPiece.Size = new System.Drawing.Size(422, 36);
      this.layoutItemDefaultPerPiece.Text = "Default Per Piece Schedule";
      this.layoutItemDefaultPerPiece.TextSize = new System.Drawing.Size(187, 19);
      // 
      // layoutItemBudgetPay
      // 
      this.layoutItemBudgetPay.Control = this.chkBudgetPay;
      this.layoutItemBudgetPay.Location = new System.Drawing.Point(278, 108);
      this.layoutItemBudgetPay.Name = "layoutItemBudgetPay";
      this.layoutItemBudgetPay.Size = new System.Drawing.Size(144, 32);
      this.layoutItemBudgetPay.TextVisible = false;
      // 
      // layoutItemUseGross
      // 
      this.layoutItemUseGross.Control = this.chkUseGross;
      this.layoutItemUseGross.Location = new System.Drawing.Point(138, 108);
      this.layoutItemUseGross.Name = "layoutItemUseGross";
      this.layoutItemUseGross.Size = new System.Drawing.Size(140, 32);
      this.layoutItemUseGross.TextVisible = false;
      // 
      // emptySpaceItem10
      // 
      this.emptySpaceItem10.Location = new System.Drawing.Point(422, 0);
      this.emptySpaceItem10.Name = "emptySpaceItem10";
      this.emptySpaceItem10.Size = new System.Drawing.Size(15, 176);
      this.gridPayRates.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
      this.gridPayRates.Location = new System.Drawing.Point(2, 191);
      this.gridPayRates.MainView = this.gridPayRateView;
      this.gridPayRates.Margin = new System.Windows.Forms.Padding(4);
      this.gridPayRates.MenuManager = this.ribbonControl1;
      this.gridPayRates.Name = "gridPayRates";
      this.gridPayRates.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDefaultInternalCost,
            this.repositoryItemDefaultRegular,
            this.repositoryItemDefault,
            this.repositoryItemDefaultOvertime,
            this.repositoryItemDefaultDoubleTime,
            this.repositoryItemDefaultDrivetime,
            this.repositoryItemEffectiveDate,
            this.repositoryItemPaySchedule});
      this.gridPayRates.Size = new System.Drawing.Size(1804, 225);
      this.gridPayRates.TabIndex = 18;
      this.gridPayRates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridPayRateView});
      // 
      // gridPayRateView
      // 
      this.gridPayRateView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.payEffectiveDate,
            this.payPaySchedule,
            this.payPayRate,
            this.payActualCost,
            this.payInternalCost,
            this.payBillableRate,
            this.payOTRate,
            this.payActualOTPay,
            this.payID,
            this.payDefault,
            this.payDefaultforInternal,
            this.payDefaultRegularPayBarcode,
            this.payDefaultOvertimePayBarcode,
            this.payDefaultDriveTimeBarcode,
            this.payDefaultDoubleTimePayBarcode});
      this.gridPayRateView.DetailHeight = 525;
      this.gridPayRateView.GridControl = this.gridPayRates;
      this.gridPayRateView.Name = "gridPayRateView";
      this.gridPayRateView.OptionsEditForm.PopupEditFormWidth = 1200;
      this.gridPayRateView.OptionsFind.AlwaysVisible = true;
      this.gridPayRateView.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
      this.gridPayRateView.OptionsView.ShowGroupPanel = false;
      this.gridPayRateView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
      this.gridPayRateView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridPayRateView_SelectionChanged);
      this.gridPayRateView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridPayRateView_CellValueChanged);
      // 
      // payEffectiveDate
      // 
      this.payEffectiveDate.Caption = "Effective Date";
      this.payEffectiveDate.ColumnEdit = this.repositoryItemEffectiveDate;
      this.payEffectiveDate.FieldName = "EffectiveDate";
      this.payEffectiveDate.MinWidth = 30;
      this.payEffectiveDate.Name = "payEffectiveDate";
      this.payEffectiveDate.Visible = true;
      this.payEffectiveDate.VisibleIndex = 1;
      this.payEffectiveDate.Width = 138;
      // 
      // repositoryItemEffectiveDate
      // 
      this.repositoryItemEffectiveDate.AutoHeight = false;
      this.repositoryItemEffectiveDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemEffectiveDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemEffectiveDate.Name = "repositoryItemEffectiveDate";
      // 
      // payPaySchedule
      // 
      this.payPaySchedule.Caption = "Pay Schedule";
      this.payPaySchedule.ColumnEdit = this.repositoryItemPaySchedule;
      this.payPaySchedule.FieldName = "PaySchedule";
      this.payPaySchedule.MinWidth = 30;
      this.payPaySchedule.Name = "payPaySchedule";
      this.payPaySchedule.Visible = true;
      this.payPaySchedule.VisibleIndex = 2;
      this.payPaySchedule.Width = 141;
      // 
      // repositoryItemPaySchedule
      // 
      this.repositoryItemPaySchedule.AutoHeight = false;
      this.repositoryItemPaySchedule.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemPaySchedule.Name = "repositoryItemPaySchedule";
      this.repositoryItemPaySchedule.NullText = "";
      // 
      // payPayRate
      // 
      this.payPayRate.Caption = "Pay Rate / Hr";
      this.payPayRate.FieldName = "PayRate";
      this.payPayRate.MinWidth = 30;
      this.payPayRate.Name = "payPayRate";
      this.payPayRate.Visible = true;
      this.payPayRate.VisibleIndex = 3;
      this.payPayRate.Width = 112;
      // 
      // payActualCost
      // 
      this.payActualCost.Caption = "Actual Cost / Hr";
      this.payActualCost.FieldName = "ActualCostHr";
      this.payActualCost.MinWidth = 30;
      this.payActualCost.Name = "payActualCost";
      this.payActualCost.Visible = true;
      this.payActualCost.VisibleIndex = 5;
      this.payActualCost.Width = 127;
      // 
      // payInternalCost
      // 
      this.payInternalCost.Caption = "Internal Cost / Hr";
      this.payInternalCost.FieldName = "InternalCostHr";
      this.payInternalCost.MinWidth = 30;
      this.payInternalCost.Name = "payInternalCost";
      this.payInternalCost.Visible = true;
      this.payInternalCost.VisibleIndex = 7;
      this.payInternalCost.Width = 148;
      // 
      // payBillableRate
      // 
      this.payBillableRate.Caption = "Billable Rate / Hr";
      this.payBillableRate.FieldName = "BillablePayRate";
      this.payBillableRate.MinWidth = 30;
      this.payBillableRate.Name = "payBillableRate";
      this.payBillableRate.Visible = true;
      this.payBillableRate.VisibleIndex = 8;
      this.payBillableRate.Width = 136;
      // 
      // payOTRate
      // 
      this.payOTRate.Caption = "OT Pay Rate / Hr";
      this.payOTRate.FieldName = "OtpayRate";
      this.payOTRate.MinWidth = 30;
      this.payOTRate.Name = "payOTRate";
      this.payOTRate.Visible = true;
      this.payOTRate.VisibleIndex = 4;
      this.payOTRate.Width = 136;
      // 
      // payActualOTPay
      // 
      this.payActualOTPay.Caption = "Actual OT Pay Rate / Hr";
      this.payActualOTPay.FieldName = "OtactualCostHr";
      this.payActualOTPay.MinWidth = 30;
      this.payActualOTPay.Name = "payActualOTPay";
      this.payActualOTPay.Visible = true;
      this.payActualOTPay.VisibleIndex = 6;
      this.payActualOTPay.Width = 186;
      // 
      // payID
      // 
      this.payID.Caption = "ID";
      this.payID.FieldName = "ID";
      this.payID.MinWidth = 30;
      this.payID.Name = "payID";
      this.payID.OptionsColumn.AllowEdit = false;
      this.payID.OptionsColumn.ReadOnly = true;
      this.payID.Visible = true;
      this.payID.VisibleIndex = 0;
      this.payID.Width = 30;
      // 
      // payDefault
      // 
      this.payDefault.Caption = "Default";
      this.payDefault.ColumnEdit = this.repositoryItemDefault;
      this.payDefault.FieldName = "DefaultPay";
      this.payDefault.MinWidth = 30;
      this.payDefault.Name = "payDefault";
      this.payDefault.Visible = true;
      this.payDefault.VisibleIndex = 9;
      this.payDefault.Width = 67;
      // 
      // repositoryItemDefault
      // 
      this.repositoryItemDefault.AutoHeight = false;
      this.repositoryItemDefault.Name = "repositoryItemDefault";
      this.repositoryItemDefault.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
      this.repositoryItemDefault.ValueChecked = ((short)(1));
      this.repositoryItemDefault.ValueUnchecked = ((short)(0));
      // 
      // payDefaultforInternal
      // 
      this.payDefaultforInternal.Caption = "Action Item Default";
      this.payDefaultforInternal.ColumnEdit = this.repositoryItemDefaultInternalCost;
      this.payDefaultforInternal.FieldName = "DefaultforInternalCost";
      this.payDefaultforInternal.MinWidth = 30;
      this.payDefaultforInternal.Name = "payDefaultforInternal";
      this.payDefaultforInternal.Visible = true;
      this.payDefaultforInternal.VisibleIndex = 10;
      this.payDefaultforInternal.Width = 123;
      // 
      // repositoryItemDefaultInternalCost
      // 
      this.repositoryItemDefaultInternalCost.AutoHeight = false;
      this.repositoryItemDefaultInternalCost.Name = "repositoryItemDefaultInternalCost";
      this.repositoryItemDefaultInternalCost.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
      this.repositoryItemDefaultInternalCost.ValueChecked = ((short)(1));
      this.repositoryItemDefaultInternalCost.ValueUnchecked = ((short)(0));
      // 
      // payDefaultRegularPayBarcode
      // 
      this.payDefaultRegularPayBarcode.Caption = "Regular Default";
      this.payDefaultRegularPayBarcode.ColumnEdit = this.repositoryItemDefaultRegular;
      this.payDefaultRegularPayBarcode.FieldName = "DefaultRegularPayBarcode";
      this.payDefaultRegularPayBarcode.MinWidth = 30;
      this.payDefaultRegularPayBarcode.Name = "payDefaultRegularPayBarcode";
      this.payDefaultRegularPayBarcode.Visible = true;
      this.payDefaultRegularPayBarcode.VisibleIndex = 11;
      this.payDefaultRegularPayBarcode.Width = 102;
      // 
      // repositoryItemDefaultRegular
      // 
      this.repositoryItemDefaultRegular.AutoHeight = false;
      this.repositoryItemDefaultRegular.Name = "repositoryItemDefaultRegular";
      this.repositoryItemDefaultRegular.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
      this.repositoryItemDefaultRegular.ValueChecked = ((short)(1));
      this.repositoryItemDefaultRegular.ValueUnchecked = ((short)(0));
      // 
      // payDefaultOvertimePayBarcode
      // 
      this.payDefaultOvertimePayBarcode.Caption = "Overtime Default";
      this.payDefaultOvertimePayBarcode.ColumnEdit = this.repositoryItemDefaultOvertime;
      this.payDefaultOvertimePayBarcode.FieldName = "DefaultOvertimePayBarcode";
      this.payDefaultOvertimePayBarcode.MinWidth = 30;
      this.payDefaultOvertimePayBarcode.Name = "payDefaultOvertimePayBarcode";
      this.payDefaultOvertimePayBarcode.Visible = true;
      this.payDefaultOvertimePayBarcode.VisibleIndex = 12;
      this.payDefaultOvertimePayBarcode.Width = 126;
      // 
      // repositoryItemDefaultOvertime
      // 
      this.repositoryItemDefaultOvertime.AutoHeight = false;
      this.repositoryItemDefaultOvertime.Name = "repositoryItemDefaultOvertime";
      this.repositoryItemDefaultOvertime.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
      this.repositoryItemDefaultOvertime.ValueChecked = ((short)(1));
      this.repositoryItemDefaultOvertime.ValueUnchecked = ((short)(0));
      // 
      // payDefaultDriveTimeBarcode
      // 
      this.payDefaultDriveTimeBarcode.Caption = "Drive / Travel Default";
      this.payDefaultDriveTimeBarcode.ColumnEdit = this.repositoryItemDefaultDrivetime;
      this.payDefaultDriveTimeBarcode.FieldName = "DefaultDriveTimeBarcode";
      this.payDefaultDriveTimeBarcode.MinWidth = 30;
      this.payDefaultDriveTimeBarcode.Name = "payDefaultDriveTimeBarcode";
      this.payDefaultDriveTimeBarcode.Visible = true;
      this.payDefaultDriveTimeBarcode.VisibleIndex = 13;
      this.payDefaultDriveTimeBarcode.Width = 118;
      // 
      // repositoryItemDefaultDrivetime
      // 
      this.repositoryItemDefaultDrivetime.AutoHeight = false;
      this.repositoryItemDefaultDrivetime.Name = "repositoryItemDefaultDrivetime";
      this.repositoryItemDefaultDrivetime.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
      this.repositoryItemDefaultDrivetime.ValueChecked = ((short)(1));
      this.repositoryItemDefaultDrivetime.ValueUnchecked = ((short)(0));
      // 
      // payDefaultDoubleTimePayBarcode
      // 
      this.payDefaultDoubleTimePayBarcode.Caption = "Double Time Default";
      this.payDefaultDoubleTimePayBarcode.ColumnEdit = this.repositoryItemDefaultDoubleTime;
      this.payDefaultDoubleTimePayBarcode.FieldName = "DefaultDoubleTimePayBarcode";
      this.payDefaultDoubleTimePayBarcode.MinWidth = 30;
      this.payDefaultDoubleTimePayBarcode.Name = "payDefaultDoubleTimePayBarcode";
      this.payDefaultDoubleTimePayBarcode.Visible = true;
      this.payDefaultDoubleTimePayBarcode.VisibleIndex = 14;
      this.payDefaultDoubleTimePayBarcode.Width = 142;
      // 
      // repositoryItemDefaultDoubleTime
      // 
      this.repositoryItemDefaultDoubleTime.AutoHeight = false;
      this.repositoryItemDefaultDoubleTime.Name = "repositoryItemDefaultDoubleTime";
      this.repositoryItemDefaultDoubleTime.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
      this.repositoryItemDefaultDoubleTime.ValueChecked = ((short)(1));
      this.repositoryItemDefaultDoubleTime.ValueUnchecked = ((short)(0));
      // 
      // chkUseAsCost
      // 
      this.chkUseAsCost.Location = new System.Drawing.Point(482, 130);
      this.chkUseAsCost.Margin = new System.Windows.Forms.Padding(4);
      this.chkUseAsCost.MenuManager = this.ribbonControl1;
      this.chkUseAsCost.Name = "chkUseAsCost";
      this.chkUseAsCost.Properties.Caption = "Use as Cost for Action Items";
      this.chkUseAsCost.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
      this.chkUseAsCost.Properties.ValueChecked = ((short)(1));
      this.chkUseAsCost.Properties.ValueUnchecked = ((short)(0));
      this.chkUseAsCost.Size = new System.Drawing.Size(431, 28);
      this.chkUseAsCost.StyleController = this.layoutControlPayRates;
      this.chkUseAsCost.TabIndex = 70;
      // 
      // chkDefault
      // 
      this.chkDefault.EditValue = true;
      this.chkDefault.Location = new System.Drawing.Point(323, 110);
      this.chkDefault.Margin = new System.Windows.Forms.Padding(4);
      this.chkDefault.MenuManager = this.ribbonControl1;
      this.chkDefault.Name = "chkDefault";
      this.chkDefault.Properties.Caption = "";
      this.chkDefault.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
      this.chkDefault.Properties.ValueChecked = ((short)(1));
      this.chkDefault.Properties.ValueUnchecked = ((short)(0));
      this.chkDefault.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.chkDefault.Size = new System.Drawing.Size(137, 28);
      this.chkDefault.StyleController = this.layoutControlPayRates;
      this.chkDefault.TabIndex = 60;
      // 
      // chkDoubleDefault
      // 
      this.chkDoubleDefault.Location = new System.Drawing.Point(482, 98);
      this.chkDoubleDefault.Margin = new System.Windows.Forms.Padding(4);
      this.chkDoubleDefault.MenuManager = this.ribbonControl1;
      this.chkDoubleDefault.Name = "chkDoubleDefault";
      this.chkDoubleDefault.Properties.Caption = "Double Time Default";
      this.chkDoubleDefault.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
      this.chkDoubleDefault.Properties.ValueChecked = ((short)(1));
      this.chkDoubleDefault.Properties.ValueUnchecked = ((short)(0));
      this.chkDoubleDefault.Size = new System.Drawing.Size(431, 28);
      this.chkDoubleDefault.StyleController = this.layoutControlPayRates;
      this.chkDoubleDefault.TabIndex = 120;
      // 
      // chkDriveDefault
      // 
      this.chkDriveDefault.Location = new System.Drawing.Point(482, 66);
      this.chkDriveDefault.Margin = new System.Windows.Forms.Padding(4);
      this.chkDriveDefault.MenuManager = this.ribbonControl1;
      this.chkDriveDefault.Name = "chkDriveDefault";
      this.chkDriveDefault.Properties.Caption = "Drive / Travel Default";
      this.chkDriveDefault.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
      this.chkDriveDefault.Properties.ValueChecked = ((short)(1));
      this.chkDriveDefault.Properties.ValueUnchecked = ((short)(0));
      this.chkDriveDefault.Size = new System.Drawing.Size(431, 28);
      this.chkDriveDefault.StyleController = this.layoutControlPayRates;
      this.chkDriveDefault.TabIndex = 110;
      // 
      // chkOverDefault
      // 
      this.chkOverDefault.Location = new System.Drawing.Point(482, 34);
      this.chkOverDefault.Margin = new System.Windows.Forms.Padding(4);
      this.chkOverDefault.MenuManager = this.ribbonControl1;
      this.chkOverDefault.Name = "chkOverDefault";
      this.chkOverDefault.Properties.Caption = "Overtime Default";
      this.chkOverDefault.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
      this.chkOverDefault.Properties.ValueChecked = ((short)(1));
      this.chkOverDefault.Properties.ValueUnchecked = ((short)(0));
      this.chkOverDefault.Size = new System.Drawing.Size(431, 28);
      this.chkOverDefault.StyleController = this.layoutControlPayRates;
      this.chkOverDefault.TabIndex = 100;
      // 
      // chkRegDefault
      // 
      this.chkRegDefault.Location = new System.Drawing.Point(482, 2);
      this.chkRegDefault.Margin = new System.Windows.Forms.Padding(4);
      this.chkRegDefault.MenuManager = this.ribbonControl1;
      this.chkRegDefault.Name = "chkRegDefault";
      this.chkRegDefault.Properties.Caption = "Regular Default";
      this.chkRegDefault.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
      this.chkRegDefault.Properties.ValueChecked = ((short)(1));
      this.chkRegDefault.Properties.ValueUnchecked = ((short)(0));
      this.chkRegDefault.Size = new System.Drawing.Size(431, 28);
      this.chkRegDefault.StyleController = this.layoutControlPayRates;
      this.chkRegDefault.TabIndex = 90;
      // 
      // dtEffectiveDate
      // 
      this.dtEffectiveDate.EditValue = null;
      this.dtEffectiveDate.Location = new System.Drawing.Point(174, 142);
      this.dtEffectiveDate.Margin = new System.Windows.Forms.Padding(4);
      this.dtEffectiveDate.MenuManager = this.ribbonControl1;
      this.dtEffectiveDate.Name = "dtEffectiveDate";
      this.dtEffectiveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dtEffectiveDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dtEffectiveDate.Size = new System.Drawing.Size(286, 32);
      this.dtEffectiveDate.StyleController = this.layoutControlPayRates;
      this.dtEffectiveDate.TabIndex = 80;
      conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
      conditionValidationRule1.ErrorText = "Please select a Value.";
      conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
      this.dxValidationProviderPayRates.SetValidationRule(this.dtEffectiveDate, conditionValidationRule1);
      // 
      // cboPaySchedule
      // 
      this.cboPaySchedule.Location = new System.Drawing.Point(174, 2);
      this.cboPaySchedule.Margin = new System.Windows.Forms.Padding(4);
      this.cboPaySchedule.MenuManager = this.ribbonControl1;
      this.cboPaySchedule.Name = "cboPaySchedule";
      this.cboPaySchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cboPaySchedule.Properties.NullText = "";
      this.cboPaySchedule.Properties.PopupSizeable = false;
      this.cboPaySchedule.Size = new System.Drawing.Size(286, 32);
      this.cboPaySchedule.StyleController = this.layoutControlPayRates;
      this.cboPaySchedule.TabIndex = 10;
      conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
      conditionValidationRule2.ErrorText = "Please select a Value.";
      conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
      this.dxValidationProviderPayRates.SetValidationRule(this.cboPaySchedule, conditionValidationRule2);
      // 
      // txtPay
      // 
      this.txtPay.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.txtPay.Location = new System.Drawing.Point(174, 38);
      this.txtPay.Margin = new System.Windows.Forms.Padding(4);
      this.txtPay.MenuManager = this.ribbonControl1;
      this.txtPay.Name = "txtPay";
      this.txtPay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.txtPay.Properties.DisplayFormat.FormatString = "00.00";
      this.txtPay.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txtPay.Properties.EditFormat.FormatString = "00.00";
      this.txtPay.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txtPay.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
      ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)(this.txtPay.Properties.MaskSettings)).Set("mask", "f");
      this.txtPay.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
      this.txtPay.Properties.UseMaskAsDisplayFormat = true;
      this.txtPay.Size = new System.Drawing.Size(145, 32);
      this.txtPay.StyleController = this.layoutControlPayRates;
      this.txtPay.TabIndex = 20;
      this.txtPay.EditValueChanged += new System.EventHandler(this.txtPay_EditValueChanged);
      // 
      // txtOT
      // 
      this.txtOT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.txtOT.Location = new System.Drawing.Point(323, 38);
      this.txtOT.Margin = new System.Windows.Forms.Padding(4);
      this.txtOT.MenuManager = this.ribbonControl1;
      this.txtOT.Name = "txtOT";
      this.txtOT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.txtOT.Properties.DisplayFormat.FormatString = "##.##";
      this.txtOT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txtOT.Properties.EditFormat.FormatString = "##.##";
      this.txtOT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txtOT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
      ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)(this.txtOT.Properties.MaskSettings)).Set("mask", "f");
      this.txtOT.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
      this.txtOT.Properties.UseMaskAsDisplayFormat = true;
      this.txtOT.Size = new System.Drawing.Size(137, 32);
      this.txtOT.StyleController = this.layoutControlPayRates;
      this.txtOT.TabIndex = 30;
      // 
      // txtActualOT
      // 
      this.txtActualOT.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.txtActualOT.Location = new System.Drawing.Point(323, 74);
      this.txtActualOT.Margin = new System.Windows.Forms.Padding(4);
      this.txtActualOT.MenuManager = this.ribbonControl1;
      this.txtActualOT.Name = "txtActualOT";
      this.txtActualOT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.txtActualOT.Properties.DisplayFormat.FormatString = "##.##";
      this.txtActualOT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txtActualOT.Properties.EditFormat.FormatString = "##.##";
      this.txtActualOT.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txtActualOT.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
      ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)(this.txtActualOT.Properties.MaskSettings)).Set("mask", "f");
      this.txtActualOT.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
      this.txtActualOT.Properties.UseMaskAsDisplayFormat = true;
      this.txtActualOT.Size = new System.Drawing.Size(137, 32);
      this.txtActualOT.StyleController = this.layoutControlPayRates;
      this.txtActualOT.TabIndex = 50;
      // 
      // txtActual
      // 
      this.txtActual.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.txtActual.Location = new System.Drawing.Point(174, 74);
      this.txtActual.Margin = new System.Windows.Forms.Padding(4);
      this.txtActual.MenuManager = this.ribbonControl1;
      this.txtActual.Name = "txtActual";
      this.txtActual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.txtActual.Properties.DisplayFormat.FormatString = "##.##";
      this.txtActual.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txtActual.Properties.EditFormat.FormatString = "##.##";
      this.txtActual.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txtActual.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
      ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)(this.txtActual.Properties.MaskSettings)).Set("mask", "f");
      this.txtActual.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
      this.txtActual.Properties.UseMaskAsDisplayFormat = true;
      this.txtActual.Size = new System.Drawing.Size(145, 32);
      this.txtActual.StyleController = this.layoutControlPayRates;
      this.txtActual.TabIndex = 40;
      this.txtActual.EditValueChanged += new System.EventHandler(this.txtActual_EditValueChanged);
      // 
      // layoutGroupPayRates
      // 
      this.layoutGroupPayRates.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutGroupPayRates.GroupBordersVisible = false;
      this.layoutGroupPayRates.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPaySchedule,
            this.layoutItemRegDefault,
            this.layoutItemPay,
            this.layoutItemOvertimeDef,
            this.layoutItemActualPayOT,
            this.layoutItemDriveDef,
            this.layoutItemDefaultPayCheckbox,
            this.layoutItemDoubleDef,
            this.layoutItemCostForAI,
            this.layoutItemEffectiveDate,
            this.layoutItemPayRatesGrid,
            this.layoutItemPayOT,
            this.layoutItemActualOT,
            this.layoutItemDefaultPay,
            this.emptySpaceItemPayRatesRight,
            this.layoutItemPoolOptionsPanel,
            this.emptySpaceItem15,
            this.emptySpaceItem16,
            this.emptySpaceItem7,
            this.emptySpaceItem9});
      this.layoutGroupPayRates.Name = "layoutGroupPayRates";
      this.layoutGroupPayRates.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutGroupPayRates.Size = new System.Drawing.Size(1808, 418);
      this.layoutGroupPayRates.TextVisible = false;
      // 
      // layoutItemPaySchedule
      // 
      this.layoutItemPaySchedule.Control = this.cboPaySchedule;
      this.layoutItemPaySchedule.Location = new System.Drawing.Point(27, 0);
      this.layoutItemPaySchedule.Name = "layoutItemPaySchedule";
      this.layoutItemPaySchedule.Size = new System.Drawing.Size(435, 36);
      this.layoutItemPaySchedule.Text = "Pay Schedule";
      this.layoutItemPaySchedule.TextSize = new System.Drawing.Size(133, 19);
      // 
      // layoutItemRegDefault
      // 
      this.layoutItemRegDefault.Control = this.chkRegDefault;
      this.layoutItemRegDefault.Location = new System.Drawing.Point(480, 0);
      this.layoutItemRegDefault.Name = "layoutItemRegDefault";
      this.layoutItemRegDefault.Size = new System.Drawing.Size(435, 32);
      this.layoutItemRegDefault.TextVisible = false;
      // 
      // layoutItemPay
      // 
      this.layoutItemPay.Control = this.txtPay;
      this.layoutItemPay.Location = new System.Drawing.Point(27, 36);
      this.layoutItemPay.Name = "layoutItemPay";
      this.layoutItemPay.Size = new System.Drawing.Size(294, 36);
      this.layoutItemPay.Text = "Pay / OT Rates";
      this.layoutItemPay.TextSize = new System.Drawing.Size(133, 19);
      // 
      // layoutItemOvertimeDef
      // 
      this.layoutItemOvertimeDef.Control = this.chkOverDefault;
      this.layoutItemOvertimeDef.CustomizationFormText = "Overtime Default";
      this.layoutItemOvertimeDef.Location = new System.Drawing.Point(480, 32);
      this.layoutItemOvertimeDef.Name = "layoutItemOvertimeDef";
      this.layoutItemOvertimeDef.Size = new System.Drawing.Size(435, 32);
      this.layoutItemOvertimeDef.TextVisible = false;
      // 
      // layoutItemActualPayOT
      // 
      this.layoutItemActualPayOT.Control = this.txtActual;
      this.layoutItemActualPayOT.Location = new System.Drawing.Point(27, 72);
      this.layoutItemActualPayOT.Name = "layoutItemActualPayOT";
      this.layoutItemActualPayOT.Size = new System.Drawing.Size(294, 36);
      this.layoutItemActualPayOT.Text = "Actual / OT / Hour";
      this.layoutItemActualPayOT.TextSize = new System.Drawing.Size(133, 19);
      // 
      // layoutItemDriveDef
      // 
      this.layoutItemDriveDef.Control = this.chkDriveDefault;
      this.layoutItemDriveDef.Location = new System.Drawing.Point(480, 64);
      this.layoutItemDriveDef.Name = "layoutItemDriveDef";
      this.layoutItemDriveDef.Size = new System.Drawing.Size(435, 32);
      this.layoutItemDriveDef.TextVisible = false;
      // 
      // layoutItemDefaultPayCheckbox
      // 
      this.layoutItemDefaultPayCheckbox.Control = this.chkDefault;
      this.layoutItemDefaultPayCheckbox.Location = new System.Drawing.Point(321, 108);
      this.layoutItemDefaultPayCheckbox.Name = "layoutItemDefaultPayCheckbox";
      this.layoutItemDefaultPayCheckbox.Size = new System.Drawing.Size(141, 32);
      this.layoutItemDefaultPayCheckbox.TextVisible = false;
      // 
      // layoutItemDoubleDef
      // 
      this.layoutItemDoubleDef.Control = this.chkDoubleDefault;
      this.layoutItemDoubleDef.Location = new System.Drawing.Point(480, 96);
      this.layoutItemDoubleDef.Name = "layoutItemDoubleDef";
      this.layoutItemDoubleDef.Size = new System.Drawing.Size(435, 32);
      this.layoutItemDoubleDef.TextVisible = false;
      // 
      // layoutItemCostForAI
      // 
      this.layoutItemCostForAI.Control = this.chkUseAsCost;
      this.layoutItemCostForAI.Location = new System.Drawing.Point(480, 128);
      this.layoutItemCostForAI.Name = "layoutItemCostForAI";
      this.layoutItemCostForAI.Size = new System.Drawing.Size(435, 48);
      this.layoutItemCostForAI.TextVisible = false;
      // 
      // layoutItemEffectiveDate
      // 
      this.layoutItemEffectiveDate.Control = this.dtEffectiveDate;
      this.layoutItemEffectiveDate.Location = new System.Drawing.Point(27, 140);
      this.layoutItemEffectiveDate.Name = "layoutItemEffectiveDate";
      this.layoutItemEffectiveDate.Size = new System.Drawing.Size(435, 36);
      this.layoutItemEffectiveDate.Text = "Effective Date";
      this.layoutItemEffectiveDate.TextSize = new System.Drawing.Size(133, 19);
      // 
      // layoutItemPayRatesGrid
      // 
      this.layoutItemPayRatesGrid.Control = this.gridPayRates;
      this.layoutItemPayRatesGrid.Location = new System.Drawing.Point(0, 189);
      this.layoutItemPayRatesGrid.Name = "layoutItemPayRatesGrid";
      this.layoutItemPayRatesGrid.Size = new System.Drawing.Size(1808, 229);
      this.layoutItemPayRatesGrid.TextVisible = false;
      // 
      // layoutItemPayOT
      // 
      this.layoutItemPayOT.Control = this.txtOT;
      this.layoutItemPayOT.CustomizationFormText = "OT Pay";
      this.layoutItemPayOT.Location = new System.Drawing.Point(321, 36);
      this.layoutItemPayOT.Name = "layoutItemPayOT";
      this.layoutItemPayOT.Size = new System.Drawing.Size(141, 36);
      this.layoutItemPayOT.TextVisible = false;
      // 
      // layoutItemActualOT
      // 
      this.layoutItemActualOT.Control = this.txtActualOT;
      this.layoutItemActualOT.CustomizationFormText = "Actual OT";
      this.layoutItemActualOT.Location = new System.Drawing.Point(321, 72);
      this.layoutItemActualOT.Name = "layoutItemActualOT";
      this.layoutItemActualOT.Size = new System.Drawing.Size(141, 36);
      this.layoutItemActualOT.TextVisible = false;
      // 
      // layoutItemDefaultPay
      // 
      this.layoutItemDefaultPay.Location = new System.Drawing.Point(27, 108);
      this.layoutItemDefaultPay.Name = "layoutItemDefaultPay";
      this.layoutItemDefaultPay.Size = new System.Drawing.Size(294, 32);
      this.layoutItemDefaultPay.Text = "Default Pay Schedule";
      this.layoutItemDefaultPay.TextSize = new System.Drawing.Size(133, 0);
      this.layoutItemDefaultPay.TextVisible = true;
      // 
      // emptySpaceItemPayRatesRight
      // 
      this.emptySpaceItemPayRatesRight.Location = new System.Drawing.Point(1369, 0);
      this.emptySpaceItemPayRatesRight.Name = "emptySpaceItemPayRatesRight";
      this.emptySpaceItemPayRatesRight.Size = new System.Drawing.Size(439, 176);
      // 
      // layoutItemPoolOptionsPanel
      // 
      this.layoutItemPoolOptionsPanel.Control = this.pnlPoolPayOptions;
      this.layoutItemPoolOptionsPanel.Location = new System.Drawing.Point(932, 0);
      this.layoutItemPoolOptionsPanel.Name = "layoutItemPoolOptionsPanel";
      this.layoutItemPoolOptionsPanel.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutItemPoolOptionsPanel.Size = new System.Drawing.Size(437, 176);
      this.layoutItemPoolOptionsPanel.TextVisible = false;
      // 
      // emptySpaceItem15
      // 
      this.emptySpaceItem15.Location = new System.Drawing.Point(0, 0);
      this.emptySpaceItem15.Name = "emptySpaceItem15";
      this.emptySpaceItem15.Size = new System.Drawing.Size(27, 176);
      // 
      // emptySpaceItem16
      // 
      this.emptySpaceItem16.Location = new System.Drawing.Point(915, 0);
      this.emptySpaceItem16.Name = "emptySpaceItem16";
      this.emptySpaceItem16.Size = new System.Drawing.Size(17, 176);
      // 
      // emptySpaceItem7
      // 
      this.emptySpaceItem7.Location = new System.Drawing.Point(0, 176);
      this.emptySpaceItem7.Name = "emptySpaceItem7";
      this.emptySpaceItem7.Size = new System.Drawing.Size(1808, 13);
      // 
      // emptySpaceItem9
      // 
      this.emptySpaceItem9.Location = new System.Drawing.Point(462, 0);
      this.emptySpaceItem9.Name = "emptySpaceItem9";
      this.emptySpaceItem9.Size = new System.Drawing.Size(18, 176);
      // 
      // tabEmergencyContact
      // 
      this.tabEmergencyContact.Controls.Add(this.gridEmergencyContacts);
      this.tabEmergencyContact.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabEmergencyContact.ImageOptions.SvgImage")));
      this.tabEmergencyContact.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      this.tabEmergencyContact.Margin = new System.Windows.Forms.Padding(4);
      this.tabEmergencyContact.Name = "tabEmergencyContact";
      this.tabEmergencyContact.Size = new System.Drawing.Size(1808, 418);
      this.tabEmergencyContact.Text = "Emergency Contacts";
      // 
      // gridEmergencyContacts
      // 
      this.gridEmergencyContacts.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridEmergencyContacts.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
      this.gridEmergencyContacts.Location = new System.Drawing.Point(0, 0);
      this.gridEmergencyContacts.MainView = this.gridEmergencyContactView;
      this.gridEmergencyContacts.Margin = new System.Windows.Forms.Padding(4);
      this.gridEmergencyContacts.MenuManager = this.ribbonControl1;
      this.gridEmergencyContacts.Name = "gridEmergencyContacts";
      this.gridEmergencyContacts.Size = new System.Drawing.Size(1808, 418);
      this.gridEmergencyContacts.TabIndex = 0;
      this.gridEmergencyContacts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridEmergencyContactView});
      // 
      // gridEmergencyContactView
      // 
      this.gridEmergencyContactView.CardCaptionFormat = "{Name}";
      this.gridEmergencyContactView.CardWidth = 300;
      this.gridEmergencyContactView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ecName,
            this.ecRelationship,
            this.ecEmail,
            this.ecPhone1,
            this.ecExt,
            this.ecPhone2,
            this.ecAddress,
            this.ecAddress2,
            this.ecCity,
            this.ecState,
            this.ecZipCode,
            this.ecPriority,
            this.ecEmployeeID,
            this.ecEmergencyContactID});
      this.gridEmergencyContactView.DetailHeight = 525;
      this.gridEmergencyContactView.GridControl = this.gridEmergencyContacts;
      this.gridEmergencyContactView.Name = "gridEmergencyContactView";
      this.gridEmergencyContactView.OptionsFind.AlwaysVisible = true;
      this.gridEmergencyContactView.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
      this.gridEmergencyContactView.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
      this.gridEmergencyContactView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridEmergencyContactView_CellValueChanged);
      this.gridEmergencyContactView.DoubleClick += new System.EventHandler(this.gridEmergencyContactView_DoubleClick);
      // 
      // ecName
      // 
      this.ecName.AppearanceCell.Options.UseTextOptions = true;
      this.ecName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ecName.Caption = "Name";
      this.ecName.FieldName = "Name";
      this.ecName.MinWidth = 30;
      this.ecName.Name = "ecName";
      this.ecName.Width = 127;
      // 
      // ecRelationship
      // 
      this.ecRelationship.AppearanceCell.Options.UseTextOptions = true;
      this.ecRelationship.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ecRelationship.Caption = "Relationship";
      this.ecRelationship.FieldName = "Relationship";
      this.ecRelationship.MinWidth = 30;
      this.ecRelationship.Name = "ecRelationship";
      this.ecRelationship.Visible = true;
      this.ecRelationship.VisibleIndex = 0;
      this.ecRelationship.Width = 120;
      // 
      // ecEmail
      // 
      this.ecEmail.AppearanceCell.Options.UseTextOptions = true;
      this.ecEmail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.ecEmail.Caption = "Email";
      this.ecEmail.FieldName = "Email";
      this.ecEmail.MinWidth = 30;
      this.ecEmail.Name = "ecEmail";
      this.ecEmail.Visible = true;
      this.ecEmail.VisibleIndex = 1;
      this.ecEmail.Width = 222;
      // 
      // ecPhone1
      // 
      this.ecPhone1.AppearanceCell.Options.UseTextOptions = true;
      this.ecPhone1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      #endregion
    }
  }
}
