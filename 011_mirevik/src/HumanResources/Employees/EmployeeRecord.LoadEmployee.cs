/*
 * Loads data into the employee editor form. GetAllFarms fills the pool company list with farm
 * companies. LoadEmployeeAsync reads the record for employeeId through one data context and looks
 * up its corporate division and, if set, its linked user. It then writes each field into its
 * editor, and when poolCompany is set it also fills the pool pay fields and the per-piece schedule
 * dropdown. isRunning is true for the whole load and is reset in a finally block, so it clears
 * even when a lookup throws.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.BusinessObjects.HR;
using jalvoTec.Repositories;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace mirevik.HumanResources.Employees
{
    public partial class EmployeeRecord : XtraForm
    {
        /// <summary>
        /// Fills every editor from one employee record. The form's controls are set after each
        /// await, so the call has to start on the UI thread for those writes to land on it.
        /// </summary>
        /// <summary>
        /// Fills the pool company list (the sites saved as EmployeeMultiSite) with the farm companies, by
        /// company ID.
        /// </summary>
        private async Task GetAllFarms()
        {
            // The await sits inside the using statement, so the query completes before the context
            // is disposed, and only the materialized list is used afterwards.
            System.Collections.Generic.List<EMCompany> farms;
            using (var context = new EMDataContext())
                farms = await new EMCompanyRepository(context).GetAllFarmsForDropDown();
            // Clearing first means a repeat call replaces the entries instead of appending a
            // second copy of every farm.
            PoolCompanyList.Properties.Items.Clear();
            // Each entry stores the company ID as its value and shows the company name.
            foreach (EMCompany farm in farms)
                PoolCompanyList.Properties.Items.Add(farm.ID, farm.Name);
        }

        private async Task LoadEmployeeAsync()
        {
            // Set before any data access and cleared only in the finally block, so it stays true
            // across every await in this method.
            isRunning = true;
            try
            {
                // This one context is shared by every repository created below, including the user
                // and schedule lookups, and is disposed when the block ends.
                using (var emDataContext = new EMDataContext())
                {
                    var employeeRepository = new EMEmployeeRepository(emDataContext);

                    EMCorporateDivisionRepository corporateDivisionRepository = new
                        EMCorporateDivisionRepository(emDataContext);

                    // Load employee asynchronously
                    var employee = await employeeRepository.GetAsync(employeeId);

                    // The division is matched against the logged-in user's own divisions rather
                    // than queried. If the employee's division is not among them, FirstOrDefault
                    // returns null and cboCorpDiv is cleared.
                    var divisions = Globals.LoggedInUser.CorporateDivisions;

                    var corporateDivision = divisions.Where(x => x.ID == employee.CorporateDivisionId).FirstOrDefault();

                    EMUser emanageUserLinkedToEmployee = null;

                    // Null and 0 both mean no linked user, so no lookup runs. Because null is
                    // excluded here, the -1 fallback in the call below is never reached.
                    if (employee.EmanageUserId != null && employee.EmanageUserId != 0)
                    {
                        var userRepository = new EMUserRepository(emDataContext);
                        emanageUserLinkedToEmployee = await userRepository.GetNameAndIDAsync(employee.EmanageUserId ?? -1);
                    }

                    // Setup the UI with retrieved data
                    cboCorpDiv.EditValue = corporateDivision;
                    // The null-conditional calls leave an editor null when the field is null
                    // instead of throwing.
                    txtFirstName.EditValue = employee.FirstName?.ToString();
                    txtMiddleName.EditValue = employee.MiddleName?.ToString();
                    txtLastName.EditValue = employee.LastName?.ToString();
                    txtPhone1.EditValue = employee.PhoneNumber?.ToString();
                    txtPhone2.EditValue = employee.Phone2?.ToString();
                    txtBasePTO.EditValue = employee.BasePTO.ToString();
                    txtPTOHours.EditValue = employee.PTOHours.ToString();
                    txtSickHours.EditValue = employee.SickHours.ToString();
                    txtSS.EditValue = employee.SS?.ToString();
                    txtAddress.EditValue = employee.Address?.ToString();
                    txtAddress2.EditValue = employee.Address2?.ToString();
                    txtCity.EditValue = employee.City?.ToString();
                    txtState.EditValue = employee.State?.ToString();
                    txtZip.EditValue = employee.Zip?.ToString();
                    txtEmail.EditValue = employee.Email?.ToString();
                    txtPayrollNumber.EditValue = employee.EmployeeNumber?.ToString();
                    txtLicense.EditValue = employee.DriverLicense?.ToString();
                    txtLicenseClass.EditValue = employee.LicenseClass?.ToString();
                    cboTitle.EditValue = employee.Title?.ToString();
                    cboEmployeeType.EditValue = employee.EmployeeTypeText?.ToString();
                    // Surrounding spaces are trimmed from the overtime text before it becomes the
                    // editor value.
                    cboOvertime.EditValue = employee.OvertimeTypeText?.ToString().Trim();
                    cboCategory.EditValue = employee.EmployeeCoverage?.ToString();
                    cboReviewFrequency.EditValue = employee.ReviewIncrement;
                    cboLocation.EditValue = employee.CurrLocation.ToString();
                    tzTimeZone.EditValue = employee.TimeZoneValue;
                    // With no linked user, cboUser is not assigned and keeps whatever value it
                    // already held.
                    if (emanageUserLinkedToEmployee != null) cboUser.EditValue = emanageUserLinkedToEmployee;
                    cboInstaller.EditValue = employee.Installer;
                    cboTech.EditValue = employee.Tech;
                    cboSalesperson.EditValue = employee.Salesperson?.ToString();
                    cboGender.EditValue = employee.Gender;
                    cboEthnicity.EditValue = employee.Ethnicity;
                    dtBirthday.EditValue = employee.Birthday;
                    dtHireDate.EditValue = employee.HireDate;
                    dtAccrualStart.EditValue = employee.AccrualStart;
                    dtNextReview.EditValue = employee.NextReview;
                    dtLastReview.EditValue = employee.LastReview;
                    dtTerminated.EditValue = employee.TerminationDate;
                    dtInsurance.EditValue = employee.InsuranceStart;
                    chkShowTime.Checked = employee.ShowTime;
                    chkCurrentTime.Checked = employee.CurrentTime;
                    chkProjectRequired.Checked = employee.RequireProject;
                    chkReqSS.Checked = employee.RequireSs;
                    chkPTOAccrues.EditValue = employee.PTOAccrues;
                    chkBillableTime.EditValue = employee.BillableTime;
                    chkDayRate.EditValue = employee.DayRate;
                    chkLunch.EditValue = employee.PaidLunch;
                    chkHolidays.EditValue = employee.PaidHolidays;

                    // When poolCompany is false, none of the pool pay editors below are written
                    // and they keep their current values.
                    if (poolCompany)
                    {
                        txtVacation.EditValue = employee.VacationRetention;
                        txtGas.EditValue = employee.GasAllowance;
                        txtPot.Text = employee.PotPercentage.ToString();

                        chkPerPiece.Checked = employee.IsPieceRatePay;
                        chkBudgetPay.Checked = employee.IsBudgetPay;

                        // A null PerPoolScheduleId compares as false, so both null and 0 skip the
                        // schedule lookup; the ?? 0 below only unwraps the value.
                        if (employee.PerPoolScheduleId > 0)
                        {
                            var cboItem = cboPerPieceSchedule;
                            var singleSchedule = employee.PerPoolScheduleId ?? 0;
                            // The selected schedule object is fetched by ID and assigned to the
                            // dropdown before its item list is loaded further down.
                            EMPerPoolPaySchedule itemToShow =
                                await employeeRepository.GetSinglePoolSchedule(singleSchedule);
                            cboItem.EditValue = itemToShow;
                        }

                        // A second employee repository is built on the same open context to fetch
                        // every schedule for the dropdown.
                        var allSchedules = await new EMEmployeeRepository(emDataContext).GetPoolPayInfoForDropDown();
                        var perPoolColumnsToShow = new[]
                        {
                            new LookUpColumnInfo("ID"),
                            new LookUpColumnInfo("ScheduleName")
                        };
                        // Loads the dropdown with the schedule list, showing the ID and
                        // ScheduleName columns, with "ID" and "ScheduleName" passed as the two
                        // field names.
                        subs.LoadDevExpressDropDown(cboPerPieceSchedule, allSchedules, perPoolColumnsToShow,
                            "ID", "ScheduleName", 1);

                    }

                    // With no picture record, pePicture is not assigned and keeps its previous
                    // image.
                    if (employee.Picture != null)
                        pePicture.EditValue = employee.Picture.Picture;
                }
            }
            finally
            {
                // Runs on success and on exception alike.
                isRunning = false;
            }
        }
    }
}
