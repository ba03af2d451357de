/*
 * Provides the employee record form's drop-down loading, ribbon button actions, picture handling,
 * kiosk PIN reset, main record save, tab-driven data loading and pay-rate editing. Each handler
 * opens its own data context and repository and works on the employee identified by the shared
 * employeeId field, with corpDivId scoping drop-down lists and document modules. Saving the main
 * record copies editor values onto the loaded entity, saves it, then stores a resized copy of the
 * picture and reloads the parent form's employee grid. Pay-rate editing shares the payRateId
 * field: selecting a grid row loads that row into the editors and sets payRateId, while the
 * new-pay-rate button resets it to 0, and saving then either updates that row or inserts a new
 * one.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.BusinessObjects.HR;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace mirevik.HumanResources.Employees
{
    public partial class EmployeeRecord : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fills the review-frequency lookup from a fixed table, fetches all named lists for the
        /// current corporate division in one async call, hands each list to its editor, and refills
        /// the fixed item lists for type, gender and overtime.
        /// </summary>
        async System.Threading.Tasks.Task loadDropDowns()
        {
            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                // Keys are month counts and values are only labels; the save handler reads
                // cboReviewFrequency.EditValue as an int, so picking "Year" stores ReviewFrequency
                // 12.
                var reviewList = new Dictionary<int, string>() {
                    { 1, "1 Month"},
                    { 3, "3 Months"},
                    { 6, "6 Month"},
                    { 12, "Year"},
                };
                cboReviewFrequency.Properties.DataSource = reviewList;

                // These names serve as both the query and the dictionary keys read below, so each
                // must match exactly the string passed to getDropDownListValues; a list that comes
                // back missing leaves its editor untouched.
                string[] listNames = new string[]
                {
                    "Employee Title","Employee Categories","Installers","Service Technicians",
                    "Salespeople","Employee Ethnicity","Employee Pay Schedules"
                };

                EMDropDownValues dropRepo = new EMDropDownValues(context);
                // One round trip for all seven lists; the result is keyed by list name.
                var dropDownDataDict = await dropRepo.GetActiveDropDownValuesCombinedAsync(listNames, corpDivId);

                getDropDownListValues(cboTitle, "Employee Title", dropDownDataDict);
                getDropDownListValues(cboCategory, "Employee Categories", dropDownDataDict);
                getDropDownListValues(cboInstaller, "Installers", dropDownDataDict);
                getDropDownListValues(cboTech, "Service Technicians", dropDownDataDict);
                getDropDownListValues(cboSalesperson, "Salespeople", dropDownDataDict);
                getDropDownListValues(cboEthnicity, "Employee Ethnicity", dropDownDataDict);
                getDropDownListValues(cboPaySchedule, "Employee Pay Schedules", dropDownDataDict);

                string[] employeeTypes = { "Hourly", "Salary", "Contract" };

                string[] genders = { "Male", "Female", "Other" };

                string[] overtimeTypes = { "Exempt", "Over 8 hrs/day", "Over 40 hrs/wk", "Over 12 hrs/day", "Over 60 hrs/wk" };

                // Clearing before AddRange keeps a second call from adding every entry twice.
                cboEmployeeType.Properties.Items.Clear();
                cboEmployeeType.Properties.Items.AddRange(employeeTypes);

                cboGender.Properties.Items.Clear();
                cboGender.Properties.Items.AddRange(genders);

                cboOvertime.Properties.Items.Clear();
                cboOvertime.Properties.Items.AddRange(overtimeTypes);
            }
        }


        /// <summary>
        /// Binds one named list to a lookup editor. Nothing happens if the list is absent.
        /// Free-form lists let the user type a value that is not in the list. After binding,
        /// auto-selection only fills an editor that has no value yet, so a value already loaded for
        /// the employee is never replaced.
        /// </summary>
        void getDropDownListValues(DevExpress.XtraEditors.LookUpEdit cbo, string listName, Dictionary<string, jalvoTec.BusinessObjects.EMDropDownListItemData> dropDownDataDict)
        {
            // TryGetValue leaves dropdownItems null when the name is not a key, which the next
            // check handles.
            dropDownDataDict.TryGetValue(listName, out EMDropDownListItemData dropdownItems);

            if (dropdownItems == null)
                return;

            // Free-form is only switched on here, never back off, so an editor stays free-form
            // once any call enables it.
            if (dropdownItems.IsFreeForm == 1)
            {
                cbo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                cbo.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            }

            if (dropdownItems?.Items != null)
            {
                cbo.Properties.DataSource = dropdownItems.Items;
            }

            // A null or empty Items list stops here, so the selection steps below only run with at
            // least one item bound.
            if ((dropdownItems?.Items?.Count ?? 0) == 0) return;


            // Example: a list with exactly one entry and an empty editor gets that entry selected
            // by index.
            if (dropdownItems.Items.Count == 1 && cbo.EditValue == null) cbo.ItemIndex = 0;

            // The list's default value is applied only while the editor is still empty, so it
            // fills blanks without overwriting a choice.
            if (!string.IsNullOrEmpty(dropdownItems.DefaultValue) && cbo.EditValue == null)
            {
                cbo.EditValue = dropdownItems.DefaultValue;
            }
        }

       



       
        /// <summary>
        /// Marks an editor's layout item as required by turning on HTML captions, stopping the item
        /// from being hidden, and appending a red asterisk. A null layout control or an editor not
        /// hosted in it makes the call do nothing, and the Contains check stops repeated calls from
        /// adding a second asterisk.
        /// </summary>
        public static void ApplyRequiredFields<TEntity>(BaseEdit edit, LayoutControl layoutControl)
        {
            if (layoutControl is not null)
            {
                var item = layoutControl.GetItemByControl(edit);

                if (item is not null)
                {
                    item.AllowHtmlStringInCaption = true;
                    item.AllowHide = false;

                    if(!item.Text.Contains("*"))
                        item.Text = $"{item.Text} <color=red>*</color>";
                }
            }
        }

        /// <summary>
        /// Loads the employee to get its ID and title, then opens the attachment form non-modally
        /// for a new entity that carries only that ID.
        /// </summary>
        private void btnAttachDoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EMDataContext context = new EMDataContext();
            EMEmployeeRepository repo = new EMEmployeeRepository(context);
            EMEmployee emp = repo.Get(employeeId);
            var form = new ctlAttachDocuments(new EMEmployee() { ID = emp.ID}, null);
            form.Text += $" to {subs.GetEmployeeTitle(emp.ID)}";
            form.Show();
        }

        private void btnAddNote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens a note for this employee's history; creating the note is left to
            // subs.OpenNote.
            subs.OpenNote(HistoryType.Employee, 0, employeeId);
        }

        /// <summary>
        /// Builds the emergency contact entry window with its relationship list loaded for the
        /// employee's corporate division, and puts the employee ID on AxAeEntryBox1.Tag.
        /// </summary>
        private void btnAddEmergencyContact_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EMDataContext context = new EMDataContext();
            EMEmployeeRepository repo = new EMEmployeeRepository(context);
            EMEmployee emp = repo.Get(employeeId);
            EmergencyContact emerCon = new EmergencyContact();
            // A property cannot be passed by ref, so the editor is copied into a local, passed by
            // ref, and written back afterwards in case LoadDropDownInfra replaced it.
            var cbo = emerCon.AxAeEntryBox3;
            subs.LoadDropDownInfra(Convert.ToInt32(emp.CorporateDivisionId), ref cbo, "Employee Emergency Contact Relationships");
            emerCon.AxAeEntryBox3 = cbo;
            emerCon.AxAeEntryBox1.Tag = emp.ID;
            subs.AddV7ToolWindow(emerCon, "Emergency Contact Entry / Edit", null);
        }
        /// <summary>
        /// Owned by this form and centered on the screen; Show does not block, so this form stays
        /// usable.
        /// </summary>
        private void btnNewEmployee_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddNewEmployee addForm = new AddNewEmployee(parent);
            addForm.StartPosition = FormStartPosition.CenterScreen;
            addForm.Show(this);
        }

        /// <summary>
        /// Acts only when no termination date is shown and the user confirms. TerminateHireEmployee
        /// is passed true to terminate, and the repository supplies the date, which the message
        /// gives as today.
        /// </summary>
        private void btnTerminate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dtTerminated.EditValue == null)
            {
                MessageBoxResult MsgResult1 = System.Windows.MessageBoxResult.No;
                MsgResult1 = System.Windows.MessageBox.Show("Are you sure you would like to terminate this employee?", "Terminate Employee", MessageBoxButton.YesNo);
                if (MsgResult1 == System.Windows.MessageBoxResult.Yes)
                {
                    EMDataContext context = new EMDataContext();
                    EMEmployeeRepository repo = new EMEmployeeRepository(context);
                    repo.TerminateHireEmployee(employeeId, true);
                    System.Windows.MessageBox.Show("The selected Employee has been updated with a termination date of today.");
                }
            }
        }

        /// <summary>
        /// Reverses a termination only when a date is shown: false tells the repository to rehire,
        /// and clearing the editor makes the form show no termination date.
        /// </summary>
        private void btnRehire_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dtTerminated.EditValue != null)
            {
                EMDataContext context = new EMDataContext();
                EMEmployeeRepository repo = new EMEmployeeRepository(context);
                repo.TerminateHireEmployee(employeeId, false);
                dtTerminated.EditValue = null;
                System.Windows.MessageBox.Show("The selected Employee has been re-hired.");
            }
        }

        /// <summary>
        /// Keeps the per-piece schedule editor visible exactly while the per-piece box is checked.
        /// </summary>
        private void chkPerPiece_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPerPiece.Checked==false)
            {
                cboPerPieceSchedule.Visible = false;
            }
            else
            {
                cboPerPieceSchedule.Visible = true;
            }
        }

        /// <summary>
        /// Handles the picture's context buttons by name. Adding replaces any stored picture with a
        /// resized copy of the chosen file; removing deletes the stored picture and clears the
        /// editor. Any other button name does nothing.
        /// </summary>
        private void pePicture_ContextButtonClick(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
        {
            EMDataContext context = new EMDataContext();
            EMEmployeeRepository repo = new EMEmployeeRepository(context);
            switch (e.Item.Name.ToString())
            {
                case "btnAddPic":
                    // A cancelled dialog or empty file name breaks out, leaving both the shown
                    // picture and the stored one unchanged.
                    if (openPicFromFile.ShowDialog(this) != DialogResult.OK || String.IsNullOrEmpty(openPicFromFile.FileName))
                        break;
                    // The old stored picture is deleted before the new one is added, so the
                    // employee keeps a single picture row.
                    if (pePicture.EditValue != null)
                    {
                        repo.DeleteEmployeePic(employeeId);
                    }

                    pePicture.EditValue = Image.FromFile(openPicFromFile.FileName);

                    if (!String.IsNullOrEmpty(openPicFromFile.FileName))
                    {
                        // Resized to 150 by 152 as a jpg, the same size the save handler uses,
                        // then turned into bytes by ImageConverter for storage.
                        System.Drawing.Image ratioImage = subs.ResizeImagesCustom(pePicture.Image, 150, 152, "jpg");
                        var converter = new ImageConverter();
                        var imageBytes = (byte[])converter.ConvertTo(ratioImage, typeof(byte[]));
                        var newPic = new EMEmployeePicture();
                        newPic.ID = employeeId;
                        newPic.Picture = imageBytes;
                        // Printed is set to 0 when the picture is stored.
                        newPic.Printed = 0;
                        repo.AddEmployeePic(newPic);
                    }
                    
                    break;
                case "btnRemovePic":
                    // Removal deletes and clears only when a picture is shown, so clicking it on
                    // an empty editor does nothing.
                    if(pePicture.EditValue != null)
                    {
                        repo.DeleteEmployeePic(employeeId);
                        pePicture.EditValue = null;

                    }


                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets the employee's kiosk PIN. An input of exactly four characters is saved as entered.
        /// Anything else, including a cancelled box or an entry like "12", leads to the offer of
        /// resetting to "0000". If no employee row has employeeId, nothing is saved.
        /// </summary>
        private void btnResetKioskPin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraEditors.XtraInputBoxArgs args = CreateCustomInputBox("Change Employee Kiosk Pin", "Please enter a new 4 digit pin for this Employee", "####");
            // Convert.ToString turns a null result from a cancelled box into an empty string,
            // which sends it to the else branch.
            string inputResult = Convert.ToString(DevExpress.XtraEditors.XtraInputBox.Show(args));

            if (!String.IsNullOrEmpty(inputResult) && inputResult.Length == 4)
            {
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    // Find looks the row up by primary key; the changed PIN is written only when
                    // SaveChanges runs.
                    var empData = context.Employees.Find(employeeId);
                    if (empData != null)
                    {
                        empData.TimeClockPin = inputResult;
                        context.Employees.Update(empData);
                        context.SaveChanges();
                    }
                }
            }
            else
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("No value was entered. Would you like to reset the Kiosk Pin to 0000?", "Reset to Default", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                    {
                        var empData = context.Employees.Find(employeeId);
                        if (empData != null)
                        {
                            empData.TimeClockPin = "0000";
                            context.Employees.Update(empData);
                            context.SaveChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves the main record. Validation runs first, then a non-cancellable progress dialog
        /// opens. The employee is loaded and every editor value copied onto it, the record is
        /// saved, and the picture is stored resized. The parent's grid is then reloaded, and the
        /// finally block closes the dialog after a short pause.
        /// </summary>
        private async void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraDialogs.IMessageBoxProgress progressDialog = null;
            try
            {

                // Returning here happens before the progress dialog exists, so the finally block
                // sees null and skips the delay.
                if (dxValidationProviderMainRecord.GetInvalidControls().Count() > 0)
                {
                    return;
                }

                //Start our progress dialog for the SaveChanges operation;
                progressDialog = DevExpress.XtraDialogs.XtraMessageBox.ShowProgress(MessageBoxButtons.AbortRetryIgnore, "Saving", "Saving Changes");
                progressDialog.AllowCancel = false;

                EMDataContext context = new EMDataContext();
                EMEmployeeRepository repo = new EMEmployeeRepository(context);
                var emp = repo.Get(employeeId);

                // newemp is the same object as emp, so the assignments below change the entity
                // loaded by the repository rather than a copy.
                EMEmployee newemp = emp;
                newemp.ID = employeeId;
                newemp.FirstName = xteFirst.Text;
                newemp.LastName = xteLast.Text;
                newemp.Title = cboTitle.Text;
                // Empty date editors hold DBNull. HireDate cannot be null, so DateTime.MinValue is
                // stored for an empty hire date, while TermDate and DOB are set to null instead.
                if (dtHireDate.EditValue != DBNull.Value)
                { newemp.HireDate = System.Convert.ToDateTime(dtHireDate.EditValue); }
                else
                { newemp.HireDate = DateTime.MinValue; }

                if (dtTerminated.EditValue != DBNull.Value)
                { newemp.TermDate = System.Convert.ToDateTime(dtTerminated.EditValue); }
                else
                { newemp.TermDate = null; }

                // With no active report-to item, ReportTo keeps whatever value was loaded.
                if (ucbReportTo.ActiveItem != null)
                {
                    newemp.ReportTo = Convert.ToInt32(ucbReportTo.ActiveItem.DataValue);
                }
                newemp.EmployeeCategory = cboCategory.Text;
                if (dtDOB.EditValue != DBNull.Value)
                { newemp.DOB = Convert.ToDateTime(dtDOB.EditValue); }
                else
                { newemp.DOB = null; }

                // The SSN is stored encrypted by subs.Encrypt.
                newemp.SSN = subs.Encrypt(txtSS.Text);
                newemp.COMPGROUP = cboComGroup.Text;
                newemp.LANGUAGE = cboLang.Text;
                newemp.EmailAddress = xteEmail.Text;
                newemp.Address1 = xteAdd1.Text;
                newemp.Address2 = xteAdd2.Text;
                newemp.City = xteCity.Text;
                newemp.State = xteState.Text;
                newemp.Zip = xteZip.Text;
                newemp.EmployeeMultiSite = PoolCompanyList.EditValue.ToString();
                newemp.Installer = cboInstaller.Text;
                newemp.ServiceTech = cboTech.Text;
                newemp.Salesperson = cboSalesperson.Text;
                // CheckState converts to 0 for Unchecked, 1 for Checked and 2 for Indeterminate,
                // and that number is stored.
                newemp.ActiveFlag = Convert.ToInt16(chkActive.CheckState);
                newemp.RequirePINReclockout = Convert.ToInt16(chkPIN.CheckState);
                // Only the hour of the time editor is kept: a limit of 17:30 stores
                // ClockOutWarning 17, and an empty editor stores 0.
                if (dtClockOutTimeLimit.EditValue != DBNull.Value)
                { newemp.ClockOutWarning = Convert.ToInt16(dtClockOutTimeLimit.DateTime.Hour); }
                else
                { newemp.ClockOutWarning = 0; }

                newemp.OverTimePayBarCodeTextValue = cboOvertime.Text;
                newemp.EmployeeTypeText = cboEmployeeType.Text;
                newemp.NEWJOB = cboNewJob.Text;
                newemp.LockStatus = Convert.ToInt16(chkLockStatus.CheckState);
                newemp.PromotionDate = Convert.ToDateTime(dtEmployeePromDate.EditValue);
                newemp.PromotionDays = Convert.ToInt32(xteDaysToPromo.Text);
                newemp.AlertPromotionDate = Convert.ToInt16(chkAlertPromoDate.CheckState);
                newemp.SalesUser = Convert.ToInt16(chkSalesUser.CheckState);
                newemp.ProductionUser = Convert.ToInt16(chkProdUser.CheckState);
                newemp.ServiceUser = Convert.ToInt16(chkServiceUser.CheckState);
                newemp.EQUSalespersonId = Convert.ToInt32(xteEquipID.Value);
                newemp.EMPStatus = cboEmpStatus.Text;
                newemp.Nickname = txtNickname.Text;
                newemp.DriversLicense = txtLicenseNumber.Text;
                if(dtLicenseExpiration.EditValue != DBNull.Value)
                { newemp.DriversLicenseExpiration = (DateTime)dtLicenseExpiration.EditValue; }
                else
                    newemp.DriversLicenseExpiration = null;
                newemp.Ethnicity = cboEthnicity.Text;
                newemp.BackgroundCheck = Convert.ToInt16(chkBackgroundCheck.CheckState);
                newemp.LastBackgroundCheck = (DateTime?)dtLastBackgroundCheck.EditValue;
                newemp.JobPlace = editJobPlace.Text;
                newemp.JobAddress = editJobAddress.Text;
                newemp.JobCity = editJobCity.Text;
                newemp.JobState = editJobState.Text;
                newemp.JobZip = editJobZip.Text;
                newemp.JobPhoneNumber = editJobPhone.Text;
                newemp.HomePhoneNumber = editEmpPhone.Text;
                newemp.Gender = cboGender.Text;
                newemp.SalesGroup = Convert.ToInt32(xteSalesGroupID.Value);
                // EditValue is the month-count key from the review table built in loadDropDowns.
                newemp.ReviewFrequency = Convert.ToInt32(cboReviewFrequency.EditValue);
                // The estimated clock-in time is stored as the string form of the editor's value.
                newemp.EstClockinTime = dtEstClockintime.Value.ToString();
                newemp.Photographed = Convert.ToInt16(chkPhotographed.Checked);
                newemp.ReceivedStarter = Convert.ToInt16(chkStarterPack.Checked);
                newemp.NextReview = (DateTime?)dteNextReview.EditValue;
                newemp.YearEndFormSentDate = (DateTime?)dteYearEndSent.EditValue;
                newemp.PhotographedDate = (DateTime?)dtePhotographed.EditValue;
                newemp.StarterPackDate = (DateTime?)dteStarterPack.EditValue;

                // With no pay-as selection, PayAsPayrollId keeps its loaded value.
                if(cboPayAsSalespersonID.EditValue != null)
                    newemp.PayAsPayrollId = Convert.ToInt32(cboPayAsSalespersonID.EditValue);

                // Trimmed text is written back to the editors, so the form shows exactly what gets
                // stored.
                editEmailDisplayName.Text = editEmailDisplayName.Text.Trim();
                editEmailUserId.Text = editEmailUserId.Text.Trim();
                editEmailPassword.Text = editEmailPassword.Text.Trim();
                editEmailPopServer.Text = editEmailPopServer.Text.Trim();
                editEmailSMTPServer.Text = editEmailSMTPServer.Text.Trim();


                // A blank password leaves the stored EmailPassword as loaded; otherwise the
                // password is encrypted before it is stored.
                if (!string.IsNullOrEmpty(editEmailPassword.Text))
                { newemp.EmailPassword = subs.Encrypt(editEmailPassword.Text); }

                newemp.EmailDisplayName = editEmailDisplayName.Text;
                newemp.EmailUserID = editEmailUserId.Text;
                newemp.POPServer = editEmailPopServer.Text;
                newemp.POPPort = (int?)editEmailPopPort.Value;
                newemp.POPSecure = chkEmailPopSecure.Checked;
                newemp.SMTPServer = editEmailSMTPServer.Text;
                newemp.SMTPPort = (int?)editEmailSMTPPort.Value;
                newemp.SMTPSecure = chkEmailSMTPSecure.Checked;
                // The editor's value is converted to int and cast to the authentication enum.
                newemp.SMTPAuthenticate = (jalvoTec.BusinessObjects.HR.SMTPAuthenticationStyle)Convert.ToInt32(enumSMTPAuthentication.EditValue);


                // The record is stamped with the logged-in user and the local time.
                newemp.UpdatedBy = Globals.LoggedInUser.ID;
                newemp.UpdatedDate = DateTime.Now;

                // The employee is saved before the picture is handled.
                repo.Save(newemp);




                // Runs only when a picture is shown. An existing picture row gets the re-encoded
                // bytes through the picture repository; otherwise a new row is added with Printed
                // 0. Both paths resize to 150 by 152 as a jpg.
                if (pePicture.EditValue != null)
                {
                    EMEmployeePicture newPic = repo.GetEmployeePic(employeeId);

                    if (newPic != null)
                    {
                        System.Drawing.Image ratioImage = subs.ResizeImagesCustom(pePicture.Image, 150, 152, "jpg");
                        ImageConverter converter = new ImageConverter();
                        var imageBytes = (byte[])converter.ConvertTo(ratioImage, typeof(byte[]));
                        newPic.Picture = imageBytes;
                        new EMEmployeePictureRepository(context).Save(newPic);
                    }
                    else
                    {
                        System.Drawing.Image ratioImage = subs.ResizeImagesCustom(pePicture.Image, 150, 152, "jpg");
                        ImageConverter converter = new ImageConverter();
                        var imageBytes = (byte[])converter.ConvertTo(ratioImage, typeof(byte[]));
                        EMEmployeePicture employeePIcture = new EMEmployeePicture()
                        { ID = employeeId, 
                          Picture = imageBytes, 
                            Printed = 0
                        };

                        repo.AddEmployeePic(employeePIcture);
                    }


                }

                //Close progress bar;
                progressDialog.Close();

                // Reloads the parent form's employee grid after the save.
                await parent.LoadEmployeeGrid();


            }
            catch(Exception ex) 
            {
               


            }
            finally
            {
                // The finally block runs whenever a progress dialog was opened, so the dialog
                // closes after a 500 ms pause whether the save finished or threw.
                if (progressDialog != null)
                {
                    await System.Threading.Tasks.Task.Delay(500); // Looks smoother if there is a bit of processing fake time.  
                    progressDialog.Close();
                }
            }

        }

        /// <summary>
        /// Toggles masking of the SSN editor: '\0' shows the plain text and '*' masks it again.
        /// </summary>
        private void txtSS_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (txtSS.Properties.PasswordChar == '*')
            {
                txtSS.Properties.PasswordChar = '\0';
            }
            else
            {
                txtSS.Properties.PasswordChar ='*'; 
            }
        }

        /// <summary>
        /// Loads each tab's data when the tab is selected, so returning to a tab reloads it.
        /// ribbonPageGroup3 is visible only on the pay-rates tab. Tab names that are not listed
        /// change nothing.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            EMDataContext context = new EMDataContext();
            EMEmployeeRepository repo = new EMEmployeeRepository(context);

            switch (e.Page.Name.ToString())
            {
                case "tabGeneral":
                    ribbonPageGroup3.Visible = false;
                    break;
                case "tabPayRates":
                    ribbonPageGroup3.Visible = true;
                    var repoDrops = new EMDropDownValues(context);
                    LoadPayRateGrid();
                    // Sets the data source of the pay-schedule repository item using a synchronous
                    // call.
                    repositoryItemPaySchedule.DataSource = repoDrops.GetDropDownValuesNoAsync("Employee Pay Schedules");
                    break;
                case "tabEmergencyContact":
                    ribbonPageGroup3.Visible = false;
                    LoadEmergencyContactGrid();
                    break;
                case "tabAssets":
                    ribbonPageGroup3.Visible = false;
                    LoadAssetGrid();
                    break;
                case "tabDocuments":
                    ribbonPageGroup3.Visible = false;

                    // Any previous document module is removed first, so each visit docks a single
                    // new module built for this employee and division.
                    if (docControl != null)
                    {
                        pnlDocuments.Controls.Clear();
                        docControl = null;
                    }
                    docControl = new DocumentModule(HistoryType.Employee, employeeId, corpDivId);
                    pnlDocuments.Controls.Add(docControl);
                    docControl.Dock = DockStyle.Fill;
                    docControl.Show();
                    break;
                case "tabNotes":
                    ribbonPageGroup3.Visible = false;
                    // Notes are fetched again each time the tab opens and wrapped in a BindingList
                    // for the grid.
                    notesGrid.DataSource = new BindingList<EMEmployeeNotes>(repo.GetEmployeeNotes(employeeId));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Each grid loader opens its own context, wraps the employee's rows in a BindingList for
        /// its grid and refreshes it; the pay-rate loader also runs after every pay-rate save.
        /// </summary>
        private void LoadPayRateGrid()
        {
            EMDataContext context = new EMDataContext();
            EMEmployeeRepository repo = new EMEmployeeRepository(context);
            gridPayRates.DataSource = new BindingList<EMPaySchedule>(repo.GetEMPaySchedules(employeeId));
            gridPayRates.Refresh();
        }

        private void LoadEmergencyContactGrid()
        {
            EMDataContext context = new EMDataContext();
            EMEmployeeRepository repo = new EMEmployeeRepository(context);
            gridEmergencyContacts.DataSource = new BindingList<EMEmergencyContacts>(repo.GetEmployeeContacts(employeeId));
            gridEmergencyContacts.Refresh();
        }

        private void LoadAssetGrid()
        {
            EMDataContext context = new EMDataContext();
            EMEmployeeRepository repo = new EMEmployeeRepository(context);
            gridAssets.DataSource = new BindingList<EMAssetIssuance>(repo.GetEmployeeAssets(employeeId));
            gridAssets.Refresh();
        }

        /// <summary>
        /// Saves the pay-rate editors. A positive payRateId updates that row, otherwise a new row
        /// is added for employeeId. The grid is then reloaded, the saved flyout and its timer are
        /// started, and the editors are cleared.
        /// </summary>
        private void btnPayRateSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (dxValidationProviderPayRates.GetInvalidControls().Count() > 0)
            {
                return;
            }

            EMDataContext context = new EMDataContext();
            EMEmployeeRepository repo = new EMEmployeeRepository(context);

            // payRateId is set from the focused grid row in gridPayRateView_SelectionChanged and
            // reset to 0 by btnNewPayRate_ItemClick, which decides between update and insert here.
            if (payRateId > 0)
            {
                var item = repo.GetSingleEmployeePaySchedule(payRateId);

                item.PayRate = Convert.ToDecimal(txtPay.EditValue);
                item.OtpayRate = Convert.ToDecimal(txtOT.EditValue);
                item.ActualCostHr = Convert.ToDecimal(txtActual.EditValue);
                item.OtactualCostHr = Convert.ToDecimal(txtActualOT.EditValue);
                item.EffectiveDate = (DateTime)dtEffectiveDate.EditValue;
                item.PaySchedule = cboPaySchedule.Text;
                item.DefaultPay = Convert.ToInt16(chkDefault.CheckState);
                item.DefaultRegularPayBarcode = Convert.ToInt16(chkRegDefault.CheckState);
                item.DefaultOvertimePayBarcode = Convert.ToInt16(chkOverDefault.CheckState);
                item.DefaultDoubleTimePayBarcode = Convert.ToInt16(chkDoubleDefault.CheckState);
                item.DefaultDriveTimeBarcode = Convert.ToInt16(chkDriveDefault.CheckState);
                item.DefaultForInternalCost = Convert.ToInt16(chkUseAsCost.CheckState);
                // UseGross is read from Checked, so it stores 0 or 1 rather than a CheckState.
                item.UseGross = Convert.ToInt16(chkUseGross.Checked);


                repo.SavePaySchedule(item);
                gridPayRates.Refresh();
            }
            else
            {
                EMPaySchedule newItem = new EMPaySchedule();
                newItem.EmployeeId = employeeId;
                newItem.PayRate = Convert.ToDecimal(txtPay.EditValue);
                newItem.OtpayRate = Convert.ToDecimal(txtOT.EditValue);
                newItem.ActualCostHr = Convert.ToDecimal(txtActual.EditValue);
                newItem.OtactualCostHr = Convert.ToDecimal(txtActualOT.EditValue);
                newItem.EffectiveDate = (DateTime)dtEffectiveDate.EditValue;
                newItem.PaySchedule = cboPaySchedule.Text;
                newItem.DefaultPay = Convert.ToInt16(chkDefault.CheckState);
                newItem.DefaultRegularPayBarcode = Convert.ToInt16(chkRegDefault.CheckState);
                newItem.DefaultOvertimePayBarcode = Convert.ToInt16(chkOverDefault.CheckState);
                newItem.DefaultDoubleTimePayBarcode = Convert.ToInt16(chkDoubleDefault.CheckState);
                newItem.DefaultDriveTimeBarcode = Convert.ToInt16(chkDriveDefault.CheckState);
                newItem.DefaultForInternalCost = Convert.ToInt16(chkUseAsCost.CheckState);
                newItem.UseGross = Convert.ToInt16(chkUseGross.Checked);

                repo.AddNewPaySchedule(newItem);
            }

            // The grid is reloaded on both branches so it shows the saved row.
            LoadPayRateGrid();
            lblSaveFlyout.Text = "Payrate Saved";

            saveFlyoutPanel.ShowPopup();
            saveTimer.Start();

            // Raising the new-pay-rate button clears the editors and sets payRateId to 0, so the
            // next save inserts unless a row is selected again.
            btnNewPayRate.PerformClick();
        }

        /// <summary>
        /// Copies the focused pay-rate row into the editors and keeps its ID in payRateId, so the
        /// next save updates that row.
        /// </summary>
        private void gridPayRateView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            payRateId = Convert.ToInt32(gridPayRateView.GetFocusedRowCellValue("ID"));
            cboPaySchedule.EditValue = Convert.ToString(gridPayRateView.GetFocusedRowCellValue("PaySchedule"));
            txtPay.EditValue = Convert.ToDecimal(gridPayRateView.GetFocusedRowCellValue("PayRate"));
            // Setting txtPay above fires txtPay_EditValueChanged, which writes 1.5 times the pay
            // into txtOT; assigning txtOT afterwards restores the stored overtime rate, so this
            // order must stay. The same holds for txtActual and txtActualOT.
            txtOT.EditValue=  Convert.ToDecimal(gridPayRateView.GetFocusedRowCellValue("OtpayRate"));
            txtActual.EditValue = Convert.ToDecimal(gridPayRateView.GetFocusedRowCellValue("ActualCostHr"));
            txtActualOT.EditValue = Convert.ToDecimal(gridPayRateView.GetFocusedRowCellValue("OtactualCostHr"));
            dtEffectiveDate.EditValue = Convert.ToDateTime(gridPayRateView.GetFocusedRowCellValue("EffectiveDate"));
            chkDefault.EditValue = Convert.ToInt16(gridPayRateView.GetFocusedRowCellValue("DefaultPay"));
            chkRegDefault.EditValue = Convert.ToInt16(gridPayRateView.GetFocusedRowCellValue("DefaultRegularPayBarcode"));
            chkOverDefault.EditValue = Convert.ToInt16(gridPayRateView.GetFocusedRowCellValue("DefaultOvertimePayBarcode"));
            chkDoubleDefault.EditValue = Convert.ToInt16(gridPayRateView.GetFocusedRowCellValue("DefaultDoubleTimePayBarcode"));
            chkDriveDefault.EditValue = Convert.ToInt16(gridPayRateView.GetFocusedRowCellValue("DefaultDriveTimeBarcode"));
            chkUseAsCost.EditValue = Convert.ToInt16(gridPayRateView.GetFocusedRowCellValue("DefaultForInternalCost"));
        }

        /// <summary>
        /// Clears the pay-rate editors and sets payRateId to 0 so the next save inserts a new row.
        /// </summary>
        private void btnNewPayRate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            payRateId = 0;
            cboPaySchedule.EditValue = null;
            txtPay.Text = null;
            txtOT.Text = null;
            txtActual.Text = null;
            txtActualOT.Text = null;
            dtEffectiveDate.EditValue = null;
            chkDefault.CheckState = System.Windows.Forms.CheckState.Unchecked;
            chkRegDefault.CheckState = System.Windows.Forms.CheckState.Unchecked;
            chkOverDefault.CheckState = System.Windows.Forms.CheckState.Unchecked;
            chkDoubleDefault.CheckState = System.Windows.Forms.CheckState.Unchecked;
            chkDriveDefault.CheckState = System.Windows.Forms.CheckState.Unchecked;
            chkUseAsCost.CheckState = System.Windows.Forms.CheckState.Unchecked;

        }

        /// <summary>
        /// Suggests an overtime rate of time and a half whenever the pay changes: a pay of 20 sets
        /// OT to 30, and a null pay gives 0.
        /// </summary>
        private void txtPay_EditValueChanged(object sender, EventArgs e)
        {
            txtOT.EditValue = Convert.ToDouble(txtPay.EditValue) * 1.5;
        }

        /// <summary>
        /// Fills the overtime actual cost the same way, at 1.5 times the actual cost per hour.
        /// </summary>
        private void txtActual_EditValueChanged(object sender, EventArgs e)
        {
            txtActualOT.EditValue = Convert.ToDouble(txtActual.EditValue) * 1.5;
        }
    }




}
