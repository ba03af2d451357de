/*
 * Clears the employee entry form, validates it and writes the employee to the Employees table, and
 * fills docked panels with the employee's documents, notes and assets. SaveEmployee inserts a new
 * row when EmployeeID is 0 and updates the existing row otherwise. After an insert it keeps the
 * new identity in _employeeID, and the follow-up updates use _employeeID to find their row. The
 * notes and assets grids are built the first time they load and reused after that, while the
 * documents control is rebuilt on every load. Every load is scoped to EmployeeID, so EmployeeID
 * must be set before any load method is called.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class EmployeeManager : UserControl
    {
        /// <summary>
        /// Grid that shows the employee notes. Its setter keeps noteGrid_DoubleClickCell attached
        /// only to the grid currently stored. Both accessors are Synchronized, so they lock on this
        /// instance, and a get cannot see a half-finished swap.
        /// </summary>
        internal virtual UltraGrid noteGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _noteGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The handler is detached from the outgoing grid before the field is replaced, so
                // a grid that has been swapped out stops calling noteGrid_DoubleClickCell.
                // Assigning null only detaches the handler.
                if (_noteGrid != null)
                {
                    _noteGrid.DoubleClickCell -= noteGrid_DoubleClickCell;
                }

                _noteGrid = value;
                // Attaching only when the new value is non-null lets a caller clear the property
                // without an exception, and the handler is never added twice to one grid.
                if (_noteGrid != null)
                {
                    _noteGrid.DoubleClickCell += noteGrid_DoubleClickCell;
                }
            }
        }

        /// <summary>
        /// Follows the same detach-then-attach pattern as noteGrid, but for the MouseDown event.
        /// Replacing the grid moves EMGrid_MouseDown to the new instance.
        /// </summary>
        internal virtual UltraGrid EMGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _EMGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_EMGrid != null)
                {
                    _EMGrid.MouseDown -= EMGrid_MouseDown;
                }

                _EMGrid = value;
                if (_EMGrid != null)
                {
                    _EMGrid.MouseDown += EMGrid_MouseDown;
                }
            }
        }
        /// <summary>
        /// Plain synchronized storage with no event wiring. LoadEmployeeAssets sets it to the grid
        /// inside AssetControl the first time it builds that control.
        /// </summary>
        internal virtual UltraGrid AssetGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AssetGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AssetGrid = value;
            }
        }
        /// <summary>
        /// Resets the entry controls to blank, unchecked or null, and clears the photo. Afterwards
        /// the form holds no values from the previous employee.
        /// </summary>
        public void ClearForm()
        {
            AxAeEntryBox1.Text = "";
            AxAeEntryBox2.Text = "";
            AxAeEntrybox3.Text = "";
            AxAeEntrybox4.Text = "";
            AxAeEntryBox5.Text = "";
            AxAeEntryBox6.Text = "";
            CheckBoxEx7.CheckState = CheckState.Unchecked;
            AxAeEntryBox8.Text = "";
            AxAeEntrybox9.Text = "";
            AxAeEntryBox10.Text = "";
            AxAeEntryBox11.Text = "";
            AxAeEntryBox12.Text = "";
            AxAeEntryBox13.Text = "";
            AxAeEntryBox14.Text = "";
            AxAeEntryBox15.Text = "";
            TextComboBox5.Text = "";
            CheckBoxEx6.Checked = false;
            AxAeEntryBox16.Text = "";
            AxAeEntrybox17.Value = null;
            AxAeEntrybox19.Text = "";
            TextBoxEx8.Text = "";
            TextComboBox2.Value = null;
            TextComboBox3.Value = null;
            AxAeEntrybox21.Text = "";
            AxAeEntryBox24.Value = null;
            AxAeEntrybox25.Text = "";
            // The sick days, PTO and base PTO boxes are reset to "0", not to an empty string.
            // SaveEmployee sends these three boxes as @SickDays, @PTO and @BasePTO, so a cleared
            // form saves zeros.
            AxAeEntryBox26.Text = 0.ToString();
            AxAeEntryBox37.Text = 0.ToString();
            AxAeEntryBox38.Text = 0.ToString();
            AxAeEntryBox39.Text = "";
            txtLocation.Text = "";
            txtMBCostCode.Text = "";
            txtMBPayType.Text = "";
            CheckBoxEx3.CheckState = CheckState.Unchecked;
            UltraPictureBox1.Image = null;
            CheckBoxEx2.CheckState = CheckState.Unchecked;
            Checkbox3.CheckState = CheckState.Unchecked;
            CheckBox4.CheckState = CheckState.Unchecked;
            CheckBox8.CheckState = CheckState.Unchecked;
            // PerformClick raises Button3's Click event as if the user had clicked it. Whatever
            // that handler does always runs last, after every field has been reset.
            Button3.PerformClick();
        }

        /// <summary>
        /// Rebuilds the documents view for the current EmployeeID and the division selected in
        /// cboEmpDivision. Unlike the notes and assets grids, the documents control is never
        /// reused.
        /// </summary>
        public void LoadDocuments()
        {
            if (docControl != null)
            {
                // Controls.Clear removes every child of pnlDocs, not only docControl. The panel
                // must therefore hold nothing else that should survive a reload.
                pnlDocs.Controls.Clear();
                docControl = null;
            }

            // The division value is converted with the VB Conversions.ToInteger. A value that
            // cannot be converted throws at this point, before the new control is added, which
            // leaves pnlDocs empty.
            docControl = new hstDocuments(HistoryType.Employee, EmployeeID, Conversions.ToInteger(cboEmpDivision.Value));
            pnlDocs.Controls.Add(docControl);
            // Dock is set after the control has been added to pnlDocs, so the control fills that
            // panel.
            docControl.Dock = DockStyle.Fill;
            docControl.Show();
        }

        /// <summary>
        /// Validates the form, writes the employee in one main statement plus a few follow-up
        /// updates, and reports the result in a message box. Each failed check shows its own
        /// message and returns before any database work. The success message at the end appears
        /// only when nothing returned early and no exception was thrown.
        /// </summary>
        public void SaveEmployee()
        {
            try
            {
                // The hire date text is checked first, before any other rule. An empty hire date
                // therefore always produces this message, even if other fields are also missing.
                if (string.IsNullOrEmpty(axaeentrybox18.Text))
                {
                    Interaction.MsgBox("Hire Date is a Required Field, please verify the hire date and try saving the record again.", MsgBoxStyle.Exclamation, "Save Aborted");
                    return;
                }

                // Location becomes required only when Functions.CustomerID equals this fixed
                // value. For any other customer, an unselected location is saved as NULL.
                if (Functions.CustomerID=="P9@%99WNLLC")
                {
                    if (string.IsNullOrEmpty(cboLocation.Text))
                    {
                        Interaction.MsgBox("Employee Location Is Required... Please fill out and try saving again.", MsgBoxStyle.Exclamation, "Save Aborted");
                        return;
                    }
                }

                // Personal email is optional. The email is validated only when the box holds text,
                // so an empty box passes this check and is saved as an empty string.
                if (!string.IsNullOrEmpty(tbPersonalEmail.Text) && !subs.ValidateEmailAddressBoolean(tbPersonalEmail.Text))
                {
                    Interaction.MsgBox("Personal Email does not appear to be a valid e-mail address. Please try again.", MsgBoxStyle.Exclamation, "Save Aborted");
                    return;
                }

                {
                    // Single & is used, so every operand is evaluated. The check needs first name,
                    // last name, an overtime type chosen in TextComboBox1 and a selection in
                    // AxAeEntryBox7. AxAeEntryBox7's Text is saved as Supervisor and its Value as
                    // SupervisorID.
                    if (!string.IsNullOrEmpty(this.AxAeEntryBox1.Text) & this.TextComboBox1.SelectedIndex > -1 & !string.IsNullOrEmpty(this.AxAeEntrybox3.Text) & this.AxAeEntryBox7.SelectedIndex > -1)
                    {
                        // A non-null hire date Value is required here, which is why @HireDate
                        // below never needs a DBNull branch. AxAeEntryBox22 must also have a
                        // selection, because its Text is saved as EmployeeCoverage.
                        if ((this.axaeentrybox18.Value != null) & this.AxAeEntryBox22.SelectedIndex > -1)
                        {
                            // AxAeEntryBox23 must have a selection, because its Value is later
                            // converted with Conversions.ToShort for @EmployeeType.
                            if (this.AxAeEntryBox23.SelectedIndex > -1)
                            {
                                // One connection and one command are reused for the main insert or
                                // update and for every follow-up update. The connection stays open
                                // until the end of this branch.
                                var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                                var cm = new System.Data.SqlClient.SqlCommand("", cn);
                                cm.CommandType = CommandType.Text;
                                cn.Open();
                                // EmployeeID 0 marks a new record. The insert writes PayRate,
                                // SickDays, PTO and BasePTO as literal zeros, and the update that
                                // follows overwrites SickDays, PTO and BasePTO. The trailing
                                // SELECT @@IDENTITY returns the key the insert generated.
                                if (this.EmployeeID == 0)
                                {
                                    cm.CommandText = "Insert Employees(UserID, FirstName, MiddleName, LastName, Address, PayRate, SickDays, PTO, BasePTO, CorporateDivisionID, CurrentTableNumber, Title, Gender, Ethnicity, Supervisor, SupervisorID, BillableTime, Installer, Tech, emanageUserID, UseDayRate, CurrentLocation, EmployeeNumber, DLClass, Address2, City, State, Zip, Phone1, OvertimeType, Phone2, SS, DLNumber, Birthday, HireDate, InsuranceStartDate, EmployeeCoverage, ShowTime, RequireSS, RequireProject, EmployeeTypeText, EmployeeType, LastReviewDate, ReviewIncrement, NextReviewDate, PTOAccrues, PaidLunch, HolidayPay, SystemTime, Salesperson, PersonalEmail) VALUES(@UserID, @FirstName, @MiddleName, @LastName, @Address, 0, 0, 0, 0, @CorporateDivisionID, @CurrentTableNumber, @Title, @Gender, @Ethnicity, @Supervisor, @SupervisorID, @BillableTime, @Installer, @Tech, @emanageUserID, @UseDayRate, @CurrentLocation, @EmployeeNumber, @DLClass, @Address2, @City, @State, @Zip, @Phone1, @OvertimeType, @Phone2, @SS, @DLNumber, @Birthday, @HireDate, @InsuranceStartDate, @EmployeeCoverage, @ShowTime, @RequireSS, @RequireProject, @EmployeeTypeText, @EmployeeType, @LastReviewDate, @ReviewIncrement, @NextReviewDate, @PTOAccrues, @PaidLunch, @HolidayPay, @SystemTime, @Salesperson, @PersonalEmail); SELECT @@IDENTITY";
                                    // @UserID appears only in the insert text, so it is added only
                                    // on this branch. Its value comes from
                                    // em7User.CurrentUser.UserID.
                                    var w = new System.Data.SqlClient.SqlParameter("@UserID", SqlDbType.Int);
                                    w.Value = em7User.CurrentUser.UserID;
                                    cm.Parameters.Add(w);
                                }
                                else
                                {
                                    // Only the update sets TerminationDate, so @TerminationDate is
                                    // added only on this branch. The row to update is chosen by
                                    // EmployeeID, which is appended to the command text.
                                    cm.CommandText = "Update Employees set TerminationDate = @TerminationDate, FirstName = @FirstName, MiddleName = @MiddleName, LastName = @LastName, Address = @Address, CorporateDivisionID = @CorporateDivisionID, CurrentTableNumber = @CurrentTableNumber, Title = @Title, Gender = @Gender, Ethnicity = @Ethnicity, Supervisor = @Supervisor, SupervisorID = @SupervisorID, BillableTime = @BillableTime, Installer = @Installer, Tech = @Tech, emanageUserID = @emanageUserID, UseDayRate = @UseDayRate, CurrentLocation = @CurrentLocation, EmployeeNumber = @EmployeeNumber, DLClass = @DLClass, Address2 = @Address2, City = @City, State = @State, Zip = @Zip, Phone1 = @Phone1, OvertimeType = @OvertimeType, Phone2 = @Phone2, SS = @SS, DLNumber = @DLNumber, Birthday = @Birthday, HireDate = @HireDate, InsuranceStartDate = @InsuranceStartDate, EmployeeCoverage = @EmployeeCoverage, ShowTime = @ShowTime, RequireSS = @RequireSS, RequireProject = @RequireProject, EmployeeTypeText = @EmployeeTypeText, EmployeeType = @EmployeeType, LastReviewDate = @LastReviewDate, ReviewIncrement = @ReviewIncrement, NextReviewDate = @NextReviewDate, PTOAccrues = @PTOAccrues, PaidLunch = @PaidLunch, HolidayPay = @HolidayPay, SystemTime = @SystemTime, Salesperson = @Salesperson, PersonalEmail = @PersonalEmail where employeeID = " + this.EmployeeID;
                                    var w = new System.Data.SqlClient.SqlParameter("@TerminationDate", SqlDbType.DateTime);
                                    // A null editor value is sent as DBNull.Value. DBNull.Value is
                                    // what makes SqlClient pass SQL NULL, while a plain null would
                                    // leave the parameter with no value at all.
                                    if (this.AxAeEntrybox21.Value != null)
                                    {
                                        w.Value = this.AxAeEntrybox21.Value;
                                    }
                                    else
                                    {
                                        w.Value = DBNull.Value;
                                    }

                                    cm.Parameters.Add(w);
                                }

                                {
                                    // The SqlParameter(name, value) constructor infers the SQL
                                    // type from the value, so text boxes are sent as NVarChar.
                                    // Parameters are matched by name, so the order in which they
                                    // are added does not matter.
                                    var w = new System.Data.SqlClient.SqlParameter("@FirstName", this.AxAeEntryBox1.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@MiddleName", this.AxAeEntryBox2.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@CorporateDivisionID", SqlDbType.Int);
                                    w.Value = cboEmpDivision.Value;
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@CurrentTableNumber", SqlDbType.Int);
                                    w.Value = txtTableNumber.Value;
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@LastName", this.AxAeEntrybox3.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@Title", this.AxAeEntrybox4.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@Gender", this.AxAeEntryBox5.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    // The ?? "" turns a null Text into an empty string, so
                                    // @Salesperson always has a value.
                                    var w = new System.Data.SqlClient.SqlParameter("@Salesperson", cboSalesperson.Text ?? "");
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@Ethnicity", this.AxAeEntryBox6.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@Supervisor", this.AxAeEntryBox7.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@SupervisorID", SqlDbType.Int);
                                    // Supervisor and SupervisorID both come from the same combo:
                                    // its display Text is one value and its bound Value is the
                                    // other.
                                    w.Value = this.AxAeEntryBox7.Value;
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@Address", this.AxAeEntryBox8.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@BillableTime", SqlDbType.SmallInt);
                                    // A CheckState cast to short gives 0 for Unchecked, 1 for
                                    // Checked and 2 for Indeterminate. All the SmallInt flag
                                    // columns below are stored this way.
                                    w.Value = (short)this.CheckBoxEx2.CheckState;
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@Installer", this.TextComboBox2.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@Tech", this.TextComboBox3.Text);
                                    cm.Parameters.Add(w);
                                }

                                // With no selection, @emanageUserID is sent as SQL NULL instead of
                                // a combo value.
                                if (this.TextComboBox4.SelectedIndex > -1)
                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@emanageUserID", SqlDbType.Int);
                                    w.Value = this.TextComboBox4.Value;
                                    cm.Parameters.Add(w);
                                }
                                else
                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@emanageUserID", SqlDbType.Int);
                                    w.Value = DBNull.Value;
                                    cm.Parameters.Add(w);
                                }

                                {
                                    // UseDayRate is always written as 0, whatever the form shows.
                                    var w = new System.Data.SqlClient.SqlParameter("@UseDayrate", SqlDbType.SmallInt);
                                    w.Value = 0;
                                    cm.Parameters.Add(w);
                                }

                                // An unselected location is saved as NULL. For the one customer
                                // that requires a location, the check near the top has already
                                // stopped the save when cboLocation.Text is empty.
                                if (this.cboLocation.SelectedIndex > -1)
                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@CurrentLocation", SqlDbType.Int);
                                    w.Value = this.cboLocation.Value;
                                    cm.Parameters.Add(w);
                                }
                                else
                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@CurrentLocation", SqlDbType.Int);
                                    w.Value = DBNull.Value;
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@EmployeeNumber", this.TextBoxEx8.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@DLClass", this.TextBoxEx9.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@Address2", this.AxAeEntrybox9.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@City", this.AxAeEntryBox10.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@State", this.AxAeEntryBox11.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@Zip", this.AxAeEntryBox12.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@Phone1", this.AxAeEntryBox13.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@PersonalEmail", this.tbPersonalEmail.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    // The overtime type Value is sent without a null check. The
                                    // validation above already requires TextComboBox1 to have a
                                    // selection.
                                    var w = new System.Data.SqlClient.SqlParameter("@OvertimeType", SqlDbType.SmallInt);
                                    w.Value = this.TextComboBox1.Value;
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@Phone2", this.AxAeEntryBox14.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@SS", this.AxAeEntryBox15.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@DLNumber", this.AxAeEntryBox16.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@Birthday", SqlDbType.DateTime);
                                    // Birthday, insurance start date, last review date and next
                                    // review date are all optional. Each one falls back to
                                    // DBNull.Value when its editor Value is null.
                                    if (this.AxAeEntrybox17.Value != null)
                                    {
                                        w.Value = this.AxAeEntrybox17.Value;
                                    }
                                    else
                                    {
                                        w.Value = DBNull.Value;
                                    }

                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@HireDate", SqlDbType.DateTime);
                                    w.Value = this.axaeentrybox18.Value;
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@InsuranceStartDate", SqlDbType.DateTime);
                                    if (this.AxAeEntrybox19.Value != null)
                                    {
                                        w.Value = this.AxAeEntrybox19.Value;
                                    }
                                    else
                                    {
                                        w.Value = DBNull.Value;
                                    }

                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@EmployeeCoverage", this.AxAeEntryBox22.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@ShowTime", SqlDbType.SmallInt);
                                    w.Value = (short)this.Checkbox2.CheckState;
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@RequireSS", SqlDbType.SmallInt);
                                    w.Value = (short)this.Checkbox3.CheckState;
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@RequireProject", SqlDbType.SmallInt);
                                    w.Value = (short)this.CheckBox4.CheckState;
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@EmployeeTypeText", this.AxAeEntryBox23.Text);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@EmployeeType", SqlDbType.SmallInt);
                                    // Conversions.ToShort accepts a numeric value or a numeric
                                    // string. Anything else throws, and the catch below reports it
                                    // before any row is written.
                                    w.Value = Conversions.ToShort(this.AxAeEntryBox23.Value);
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@LastReviewDate", SqlDbType.DateTime);
                                    if (this.AxAeEntrybox25.Value != null)
                                    {
                                        w.Value = this.AxAeEntrybox25.Value;
                                    }
                                    else
                                    {
                                        w.Value = DBNull.Value;
                                    }

                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@ReviewIncrement", SqlDbType.SmallInt);
                                    // Review increment is keyed on SelectedIndex, not on Value.
                                    // With nothing selected it is stored as NULL.
                                    if (this.AxAeEntryBox24.SelectedIndex > -1)
                                    {
                                        w.Value = Conversions.ToShort(this.AxAeEntryBox24.Value);
                                    }
                                    else
                                    {
                                        w.Value = DBNull.Value;
                                    }

                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@NextReviewDate", SqlDbType.DateTime);
                                    if (this.AxAeEntryBox39.Value != null)
                                    {
                                        w.Value = this.AxAeEntryBox39.Value;
                                    }
                                    else
                                    {
                                        w.Value = DBNull.Value;
                                    }

                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@PTOAccrues", SqlDbType.SmallInt);
                                    w.Value = (short)this.CheckBox5.CheckState;
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@PaidLunch", SqlDbType.SmallInt);
                                    w.Value = (short)this.CheckBox6.CheckState;
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@HolidayPay", SqlDbType.SmallInt);
                                    w.Value = (short)this.CheckBox7.CheckState;
                                    cm.Parameters.Add(w);
                                }

                                {
                                    var w = new System.Data.SqlClient.SqlParameter("@SystemTime", SqlDbType.SmallInt);
                                    w.Value = (short)this.CheckBox8.CheckState;
                                    cm.Parameters.Add(w);
                                }

                                // On an insert, ExecuteScalar returns the SELECT @@IDENTITY
                                // result, which is converted and kept in _employeeID. For example,
                                // if the new row gets key 57, the updates below end with "where
                                // employeeid = 57". On an update, ExecuteNonQuery simply runs the
                                // statement.
                                if (this.EmployeeID == 0)
                                {
                                    _employeeID = Conversions.ToInteger(cm.ExecuteScalar());
                                }
                                else
                                {
                                    cm.ExecuteNonQuery();
                                }

                                // The command is reused, so the parameters of the first statement
                                // are cleared before the three-parameter update is built.
                                cm.Parameters.Clear();
                                cm.CommandType = CommandType.Text;
                                cm.CommandText = "Update Employees set SickDays = @SickDays, BasePTO = @BasePTO, PTO = @PTO where employeeid = " + this._employeeID;
                                // Sick days, base PTO and PTO are passed as the boxes' text.
                                // ClearForm resets these boxes to "0". If the database rejects the
                                // text, ExecuteNonQuery throws, the catch reports it, and the
                                // first statement has already been committed.
                                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@SickDays", this.AxAeEntryBox26.Text));
                                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BasePTO", this.AxAeEntryBox38.Text));
                                cm.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PTO", this.AxAeEntryBox37.Text));
                                cm.ExecuteNonQuery();
                                // Time zone columns are written only when a zone is chosen. The
                                // hour offset is the server offset minus the zone's UTC offset: a
                                // server at -5 and a zone at -8 give 3. The zone's own offset and
                                // the editor's SelectedIndex are stored alongside it.
                                if (this.UltraTimeZoneEditor1.Value != null)
                                {
                                    // The editor Value must be an Infragistics TimeZoneInfo. Any
                                    // other type throws an InvalidCastException, which the catch
                                    // below reports.
                                    var tz = (Infragistics.Win.TimeZoneInfo)this.UltraTimeZoneEditor1.Value;
                                    decimal h = (decimal)(Functions.ServerTimeZoneOffset - tz.UtcOffset.TotalHours);
                                    cm.CommandText = "Update Employees set TimeClockHourOffset = " + h + ", CurrentTimeZoneOffset = " + tz.UtcOffset.TotalHours + ", TimeZoneValue = " + this.UltraTimeZoneEditor1.SelectedIndex + " where employeeid = " + this._employeeID;
                                    cm.ExecuteNonQuery();
                                }

                                // The PTO start date is written only when the editor has a value.
                                // A null editor leaves the stored PTOStartDate unchanged, not
                                // cleared.
                                if (this.UltraDateTimeEditor2.Value != null)
                                {
                                    cm.CommandText = "Update Employees Set PTOStartDate = @PTOStartDate where employeeid = " + this._employeeID;
                                    var w = new System.Data.SqlClient.SqlParameter("@PTOStartDate", SqlDbType.DateTime);
                                    w.Value = this.UltraDateTimeEditor2.Value;
                                    cm.Parameters.Add(w);
                                    cm.ExecuteNonQuery();
                                }

                                {
                                    // The connection is closed here, only after all statements
                                    // have run on this path.
                                    cn.Close();
                                }
                            }
                            else
                            {
                                // Reached only when AxAeEntryBox23 has no selection. Nothing has
                                // been written to the database at this point.
                                Interaction.MsgBox("You must supply Employee Type, Pay Rate, Overtime Type, PTO, Sick Days, and Base PTO to continue", MsgBoxStyle.OkOnly, "Save Aborted");
                                return;
                            }
                        }
                        else
                        {
                            Interaction.MsgBox("You must supply Hire Date, Date of Birth, and Employee Category to save this employee record", MsgBoxStyle.OkOnly, "Save Aborted");
                            return;
                        }
                    }
                    else
                    {
                        Interaction.MsgBox("You must supply First Name, Last Name and Supervisor to save employee record.", MsgBoxStyle.OkOnly, "Save Aborted");
                        return;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception in validation or in the SQL statements ends up here. A message box
                // is shown and the method returns, so the success message is not shown.
                Interaction.MsgBox(Information.Err().Description, MsgBoxStyle.OkOnly);
                return;
            }

            // Reached only when the try block finished without returning. The form's values have
            // then been written for the employee.
            Interaction.MsgBox("Employee saved successfully.", MsgBoxStyle.OkOnly);
        }
        /// <summary>
        /// Builds the notes grid the first time this method runs, then reloads its rows from the
        /// database on every call. The data is a DataTable with five typed columns, filled row by
        /// row from a data reader.
        /// </summary>
        public void LoadEmployeeNotes()
        {
            if (noteControl is null)
            {
                noteControl = new GridTemplate(null, "", DragRecordType.None);
                // Assigning the grid through the noteGrid property attaches
                // noteGrid_DoubleClickCell to it. Because the GridTemplate is created only once,
                // the handler is attached only once.
                noteGrid = noteControl.grid;
                pnlNotes.Controls.Add(noteControl);
                noteControl.Dock = DockStyle.Fill;
                noteControl.Show();
            }

            // A new table is built on every call, so binding it replaces all the rows the grid
            // showed before.
            var dt = new DataTable("EmpNotes");
            dt.Columns.Add("EmployeeNoteID", typeof(int));
            dt.Columns.Add("Note", typeof(string));
            dt.Columns.Add("Type", typeof(string));
            dt.Columns.Add("CreatedBy", typeof(string));
            dt.Columns.Add("CreateDate", typeof(DateTime));
            DataRow dr;
            var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cm = new System.Data.SqlClient.SqlCommand();
            cm.Connection = cn;
            cn.Open();
            // CommandType defaults to Text. SQL Server runs a batch that begins with a procedure
            // name followed by an argument as a call to that procedure, with EmployeeID as the
            // argument.
            cm.CommandText = "Loademployeenotes " + EmployeeID;
            var r = cm.ExecuteReader(CommandBehavior.Default);
            while (r.Read())
            {
                dr = dt.NewRow();
                // Row cells are set by index in the table's column order. The ID comes from the
                // reader's first column by position, while the other fields are read by name.
                dr[1] = r["Note"];
                dr[0] = r[0];
                // Type and CreatedBy are right-trimmed, so trailing padding from the database does
                // not appear in the grid.
                dr[2] = Strings.RTrim(Conversions.ToString(r["type"]));
                dr[3] = Strings.RTrim(Conversions.ToString(r["CreatedBy"]));
                dr[4] = r["CreateDate"];
                dt.Rows.Add(dr);
            }

            // The reader is closed before the connection, because it holds the connection open
            // while it is reading.
            r.Close();
            cn.Close();
            r.Close();
            cn.Close();
            // Setting DataSource and then calling DataBind makes the grid bind to the new table.
            noteGrid.DataSource = dt;
            noteGrid.DataBind();
            noteControl.GridName = "New Employee Notes";
        }

        /// <summary>
        /// Reloads the notes only for an employee-type history change whose parentID matches the
        /// employee currently shown. Changes for other employees or other history types are
        /// ignored.
        /// </summary>
        private void RefreshNotes(HistoryType type, int id, int parentID)
        {
            if (type == HistoryType.Employee & parentID == EmployeeID)
            {
                LoadEmployeeNotes();
            }
        }
        /// <summary>
        /// Runs the LoadEmployeeAssets procedure for EmployeeID and binds the result to the assets
        /// grid. SqlDataAdapter.Fill opens the closed connection itself and closes it again when
        /// done, so no explicit Open or Close is needed.
        /// </summary>
        public void LoadEmployeeAssets()
        {
            var dt = new DataTable("dt");
            var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var da = new System.Data.SqlClient.SqlDataAdapter("LoadEmployeeAssets " + EmployeeID, cn);
            da.Fill(dt);
            // The asset GridTemplate is created once, with DragRecordType.Asset, while the notes
            // grid uses None. Later calls only rebind the data.
            if (AssetControl is null)
            {
                AssetControl = new GridTemplate(null, "", DragRecordType.Asset);
                AssetGrid = AssetControl.grid;
                pnlAssets.Controls.Add(AssetControl);
                AssetControl.Dock = DockStyle.Fill;
                AssetControl.Show();
            }

            // A new table is bound on every call, so the grid's rows always reflect the most
            // recent query.
            AssetGrid.DataSource = dt;
            AssetGrid.DataBind();
            AssetControl.GridName = "New Employee Assets";
        }
    }
}
