/*
 * Loads one employee record into the editing form and keeps the tabbed detail panels in step with
 * it. Assigning EmployeeID drives everything: zero resets the form to a blank new-employee state.
 * Any other value clears the form, reads one row from EmployeesByDivision into the controls, loads
 * both pictures and refreshes the data of the tab now showing. The tab-changing handler swaps the
 * matching panel into the shared page, loads that tab's data and keeps the shown panel in the
 * currentpanel field between calls. LoadCorpDivLists refills the division-dependent drop-downs and
 * has to run before values are put into them. Terminate and re-hire run stored procedures, then
 * reassign EmployeeID so the form reloads from the database.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class EmployeeManager
    {
        /// <summary>
        /// Backing store for EmployeeID; 0 means no employee is loaded and the form is in
        /// new-employee state.
        /// </summary>
        private int _employeeID = 0;

        // this is the employee ID property in this class
        public int EmployeeID
        {
            get
            {
                // Returns the stored id only; reading it never queries or touches the form.
                return _employeeID;
            }

            set
            {
                // The setter acts on every assignment, even when the value is unchanged, so
                // assigning the current id again is how callers force a full reload.
                _employeeID = value;
                switch (_employeeID)
                {
                    case 0:
                        {
                            // Resets to a blank form, puts the tab strip back on its first tab,
                            // and drops the combo selection and employee photo left by the last
                            // record.
                            ClearForm();
                            UltraTabStripControl8.SelectedTab = UltraTabStripControl8.Tabs[0];
                            UltraCombo1.SelectedRow = null;
                            UltraPictureBox1.Image = null;
                            break;
                        }

                    default:
                        {
                            ClearForm();
                            // Opens its own connection from Functions.ADONet; it is closed again
                            // after the row is copied, before the pictures and tab data are
                            // loaded.
                            var cnn = new SqlConnection(Functions.ADONet);
                            var cmd = new SqlCommand();
                            cmd.Connection = cnn;
                            cnn.Open();
                            cmd.CommandText = "Select * from EmployeesByDivision where employeeid = @employeeid";
                            cmd.Parameters.AddWithValue("@employeeid", _employeeID);
                            SqlDataReader rdr;
                            // SingleRow is used because employeeid selects at most one row; if no
                            // row matches, the form stays as ClearForm left it, but the photo and
                            // tab loading below still run.
                            rdr = cmd.ExecuteReader(CommandBehavior.SingleRow);
                            if (rdr.Read())
                            {
                                // The division is set first and the lists reloaded right after, so
                                // the installer, technician, title, coverage, ethnicity and
                                // salesperson combos already hold this division's entries when the
                                // fields below assign values into them.
                                cboEmpDivision.Value = rdr["CorporateDivisionID"];
                                LoadCorpDivLists();
                                if (rdr["CurrentTableNumber"] != DBNull.Value)
                                {
                                    txtTableNumber.Value = rdr["CurrentTableNumber"];
                                }
                                else
                                {
                                    // A null table number shows as 0 rather than blank.
                                    txtTableNumber.Value = 0;
                                }

                                if (rdr["CurrentLocation"] != DBNull.Value)
                                {
                                    cboLocation.Value = rdr["Currentlocation"];
                                }
                                else
                                {
                                    cboLocation.Value = null;
                                }

                                // Concatenating with an empty string turns a null column into text
                                // without a separate DBNull check; the same pattern is used for
                                // EmployeeNumber, Ethnicity, DLClass and PersonalEmail.
                                cboSalesperson.Text = Conversions.ToString(Operators.ConcatenateObject(rdr["Salesperson"], ""));
                                AxAeEntryBox1.Text = Strings.RTrim(Conversions.ToString(rdr["FirstName"]));
                                if (rdr["MiddleName"] is DBNull)
                                {
                                    AxAeEntryBox2.Text = "";
                                }
                                else
                                {
                                    AxAeEntryBox2.Text = Strings.RTrim(Conversions.ToString(rdr["MiddleName"]));
                                }

                                AxAeEntrybox3.Text = Strings.RTrim(Conversions.ToString(rdr["LastName"]));
                                AxAeEntrybox4.Text = Strings.RTrim(Conversions.ToString(rdr["Title"]));
                                AxAeEntryBox5.Text = Strings.RTrim(Conversions.ToString(rdr["Gender"]));
                                TextBoxEx8.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rdr["EmployeeNumber"], "")));
                                if (rdr["TimeZoneValue"] != DBNull.Value)
                                {
                                    // The stored TimeZoneValue is used directly as a list index in
                                    // the time-zone editor; when it is null, this line leaves the
                                    // editor as it was after ClearForm.
                                    UltraTimeZoneEditor1.SelectedIndex = Conversions.ToInteger(rdr["TimeZoneValue"]);
                                }

                                if (rdr["BillableTime"] is not DBNull)
                                {
                                    // The integer maps onto the CheckState enum: 0 is Unchecked, 1
                                    // Checked and 2 Indeterminate, so a stored BillableTime of 1
                                    // ticks the box.
                                    CheckBoxEx2.CheckState = (CheckState)Conversions.ToInteger(rdr["BillableTime"]);
                                }
                                else
                                {
                                    CheckBoxEx2.CheckState = CheckState.Unchecked;
                                }

                                if (rdr["mirevikUserID"] is not DBNull)
                                {
                                    TextComboBox4.Value = rdr["mirevikUserid"];
                                }
                                else
                                {
                                    TextComboBox4.Value = null;
                                }

                                if (rdr["Tech"] is not DBNull)
                                {
                                    TextComboBox3.Value = Strings.RTrim(Conversions.ToString(rdr["Tech"]));
                                }
                                else
                                {
                                    TextComboBox3.Text = "";
                                }

                                // CheckBoxEx6 and TextComboBox5 serve two modes. With
                                // CustomizationType 2 they hold pool pay and its schedule;
                                // otherwise they hold piece-rate pay and its schedule. The
                                // schedule is only set when the box ends up checked, and a null
                                // flag leaves both controls as ClearForm left them.
                                if (em7User.CurrentUser.CustomizationType.Equals(2))
                                {
                                    if (rdr["IsPoolPay"] is not DBNull)
                                    {
                                        CheckBoxEx6.CheckState = (CheckState)Conversions.ToInteger(rdr["IsPoolPay"]);
                                        if (CheckBoxEx6.Checked)
                                        {
                                            TextComboBox5.Value = rdr["PerPoolScheduleID"];
                                        }
                                    }
                                }
                                else if (rdr["IsPieceRatePay"] is not DBNull)
                                {
                                    CheckBoxEx6.CheckState = (CheckState)Conversions.ToInteger(rdr["IsPieceRatePay"]);
                                    if (CheckBoxEx6.Checked)
                                    {
                                        TextComboBox5.Value = rdr["PerPieceScheduleID"];
                                    }
                                }

                                if (rdr["CrewLeader"] is not DBNull)
                                {
                                    // A null CrewLeader leaves the box untouched instead of
                                    // forcing it unchecked.
                                    CheckBoxEx7.CheckState = (CheckState)Conversions.ToInteger(rdr["CrewLeader"]);
                                }

                                if (rdr["Installer"] is not DBNull)
                                {
                                    TextComboBox2.Text = Strings.RTrim(Conversions.ToString(rdr["Installer"]));
                                }
                                else
                                {
                                    TextComboBox2.Text = "";
                                }

                                if (rdr["PotPercentage"] is not DBNull)
                                {
                                    // PotPercentage is stored as a fraction and shown as a
                                    // percent: a stored 0.25 is multiplied by 100 and shows as 25;
                                    // null shows as 0.
                                    TextBoxEx10.Text = Conversions.ToString(Operators.MultiplyObject(rdr["PotPercentage"], 100));
                                }
                                else
                                {
                                    TextBoxEx10.Text = 0.ToString();
                                }

                                AxAeEntryBox6.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rdr["Ethnicity"], "")));
                                // The supervisor is assigned by id as a Value, so it matches an
                                // entry in that editor's list rather than its display text.
                                AxAeEntryBox7.Value = rdr["Supervisorid"];
                                AxAeEntryBox8.Text = Strings.RTrim(Conversions.ToString(rdr["Address"]));
                                TextBoxEx9.Text = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rdr["DLClass"], "")));
                                tbPersonalEmail.Text = Conversions.ToString(Operators.ConcatenateObject(rdr["PersonalEmail"], ""));
                                if (rdr["Address2"] is DBNull)
                                {
                                    AxAeEntrybox9.Text = "";
                                }
                                else
                                {
                                    AxAeEntrybox9.Text = Strings.RTrim(Conversions.ToString(rdr["Address2"]));
                                }

                                if (rdr["UseDayRate"] is DBNull)
                                {
                                    CheckBoxEx3.CheckState = CheckState.Unchecked;
                                }
                                else
                                {
                                    CheckBoxEx3.CheckState = (CheckState)Conversions.ToInteger(rdr["UseDayRate"]);
                                }

                                AxAeEntryBox10.Text = Strings.RTrim(Conversions.ToString(rdr["City"]));
                                AxAeEntryBox11.Text = Strings.RTrim(Conversions.ToString(rdr["State"]));
                                AxAeEntryBox12.Text = Strings.RTrim(Conversions.ToString(rdr["Zip"]));
                                AxAeEntryBox13.Text = Strings.RTrim(Conversions.ToString(rdr["Phone1"]));
                                if (rdr["OvertimeType"] is not DBNull)
                                {
                                    TextComboBox1.Value = Strings.RTrim(Conversions.ToString(rdr["OvertimeType"]));
                                }

                                if (rdr["Phone2"] is DBNull)
                                {
                                    AxAeEntryBox14.Text = "";
                                }
                                else
                                {
                                    AxAeEntryBox14.Text = Strings.RTrim(Conversions.ToString(rdr["Phone2"]));
                                }

                                AxAeEntryBox15.Text = Strings.RTrim(Conversions.ToString(rdr["SS"]));
                                if (rdr["DLNumber"] is DBNull)
                                {
                                    AxAeEntryBox16.Text = "";
                                }
                                else
                                {
                                    AxAeEntryBox16.Text = Strings.RTrim(Conversions.ToString(rdr["DLNumber"]));
                                }

                                if (rdr["Birthday"] is not DBNull)
                                {
                                    // Dates are shown in the current culture's short-date form;
                                    // Birthday and PTOStartDate clear their editors with null,
                                    // while the text-based date boxes get an empty string.
                                    AxAeEntrybox17.Value = Strings.FormatDateTime(Conversions.ToDate(rdr["Birthday"]), DateFormat.ShortDate);
                                }
                                else
                                {
                                    AxAeEntrybox17.Value = null;
                                }

                                // HireDate, like ShowTime, RequireSS, RequireProject, SickDays,
                                // PTO, BasePTO, PTOAccrues, PaidLunch and HolidayPay, is read
                                // without a DBNull branch, so every row is expected to have a
                                // value there.
                                axaeentrybox18.Text = Strings.FormatDateTime(Conversions.ToDate(rdr["HireDate"]), DateFormat.ShortDate);
                                if (rdr["InsuranceStartDate"] is DBNull)
                                {
                                    AxAeEntrybox19.Text = "";
                                }
                                else
                                {
                                    AxAeEntrybox19.Text = Strings.FormatDateTime(Conversions.ToDate(rdr["InsuranceStartDate"]), DateFormat.ShortDate);
                                }

                                if (rdr["TerminationDate"] is DBNull)
                                {
                                    // The button caption doubles as state: btnTerminate_Click
                                    // reads it to decide between terminating and re-hiring, so a
                                    // null TerminationDate must give exactly "Terminate" and a set
                                    // one exactly "Re-Hire".
                                    btnTerminate.Text = "Terminate";
                                    AxAeEntrybox21.Text = "";
                                }
                                else
                                {
                                    btnTerminate.Text = "Re-Hire";
                                    AxAeEntrybox21.Text = Strings.FormatDateTime(Conversions.ToDate(rdr["TerminationDate"]), DateFormat.ShortDate);
                                }

                                if (rdr["PTOStartDate"] is DBNull)
                                {
                                    UltraDateTimeEditor2.Value = null;
                                }
                                else
                                {
                                    UltraDateTimeEditor2.Value = Strings.FormatDateTime(Conversions.ToDate(rdr["PTOStartDate"]), DateFormat.ShortDate);
                                }

                                AxAeEntryBox22.Text = Strings.RTrim(Conversions.ToString(rdr["EmployeeCoverage"]));
                                Checkbox2.CheckState = (CheckState)Conversions.ToInteger(rdr["ShowTime"]);
                                Checkbox3.CheckState = (CheckState)Conversions.ToInteger(rdr["RequireSS"]);
                                CheckBox4.CheckState = (CheckState)Conversions.ToInteger(rdr["RequireProject"]);
                                AxAeEntryBox23.Text = Strings.RTrim(Conversions.ToString(rdr["EmployeeTypeText"]));
                                if (rdr["LastReviewDate"] is DBNull)
                                {
                                    AxAeEntrybox25.Text = "";
                                }
                                else
                                {
                                    AxAeEntrybox25.Text = Strings.FormatDateTime(Conversions.ToDate(rdr["LastReviewDate"]), DateFormat.ShortDate);
                                }

                                if (rdr["ReviewText"] is DBNull)
                                {
                                    AxAeEntryBox24.Text = "";
                                }
                                else
                                {
                                    AxAeEntryBox24.Text = Strings.RTrim(Conversions.ToString(rdr["ReviewText"]));
                                }

                                if (rdr["NextReviewDate"] is DBNull)
                                {
                                    AxAeEntryBox39.Text = "";
                                }
                                else
                                {
                                    AxAeEntryBox39.Text = Strings.FormatDateTime(Conversions.ToDate(rdr["NextReviewDate"]), DateFormat.ShortDate);
                                }

                                if (em7User.CurrentUser.CustomizationType.Equals(3))
                                {
                                    if (!rdr["InventoryLocationID"].Equals(DBNull.Value))
                                    {
                                        // Selects the list entry equal to the stored
                                        // InventoryLocationID; IndexOf gives -1 when the id is not
                                        // among the items. Only done for CustomizationType 3.
                                        txtLocation.SelectedIndex = txtLocation.Items.IndexOf(rdr["InventoryLocationID"]);
                                    }
                                }

                                // These three fields are filled only for CustomizationType 2; null
                                // gas allowance or vacation retention shows as 0 and a null budget
                                // flag as unchecked.
                                if (em7User.CurrentUser.CustomizationType.Equals(2))
                                {
                                    if (!rdr["GasAllowance"].Equals(DBNull.Value))
                                    {
                                        txtGasAllownace.Text = Conversions.ToString(rdr["GasAllowance"]);
                                    }
                                    else
                                    {
                                        txtGasAllownace.Text = 0.ToString();
                                    }

                                    if (!rdr["VacationRetention"].Equals(DBNull.Value))
                                    {
                                        txtVacationRetention.Text = Conversions.ToString(rdr["VacationRetention"]);
                                    }
                                    else
                                    {
                                        txtVacationRetention.Text = 0.ToString();
                                    }

                                    if (!rdr["IsBudgetPay"].Equals(DBNull.Value))
                                    {
                                        chkBudgetEmployee.Checked = Conversions.ToBoolean(rdr["IsBudgetPay"]);
                                    }
                                    else
                                    {
                                        chkBudgetEmployee.Checked = false;
                                    }
                                }

                                // Any SystemTime value other than 0 checks the box; 0 leaves it
                                // unchecked.
                                CheckBox8.Checked = Conversions.ToBoolean(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(rdr["SystemTime"], 0, false)), false, true));
                                AxAeEntryBox26.Text = Conversions.ToString(rdr["SickDays"]);
                                AxAeEntryBox37.Text = Conversions.ToString(rdr["PTO"]);
                                AxAeEntryBox38.Text = Conversions.ToString(rdr["BasePTO"]);
                                CheckBox5.CheckState = (CheckState)Conversions.ToInteger(rdr["PTOAccrues"]);
                                CheckBox6.CheckState = (CheckState)Conversions.ToInteger(rdr["PaidLunch"]);
                                CheckBox7.CheckState = (CheckState)Conversions.ToInteger(rdr["HolidayPay"]);
                                UltraButton1.Enabled = true;
                                UltraPictureBox2.Image = null;
                                // The time-clock image comes from the raw bytes in
                                // TimeClockPicture. The MemoryStream is kept open because an Image
                                // built with FromStream needs its stream for as long as the image
                                // is in use.
                                if (!rdr["TimeClockPicture"].Equals(DBNull.Value))
                                {
                                    UltraPictureBox2.Image = Image.FromStream(new MemoryStream((byte[])rdr["TimeClockPicture"]));
                                }
                            }

                            // The reader and connection are closed once the row is copied, before
                            // the picture and tab loaders run.
                            rdr.Close();
                            cnn.Close();
                            UltraPictureBox1.Image = null;
                            // The employee photo is loaded by subs.LoadEmployeePicture into
                            // UltraPictureBox1 after the box is cleared, so a failed or empty load
                            // does not leave the previous employee's photo.
                            subs.LoadEmployeePicture(UltraPictureBox1, EmployeeID);
                            // When no tab is selected, the tab keyed "General" is selected so that
                            // reading SelectedTab.Index below has a tab to work with.
                            if (UltraTabStripControl8.SelectedTab == null)
                                UltraTabStripControl8.SelectedTab = UltraTabStripControl8.Tabs["General"];
                            // Only the showing tab's data is refreshed; tab 0 needs nothing here
                            // because its fields were filled from the row above, and the other
                            // tabs load when they are switched to.
                            switch (UltraTabStripControl8.SelectedTab.Index)
                            {
                                case 1:
                                    {
                                        ReloadPaySchedule();
                                        break;
                                    }

                                case 2:
                                    {
                                        LoadEmployeeNotes();
                                        break;
                                    }

                                case 3:
                                    {
                                        LoadEmergencyContacts();
                                        break;
                                    }

                                case 4:
                                    {
                                        LoadEmployeeAssets();
                                        break;
                                    }

                                case 5:
                                    {
                                        LoadDocuments();
                                        break;
                                    }
                            }

                            break;
                        }
                }
            }
        }

        private void btnSaveEmployee_Click(object sender, EventArgs e)
        {
            // Saving is delegated to SaveEmployee.
            SaveEmployee();
        }

        /// <summary>
        /// Selects the whole content of the given currency editor so typing replaces it.
        /// </summary>
        public void SelectAllInBox(UltraCurrencyEditor box)
        {
            box.SelectAll();
        }

        private void UltraTabStripControl8_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            // this is the code to take what tab was previously selected
            // and set its coordinates off the screen so that if the next 
            // tab that shows is too small, the old tab won't show up next 
            // to it.
            Control tabpanel = null;
            // currentpanel holds the panel shown by the previous call; it is null only before the
            // first switch.
            if (currentpanel != null)
            {
                currentpanel.Left = -2900;
                currentpanel.Top = -2900;
                currentpanel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                currentpanel.Visible = false;
            }

            // Maps the new tab's index to its panel and loads that tab's data, the same loaders
            // the EmployeeID setter calls for the tab that is showing.
            switch (e.Tab.Index)
            {
                case 0:
                    {
                        tabpanel = pnlGeneral;
                        break;
                    }

                case 1:
                    {
                        tabpanel = pnlSalary;
                        ReloadPaySchedule();
                        break;
                    }

                case 2:
                    {
                        tabpanel = pnlNotes;
                        LoadEmployeeNotes();
                        break;
                    }

                case 3:
                    {
                        tabpanel = pnlEmergency;
                        LoadEmergencyContacts();
                        break;
                    }

                case 4:
                    {
                        tabpanel = pnlAssets;
                        LoadEmployeeAssets();
                        break;
                    }

                case 5:
                    {
                        tabpanel = pnlDocs;
                        LoadDocuments();
                        break;
                    }
            }

            // Remembered so the next tab change can move this panel off screen and hide it.
            currentpanel = tabpanel;
            // Every tab shows its panel on the one shared controls page, so the panel is added to
            // it, placed at the top left and sized one pixel inside the page.
            UltraTabSharedControlsPage8.Controls.Add(tabpanel);
            tabpanel.Visible = true;
            tabpanel.Top = 0;
            tabpanel.Left = 0;
            tabpanel.Width = UltraTabSharedControlsPage8.Width - 1;
            tabpanel.Height = UltraTabSharedControlsPage8.Height - 1;
            // Anchoring on all four sides makes the panel resize with the page; the hide step
            // above resets this to top and left so the moved-away panel does not stretch.
            tabpanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        }

        /// <summary>
        /// Refills seven drop-downs with entries for CurrentCorpDiv, each chosen by the category
        /// name passed to subs.LoadDropDownInfra. Each control goes through a local so it can be
        /// passed by ref and is then written back in case the call replaces it. Called from the
        /// EmployeeID setter after the division is set and whenever the division combo changes.
        /// </summary>
        public void LoadCorpDivLists()
        {
            // installers list
            UltraComboEditor loopVar;
            loopVar = TextComboBox2;
            subs.LoadDropDownInfra(Conversions.ToInteger(CurrentCorpDiv), ref loopVar, "Installers");
            TextComboBox2 = loopVar;
            // service technicians list
            UltraComboEditor loopVar1;
            loopVar1 = TextComboBox3;
            subs.LoadDropDownInfra(Conversions.ToInteger(CurrentCorpDiv), ref loopVar1, "Service Technicians");
            TextComboBox3 = loopVar1;
            // Emp. Title
            UltraComboEditor loopVar2;
            loopVar2 = AxAeEntrybox4;
            subs.LoadDropDownInfra(Conversions.ToInteger(CurrentCorpDiv), ref loopVar2, "Employee Title");
            AxAeEntrybox4 = loopVar2;
            // Pay Schedules
            UltraComboEditor loopVar3;
            loopVar3 = cboPaySchedule;
            subs.LoadDropDownInfra(Conversions.ToInteger(CurrentCorpDiv), ref loopVar3, "Employee Pay Schedules");
            cboPaySchedule = loopVar3;
            // Employee Coverage
            UltraComboEditor loopVar4;
            loopVar4 = AxAeEntryBox22;
            subs.LoadDropDownInfra(Conversions.ToInteger(CurrentCorpDiv), ref loopVar4, "Employee Categories");
            AxAeEntryBox22 = loopVar4;
            // Employee Ethnicity
            UltraComboEditor loopVar5;
            loopVar5 = AxAeEntryBox6;
            subs.LoadDropDownInfra(Conversions.ToInteger(CurrentCorpDiv), ref loopVar5, "Employee Ethnicity");
            AxAeEntryBox6 = loopVar5;
            // Salesperson
            UltraComboEditor loopVar6;
            loopVar6 = cboSalesperson;
            subs.LoadDropDownInfra(Conversions.ToInteger(CurrentCorpDiv), ref loopVar6, "Salespeople");
            cboSalesperson = loopVar6;
        }

        private void UltraButton2_Click(object sender, EventArgs e)
        {
            // Assigning 0 below also runs the setter's reset branch, which clears the form again,
            // returns to the first tab and drops the photo; the last-name box then gets focus for
            // a new entry.
            ClearForm();
            EmployeeID = 0;
            UltraButton1.Enabled = true;
            AxAeEntrybox3.Focus();
            UltraPictureBox2.Image = null;
        }

        private void btnTerminate_Click(object sender, EventArgs e)
        {
            // The connection is opened before the caption is checked and closed at the end whether
            // or not the user confirms or the caption matches either case.
            var cnn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cnn);
            cnn.Open();
            // The caption set by the EmployeeID setter picks the action; any other text does
            // nothing.
            switch (btnTerminate.Text ?? "")
            {
                case "Terminate":
                    {
                        if (Interaction.MsgBox("Are you sure you want to terminate this employee?", MsgBoxStyle.YesNo, "Confirm Termination") == MsgBoxResult.Yes)
                        {
                            int dc;
                            // The id is saved first because setting EmployeeID to 0 below makes
                            // the property return 0, and the saved value is needed to reload the
                            // same record.
                            dc = EmployeeID;
                            // Runs the TerminateEmployee stored procedure with the current id as a
                            // parameter.
                            cmd.CommandText = "TerminateEmployee @EmployeeID";
                            cmd.Parameters.AddWithValue("@EmployeeID", EmployeeID);
                            cmd.ExecuteNonQuery();
                            // Calls subs.OpenNote for this employee under HistoryType.Employee
                            // once the termination has been written.
                            subs.OpenNote(HistoryType.Employee, 0, EmployeeID, "Termination Note");
                            StartMe();
                            // Setting 0 then the saved id forces a full reload: the form is reset
                            // to the first tab and then refilled from the database, so the new
                            // termination date and the "Re-Hire" caption appear.
                            EmployeeID = 0;
                            EmployeeID = dc;
                        }

                        break;
                    }

                case "Re-Hire":
                    {
                        if (Interaction.MsgBox("Are you sure you want to re-hire this employee?", MsgBoxStyle.YesNo, "Confirm re-hire") == MsgBoxResult.Yes)
                        {
                            int dc;
                            dc = EmployeeID;
                            // Runs the RehireEmployee stored procedure, then reloads the record
                            // through the same 0-then-id sequence as termination.
                            cmd.CommandText = "RehireEmployee @EmployeeID";
                            cmd.Parameters.AddWithValue("@EmployeeID", EmployeeID);
                            cmd.ExecuteNonQuery();
                            btnTerminate.Text = "Terminate";
                            StartMe();
                            EmployeeID = 0;
                            EmployeeID = dc;
                        }

                        break;
                    }
            }

            cnn.Close();
        }

        private void AxAeEntryBox15_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // The SS box is masked with '#'; each editor-button click switches between masked and
            // unmasked by testing for that character.
            if (Conversions.ToString(AxAeEntryBox15.PasswordChar).Equals(@"#"))
            {
                AxAeEntryBox15.PasswordChar = Conversions.ToChar("");
            }
            else
            {
                AxAeEntryBox15.PasswordChar = '#';
            }
        }

        private void cboEmpDivision_SelectionChanged(object sender, EventArgs e)
        {
            // A different division needs different entries in every division-dependent drop-down,
            // so they are all reloaded.
            LoadCorpDivLists();
        }
    }
}
