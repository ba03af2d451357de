/*
 * Fills the user and supervisor pickers from active users, reloads dependent dropdowns when the
 * corporate division changes, and writes the form back to the stored employee on save.
 * loadSupervisorDropDown fetches users once and feeds both the single-user lookup and the checked
 * supervisor list, so both offer the same people. The division handler sets the shared corpDivId
 * field before calling loadDropDowns, and does nothing while isRunning is true. Saving validates
 * first, loads the employee by employeeId, copies each control's value, syncs supervisor links,
 * saves, then shows a flyout and refreshes the parent's grid if there is one.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.BusinessObjects.HR;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using mirevik.HumanResources.Employees;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace mirevik.HumanResources.Employees
{
	public partial class EmployeeRecord : DevExpress.XtraEditors.XtraForm
	{
		async Task loadSupervisorDropDown()
		{

			using jalvoTec.EMDataContext ctx = new jalvoTec.EMDataContext();
			// One fetch serves both controls; the context is disposed when the method ends, after
			// the list has been read.
			List<jalvoTec.BusinessObjects.EMUser> users = await new jalvoTec.Repositories.EMUserRepository(ctx).GetAllActiveUserTypesForDropDownAsync();

			DevExpress.XtraEditors.Controls.LookUpColumnInfo[] lookUpColumnInfos = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(nameof(jalvoTec.BusinessObjects.EMUser.ID)),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo(nameof(jalvoTec.BusinessObjects.EMUser.FullName))
			};

			subs.LoadDevExpressDropDown(cboUser, users, lookUpColumnInfos, nameof(jalvoTec.BusinessObjects.EMUser.ID), nameof(jalvoTec.BusinessObjects.EMUser.FullName), 1);
			// The value is the user itself, found by its ID key, as the load sets it and the save reads it.
			cboUser.Properties.ValueMember = "";

			// Clearing first keeps a repeated load from adding each user twice.
			this.cboSupervisors.Properties.Items.Clear();
			foreach (jalvoTec.BusinessObjects.EMUser u in users)
			{
				// Each item's value is the user ID as an int, which the save later reads back from
				// the checked values.
				this.cboSupervisors.Properties.Items.Add(Convert.ToInt32(u.ID), Convert.ToString(u.FullName));

			}
		}
		private async void CorpDiv_EditValueChanged(object sender, EventArgs e)
		{
			if (!this.isRunning)
			{
				// Anything other than a selected division, including null, yields 0, so corpDivId
				// becomes 0 and the dropdowns reload for no division.
				int? corpDivIdNullable = (this.cboCorpDiv.EditValue as EMCorporateDivision)?.ID;
				int corpDiv = corpDivIdNullable ?? 0;
				corpDivId = corpDiv;
				// corpDivId is set before this call so the reload uses the new division.
				await loadDropDowns();
			}
		}
		private async void SaveToolStripButton_Click(object sender, ItemClickEventArgs e)
		{
			// Any control flagged by the validation provider stops the save with no message here.
			if (this.dxValidationProviderMainRecord.GetInvalidControls().Count() > 0)
			{
				return;
			}
			// E-mail is optional: blank or all-space text skips the format check, though the
			// untrimmed text is still stored below.
			if(this.txtEmail.Text.Trim() != "")
			{
				if (subs.ValidateEmailAddressBoolean(this.txtEmail.Text.ToString()) ==false)
				{
					System.Windows.MessageBox.Show("This does not appear to be a valid e-mail address. Please try again.");
					return;
				}
			}
			using jalvoTec.EMDataContext ctx = new jalvoTec.EMDataContext();
			EMEmployeeRepository employeeRepo = new jalvoTec.Repositories.EMEmployeeRepository(ctx);
			// The stored record is overwritten field by field, so any property not assigned here
			// keeps its stored value.
			jalvoTec.BusinessObjects.EMEmployee employee = employeeRepo.Get(this.employeeId); 

			employee.FirstName = this.txtFirstName.Text;
    		employee.MiddleName = this.txtMiddleName.Text?.Trim() ?? "";
			employee.LastName = this.txtLastName.Text;
			employee.PhoneNumber = this.txtPhone1.Text;
			employee.Phone2 = this.txtPhone2.Text ?? "";  
			// Convert turns a null EditValue into 0 here and for the other numeric fields;
			// non-numeric text throws.
			employee.BasePTO = Convert.ToInt16(this.txtBasePTO.EditValue); 
			employee.PTOHours = Convert.ToDouble(this.txtPTOHours.EditValue);
			employee.SickHours = Convert.ToDouble(this.txtSickHours.EditValue); 
			employee.SS = this.txtSS.Text ?? "";
			employee.Address = this.txtAddress.Text ?? "";
			employee.Address2 = this.txtAddress2.Text ?? "";  
			employee.City = this.txtCity.Text ?? "";
			employee.State = this.txtState.Text ?? "";
			employee.Zip = this.txtZip.Text ?? "";
			employee.Email = this.txtEmail.Text ?? "";
			employee.EmployeeNumber = this.txtPayrollNumber.Text ?? "";
			employee.DriverLicense = this.txtLicense.Text ?? "";
			employee.LicenseClass = this.txtLicenseClass.Text ?? "";
			employee.CorporateDivisionId = (this.cboCorpDiv.EditValue as jalvoTec.BusinessObjects.EMCorporateDivision)?.ID;
			employee.Title = this.cboTitle.Text;
			employee.EmployeeTypeText = this.cboEmployeeType.Text;
			// The list position is stored as the type code, so the order of the items matters; no
			// selection gives -1.
			employee.EmployeeType = Convert.ToInt16(this.cboEmployeeType.SelectedIndex);
			employee.OvertimeTypeText = this.cboOvertime.Text;
			employee.OvertimeType = Convert.ToInt16(this.cboOvertime.SelectedIndex);
			employee.EmployeeCoverage = this.cboCategory.Text;
			employee.ReviewIncrement = Convert.ToInt32(this.cboReviewFrequency.EditValue);
			employee.CurrLocation =  Convert.ToInt32(this.cboLocation.EditValue);
			employee.TimeZoneValue = Convert.ToInt16(this.tzTimeZone.EditValue);

			if (this.cboUser.EditValue != null)
			{
		  		// This cast depends on ValueMember being empty, so EditValue holds the user object
		  		// rather than its ID.
		  		employee.EmanageUserId = (this.cboUser.EditValue as jalvoTec.BusinessObjects.EMUser).ID;
		  		employee.EmanageUser = this.cboUser.Text ?? "";
			}
			else
			{
		  		employee.EmanageUserId = null;
		  		employee.EmanageUser = null;
			}
			employee.Installer = this.cboInstaller.Text ?? "";
			employee.Tech = this.cboTech.Text ?? "";
			employee.Salesperson = this.cboSalesperson.Text ?? "";
			employee.Gender =  this.cboGender.Text ?? "";
			employee.Ethnicity = this.cboEthnicity.Text ?? "";
			// A null date becomes DateTime.MinValue here, while the nullable casts below keep null
			// as null.
			employee.Birthday = Convert.ToDateTime(this.dtBirthday.EditValue);  
			employee.HireDate = Convert.ToDateTime(this.dtHireDate.EditValue);
			employee.AccrualStart = (DateTime?)this.dtAccrualStart.EditValue;
			employee.NextReview = (DateTime?)this.dtNextReview.EditValue;
			employee.LastReview = (DateTime?)this.dtLastReview.EditValue;
			employee.TerminationDate = (DateTime?)this.dtTerminated.EditValue;
			employee.InsuranceStart = (DateTime?)this.dtInsurance.EditValue;
			employee.ShowTime = this.chkShowTime.Checked;
			employee.CurrentTime = this.chkCurrentTime.Checked;
			employee.RequireProject = this.chkProjectRequired.Checked;
			employee.RequireSs = this.chkReqSS.Checked;
			employee.PTOAccrues = this.chkPTOAccrues.Checked;
			employee.BillableTime = this.chkBillableTime.Checked;
			employee.DayRate = this.chkDayRate.Checked;
			employee.PaidLunch = this.chkLunch.Checked;
			employee.PaidHolidays = this.chkHolidays.Checked;
            // Pay fields are written only for pool companies; otherwise their stored values are
            // left unchanged.
            if (this.poolCompany)
            {
				employee.VacationRetention = Convert.ToDecimal(this.txtVacation.EditValue);
				employee.GasAllowance = Convert.ToDecimal(this.txtGas.EditValue);
				employee.IsBudgetPay = this.chkBudgetPay.Checked;
				employee.IsPieceRatePay = this.chkPerPiece.Checked;
				employee.IsPoolPay = this.chkPerPiece.Checked;
				// With no schedule selected, the stored schedule ID is left as it was.
				if (this.cboPerPieceSchedule.EditValue != null)
					employee.PerPoolScheduleId = ((this.cboPerPieceSchedule.EditValue) as jalvoTec.BusinessObjects.HR.EMPerPoolPaySchedule).ID;
				// An empty pot box leaves the stored percentage unchanged.
				if (!string.IsNullOrEmpty(txtPot.Text))
					employee.PotPercentage = Convert.ToDecimal(this.txtPot.EditValue ?? 0d);
			}
			// The checked values are the int IDs added when the list was filled, which lets the
			// loop read them as ints.
			List<object> supervisors = this.cboSupervisors.Properties.Items.GetCheckedValues();

			EMEmployeeSupervisors employeeSupervisor = new jalvoTec.BusinessObjects.HR.EMEmployeeSupervisors();
			foreach (int supervisorId in supervisors)
			{
				employeeSupervisor.SupervisorId =	supervisorId;
				employeeSupervisor.EmployeeId = employeeId;
				// A link is added only when none exists for this employee and supervisor, so
				// checking an existing supervisor again adds no duplicate.
				bool supervisorExists = employeeRepo.CheckExistingSupervisors(employeeId, supervisorId);

				if (!supervisorExists)
				{
					employeeRepo.AddEmployeeSupervisors(employeeSupervisor);
				}
				// Links to unchecked supervisors are removed inside the loop, so removal runs only
				// when at least one supervisor is checked.
				employeeRepo.RemoveUncheckedSupervisors(employeeId, supervisors.Cast<int>().ToList());
			}
			employeeRepo.Save(employee);

			this.lblSaveFlyout.Text = "Saved";
			saveFlyoutPanel.ShowPopup();
			saveTimer.Start();
			// The parent's grid is reloaded only when a parent form is set.
			if(parent != null)
			{
				await parent.LoadEmployeeGrid();
			}
		}
	}
}
