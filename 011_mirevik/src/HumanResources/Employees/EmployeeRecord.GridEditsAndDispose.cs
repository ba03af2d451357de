/*
 * Handles edits, deletes and double-clicks on the employee form's pay rate, notes and emergency
 * contact grids, and also builds a masked input box, hides the save flyout on a timer, and
 * disposes the form. The two cell-changed handlers follow the same path: read the focused row's
 * ID, skip rows with an ID of zero or less, load the stored record through a new
 * EMEmployeeRepository on a new EMDataContext, copy the row's columns onto it and save it at once.
 * The pay rate handlers share the payRateId field and reload through LoadPayRateGrid, while the
 * contact handler only refreshes the grid control.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Base;
using Infragistics.Win.UltraWinEditors;
using jalvoTec;
using jalvoTec.Repositories;
using jalvoTec.BusinessObjects;
using jalvoTec.BusinessObjects.HR;
using System;
using System.Windows;
using System.Windows.Forms;

namespace mirevik.HumanResources.Employees
{
  public partial class EmployeeRecord : XtraForm
  {
    private void gridPayRateView_CellValueChanged(
      object sender,
      CellValueChangedEventArgs e)
    {
      // The focused row's ID is stored in the field. A row whose ID is zero or less gets no save,
      // so unsaved new rows are skipped.
      this.payRateId = Convert.ToInt32(((ColumnView) this.gridPayRateView).GetFocusedRowCellValue("ID"));
      if (this.payRateId <= 0)
        return;
      // A new context and repository are created for each edit, and the record fetched here is the
      // one SavePaySchedule writes back.
      EMDataContext emDataContext = new EMDataContext();
      EMEmployeeRepository employeeRepository = new EMEmployeeRepository(emDataContext);
      EMPaySchedule singleEmployeePaySchedule = employeeRepository.GetSingleEmployeePaySchedule(this.payRateId);
      // Every column of the focused row is copied, not just the edited cell, so the saved record
      // matches the whole row. A null cell becomes 0, an empty string or DateTime.MinValue, while
      // text that cannot be parsed throws FormatException.
      singleEmployeePaySchedule.PayRate = Convert.ToDecimal(((ColumnView) this.gridPayRateView).GetFocusedRowCellValue("PayRate"));
      singleEmployeePaySchedule.OtpayRate = Convert.ToDecimal(((ColumnView) this.gridPayRateView).GetFocusedRowCellValue("OtpayRate"));
      singleEmployeePaySchedule.ActualCostHr = Convert.ToDecimal(((ColumnView) this.gridPayRateView).GetFocusedRowCellValue("ActualCostHr"));
      singleEmployeePaySchedule.OtactualCostHr = Convert.ToDecimal(((ColumnView) this.gridPayRateView).GetFocusedRowCellValue("OtactualCostHr"));
      singleEmployeePaySchedule.EffectiveDate = Convert.ToDateTime(((ColumnView) this.gridPayRateView).GetFocusedRowCellValue("EffectiveDate"));
      singleEmployeePaySchedule.PaySchedule = Convert.ToString(((ColumnView) this.gridPayRateView).GetFocusedRowCellValue("PaySchedule"));
      // The flag and barcode columns are stored as Int16, so a cell outside -32768 to 32767 makes
      // Convert.ToInt16 throw OverflowException; a true or false cell converts to 1 or 0.
      singleEmployeePaySchedule.DefaultPay = Convert.ToInt16(((ColumnView) this.gridPayRateView).GetFocusedRowCellValue("DefaultPay"));
      singleEmployeePaySchedule.DefaultRegularPayBarcode = Convert.ToInt16(((ColumnView) this.gridPayRateView).GetFocusedRowCellValue("DefaultRegularPayBarcode"));
      singleEmployeePaySchedule.DefaultOvertimePayBarcode = Convert.ToInt16(((ColumnView) this.gridPayRateView).GetFocusedRowCellValue("DefaultOvertimePayBarcode"));
      singleEmployeePaySchedule.DefaultDoubleTimePayBarcode = Convert.ToInt16(((ColumnView) this.gridPayRateView).GetFocusedRowCellValue("DefaultDoubleTimePayBarcode"));
      singleEmployeePaySchedule.DefaultDriveTimeBarcode = Convert.ToInt16(((ColumnView) this.gridPayRateView).GetFocusedRowCellValue("DefaultDriveTimeBarcode"));
      singleEmployeePaySchedule.DefaultForInternalCost = Convert.ToInt16(((ColumnView) this.gridPayRateView).GetFocusedRowCellValue("DefaultForInternalCost"));
      employeeRepository.SavePaySchedule(singleEmployeePaySchedule);
      // Reloading rebuilds the rows from storage, so the grid shows what was saved.
      this.LoadPayRateGrid();
    }

    /// <summary>
    /// This deletes the schedule of the selected pay rate row. Its ID is stored in the field
    /// before the message shows it.
    /// </summary>
    private void btnDeletePayRate_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Exactly one selected row is needed; zero or several rows go to the else message.
      if (((ColumnView) this.gridPayRateView).SelectedRowsCount == 1)
      {
        EMDataContext emDataContext = new EMDataContext();
        EMEmployeeRepository employeeRepository = new EMEmployeeRepository(emDataContext);
        MessageBoxResult deletePaySchedule = MessageBoxResult.No;
        // GetSelectedRows()[0] is the handle of the single selected row, which is read here rather
        // than the focused row.
        this.payRateId = Convert.ToInt32(((ColumnView) this.gridPayRateView).GetRowCellValue(((ColumnView) this.gridPayRateView).GetSelectedRows()[0], "ID"));
        deletePaySchedule = System.Windows.MessageBox.Show("Are you sure you would like to delete the pay schedule with an ID of " + (object) this.payRateId + "?", "Delete Pay Schedule", MessageBoxButton.YesNo);
        if (deletePaySchedule == MessageBoxResult.Yes)
          employeeRepository.DeletePaySchedule(this.payRateId);
        // The grid is reloaded whether the answer was Yes or No.
        this.LoadPayRateGrid();
      }
      else
        System.Windows.MessageBox.Show("Please ensure you have 1 pay rate selected to delete.");
    }

    private void gridNotesView_DoubleClick(object sender, EventArgs e)
    {
      // Only a single selected row opens a note; the key column is spelled Id here, not ID, and
      // the form's employeeId is passed along with it.
      if (((ColumnView) this.gridNotesView).SelectedRowsCount != 1)
        return;
      subs.OpenNote(HistoryType.Employee, Convert.ToInt32(((ColumnView) this.gridNotesView).GetFocusedRowCellValue("Id")), this.employeeId);
    }

    private void gridEmergencyContactView_CellValueChanged(
      object sender,
      CellValueChangedEventArgs e)
    {
      // Unlike the pay rate handler, the ID is kept in a local, so payRateId is left unchanged.
      int num = Convert.ToInt32(((ColumnView) this.gridEmergencyContactView).GetFocusedRowCellValue("ID"));
      if (num <= 0)
        return;
      EMDataContext emDataContext = new EMDataContext();
      EMEmployeeRepository employeeRepository = new EMEmployeeRepository(emDataContext);
      EMEmergencyContacts singleEmergencyContact = employeeRepository.GetSingleEmergencyContact(num);
      // EmployeeId is also taken from the row, so whatever the grid holds in that column is
      // written back.
      singleEmergencyContact.EmployeeId = Convert.ToInt32(((ColumnView) this.gridEmergencyContactView).GetFocusedRowCellValue("EmployeeId"));
      singleEmergencyContact.Name = Convert.ToString(((ColumnView) this.gridEmergencyContactView).GetFocusedRowCellValue("Name"));
      singleEmergencyContact.Relationship = Convert.ToString(((ColumnView) this.gridEmergencyContactView).GetFocusedRowCellValue("Relationship"));
      singleEmergencyContact.Phone1 = Convert.ToString(((ColumnView) this.gridEmergencyContactView).GetFocusedRowCellValue("Phone1"));
      singleEmergencyContact.Phone2 = Convert.ToString(((ColumnView) this.gridEmergencyContactView).GetFocusedRowCellValue("Phone2"));
      singleEmergencyContact.Ext = Convert.ToString(((ColumnView) this.gridEmergencyContactView).GetFocusedRowCellValue("Ext"));
      singleEmergencyContact.Address = Convert.ToString(((ColumnView) this.gridEmergencyContactView).GetFocusedRowCellValue("Address"));
      singleEmergencyContact.Address2 = Convert.ToString(((ColumnView) this.gridEmergencyContactView).GetFocusedRowCellValue("Address2"));
      singleEmergencyContact.City = Convert.ToString(((ColumnView) this.gridEmergencyContactView).GetFocusedRowCellValue("City"));
      singleEmergencyContact.State = Convert.ToString(((ColumnView) this.gridEmergencyContactView).GetFocusedRowCellValue("State"));
      singleEmergencyContact.ZipCode = Convert.ToString(((ColumnView) this.gridEmergencyContactView).GetFocusedRowCellValue("ZipCode"));
      singleEmergencyContact.Email = Convert.ToString(((ColumnView) this.gridEmergencyContactView).GetFocusedRowCellValue("Email"));
      singleEmergencyContact.Priority = Convert.ToInt16(((ColumnView) this.gridEmergencyContactView).GetFocusedRowCellValue("Priority"));
      employeeRepository.SaveEmployeeContacts(singleEmergencyContact);
      // Refresh only repaints the control and does not reload from storage as LoadPayRateGrid
      // does, so the grid keeps showing the values as typed.
      this.gridEmergencyContacts.Refresh();
    }

    private void gridEmergencyContactView_DoubleClick(object sender, EventArgs e)
    {
      // A row with an ID of zero or less opens no window.
      int num = Convert.ToInt32(((ColumnView) this.gridEmergencyContactView).GetFocusedRowCellValue("ID"));
      if (num <= 0)
        return;
      EMDataContext emDataContext = new EMDataContext();
      // The employee is loaded only for its CorporateDivisionId, which selects the relationship
      // list to load.
      EMEmployee byId = new EMEmployeeRepository(emDataContext).Get(this.employeeId);
      EmergencyContact emergencyContact = new EmergencyContact();
      // The combo is filled through a ref local and then assigned back, and Tag carries the
      // contact ID; both happen before LoadExisting is called.
      UltraComboEditor comboEditor = emergencyContact.AxAeEntryBox3;
      subs.LoadDropDownInfra(Convert.ToInt32(byId.CorporateDivisionId), ref comboEditor, "Employee Emergency Contact Relationships");
      emergencyContact.AxAeEntryBox3 = comboEditor;
      emergencyContact.Tag = (object) num;
      emergencyContact.LoadExisting();
      // The direct string cast needs the Name cell to hold a string or null; a null adds nothing
      // to the caption.
      subs.AddV7ToolWindow(emergencyContact, "Emergency Contact Record for " + (string) ((ColumnView) this.gridEmergencyContactView).GetFocusedRowCellValue("Name"), null);
    }

    /// <summary>
    /// Caption becomes the box title, Text becomes the prompt and Mask becomes the numeric edit
    /// mask for a TextEdit that starts at 0.
    /// </summary>
    private XtraInputBoxArgs CreateCustomInputBox(
      string Caption,
      string Text,
      string Mask)
    {
      XtraInputBoxArgs args = new XtraInputBoxArgs();
      ((XtraBaseArgs) args).Caption = Caption;
      args.Prompt = Text;
      TextEdit textEdit = new TextEdit();
      textEdit.Properties.Mask.MaskType = MaskType.Numeric;
      textEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
      textEdit.Properties.Mask.EditMask = Mask;
      // MaxLength 4 limits typing to four characters, the same length as the "0000" default
      // response.
      textEdit.Properties.MaxLength = 4;
      textEdit.EditValue = (object) 0;
      args.Editor = (BaseEdit) textEdit;
      args.DefaultResponse = (object) "0000";
      ((XtraBaseArgs) args).DefaultButtonIndex = 0;
      return args;
    }

    private void saveTimer_Tick(object sender, EventArgs e)
    {
      // The tick hides the flyout and stops the timer, so the flyout closes once for each start of
      // the timer.
      this.saveFlyoutPanel.HidePopup();
      this.saveTimer.Stop();
    }

    protected override void Dispose(bool disposing)
    {
      // Components are released only when disposing is true, meaning an explicit Dispose call
      // rather than finalization, and the null check covers a form with no container.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
  }
}
