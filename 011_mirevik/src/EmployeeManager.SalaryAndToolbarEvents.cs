/*
 * Saves and loads an employee's salary rows and handles the manager's toolbar and grid events.
 * Button1_Click checks the form, then inserts or updates one EmployeeSalaryLookup row. It then
 * updates pay flags on the Employees row through the same open command, reloads the schedule list
 * and clears the form through Button3's handler. Selecting a row in UltraListView2 clears the form
 * the same way, fills it from that row and sets _SalaryID, so the next save updates instead of
 * inserting. _SalaryID is the shared state: zero means the form holds a new, unsaved row. The
 * toolbar handlers switch the employee list, choose the current employee, open related tool
 * windows and react to changes of division or search field.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class EmployeeManager : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Saves the salary form. A zero _SalaryID inserts a new EmployeeSalaryLookup row; any
        /// other value updates that row. Both paths then write pay flags, the pot percentage and
        /// the internal-cost default for the employee. Any exception is shown in a message box and
        /// nothing after the failing step runs.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Pay schedule and effective date are the only fields checked before saving. An
                // empty one shows a message and returns before a connection is opened.
                if (string.IsNullOrEmpty(cboPaySchedule.Text))
                {
                    Interaction.MsgBox("You must supply a pay schedule to continue");
                    return;
                }
                else if (string.IsNullOrEmpty(datepicker1.Text))
                {
                    Interaction.MsgBox("You must supply an effective date to continue");
                    return;
                }
                // One command object carries every statement below, so its CommandText,
                // CommandType and Parameters are changed in place between executions.
                SqlConnection cn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand("", cn);
                cn.Open();

                if (_SalaryID == 0)
                {
                    // The trailing Select @@Identity makes ExecuteScalar below return the ID of
                    // the inserted row.
                    cmd.CommandText = "Insert EmployeeSalaryLookup(EmployeeID, PaySchedule, PayRate, OTPayRate, BillablePayRate, OTBillablePayRate, ActualCostHr, OTActualCostHr, InternalCostHr," + "OTInternalCostHr, EffectiveDate, DefaultPay, OnePerDay, UseGross, DefaultRegularPayBarcode, DefaultDriveTimeBarcode, DefaultOvertimePayBarcode," + "DefaultDoubleTimePayBarcode) VALUES (@EmployeeID, @PaySchedule, @PayRate, @OTPayRate, @BillablePayRate, @OTBillablePayRate, @ActualCostHr, @OTActualCostHr, @InternalCostHr," + "@OTInternalCostHr, @EffectiveDate, @DefaultPay, @OnePerDay, @UseGross, @DefaultRegularPayBarcode, @DefaultDriveTimeBarcode, @DefaultOvertimePayBarcode," + "@DefaultDoubleTimePayBarcode); Select @@Identity";
                    cmd.CommandType = CommandType.Text;
                    var p0 = new SqlParameter("@EmployeeID", EmployeeID);
                    cmd.Parameters.Add(p0);
                }
                else
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "UpdateEmployeeSalary9";
                    var p0 = new SqlParameter("@EmployeeSalaryID", _SalaryID);
                    cmd.Parameters.Add(p0);
                }
                var p = new SqlParameter("@PaySchedule", SqlDbType.VarChar);
                p.Value = cboPaySchedule.Text;
                cmd.Parameters.Add(p);
                p = new SqlParameter("@PayRate", SqlDbType.Money);
                p.Value = AxAeEntryBox27.Value;
                cmd.Parameters.Add(p);
                p = new SqlParameter("@OTPayRate", SqlDbType.Money);
                p.Value = TextBoxEx4.Value;
                cmd.Parameters.Add(p);
                p = new SqlParameter("@BillablePayRate", SqlDbType.Money);
                // The billable rates have no field on this form and are always sent as zero.
                p.Value = 0;
                cmd.Parameters.Add(p);
                p = new SqlParameter("@OTBillablePayRate", SqlDbType.Money);
                p.Value = 0;
                cmd.Parameters.Add(p);
                p = new SqlParameter("@ActualCostHr", SqlDbType.Money);
                p.Value = TextBoxEx2.Value;
                cmd.Parameters.Add(p);
                p = new SqlParameter("@OTActualCostHr", SqlDbType.Money);
                p.Value = TextBoxEx6.Value;
                cmd.Parameters.Add(p);
                p = new SqlParameter("@InternalCostHr", SqlDbType.Money);
                p.Value = TextBoxEx3.Value;
                cmd.Parameters.Add(p);
                p = new SqlParameter("@OTInternalCostHr", SqlDbType.Money);
                p.Value = TextBoxEx7.Value;
                cmd.Parameters.Add(p);
                // Check boxes are stored as their CheckState number: Unchecked 0, Checked 1,
                // Indeterminate 2. The load handler casts the stored number back to a CheckState.
                p = new SqlParameter("@DefaultPay", SqlDbType.SmallInt);
                p.Value = (short)CheckBoxEx1.CheckState;
                cmd.Parameters.Add(p);
                p = new SqlParameter("@DefaultRegularPayBarcode", SqlDbType.SmallInt);
                p.Value = (short)chkBarcodeReg.CheckState;
                cmd.Parameters.Add(p);
                p = new SqlParameter("@DefaultDriveTimeBarcode", SqlDbType.SmallInt);
                p.Value = (short)chkBarcodeDrive.CheckState;
                cmd.Parameters.Add(p);
                p = new SqlParameter("@DefaultOvertimePayBarcode", SqlDbType.SmallInt);
                p.Value = (short)chkBarcodeOvertime.CheckState;
                cmd.Parameters.Add(p);
                p = new SqlParameter("@DefaultDoubleTimePayBarcode", SqlDbType.SmallInt);
                p.Value = (short)chkDTDefault.CheckState;
                cmd.Parameters.Add(p);
                p = new SqlParameter("@EffectiveDate", SqlDbType.DateTime);
                p.Value = datepicker1.Value;
                cmd.Parameters.Add(p);
                p = new SqlParameter("@OnePerDay", SqlDbType.SmallInt);
                p.Value = (short)CheckBoxEx4.CheckState;
                cmd.Parameters.Add(p);
                p = new SqlParameter("@UseGross", SqlDbType.SmallInt);
                p.Value = (short)CheckBoxEx5.CheckState;
                cmd.Parameters.Add(p);
                // On insert, the returned identity is kept in _SalaryID, so the internal-cost step
                // below can target the new row.
                if (_SalaryID == 0)
                    _SalaryID = Conversions.ToInteger(cmd.ExecuteScalar());
                else
                    cmd.ExecuteNonQuery();
                // Parameters are cleared before the Employees update; a stored-procedure parameter
                // left over would not match the new text.
                cmd.Parameters.Clear();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "UPDATE Employees SET IsBudgetPay = @IsBudgetPay, VacationRetention = @VacationRetention, GasAllowance = @GasAllowance, isPieceRatePay = @isPieceRatePay, CrewLeader = @CrewLeader WHERE EmployeeID = @EmployeeID";
                cmd.Parameters.AddWithValue("@IsBudgetPay", chkBudgetEmployee.Checked ? 1 : 0);
                // A null editor value is sent as DBNull, so the column is written as NULL and no
                // exception is raised.
                cmd.Parameters.AddWithValue("@VacationRetention", (object)txtVacationRetention.Value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@GasAllowance", (object)txtGasAllownace.Value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@isPieceRatePay", (short)CheckBoxEx6.CheckState);
                cmd.Parameters.AddWithValue("@CrewLeader", (short)CheckBoxEx7.CheckState);
                cmd.Parameters.AddWithValue("@EmployeeID", EmployeeID);
                cmd.ExecuteNonQuery();
                if (CheckBoxEx6.Checked)
                {
                    cmd.Parameters.AddWithValue("@ScheduleID", (object)TextComboBox5.Value ?? DBNull.Value);
                    if (em7User.CurrentUser.CustomizationType == 2)
                        cmd.CommandText = "Update employees set IsPoolPay = 1, PerPoolScheduleID = @ScheduleID where employeeid = @EmployeeID";
                    else
                        cmd.CommandText = "Update employees set IsPieceRatePay = 1, PerPieceScheduleID = @ScheduleID where employeeid = @EmployeeID";
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // When the box is unchecked, the flag is zeroed and the schedule is set to
                    // NULL, so no old schedule remains linked.
                    if (em7User.CurrentUser.CustomizationType == 2)
                        cmd.CommandText = "Update employees set IsPoolPay = 0, PerPoolScheduleID = null where employeeid = @EmployeeID";
                    else
                        cmd.CommandText = "Update employees set IsPieceRatePay = 0, PerPieceScheduleID = Null where employeeid = @EmployeeID";
                    cmd.ExecuteNonQuery();
                }
                // The pot percentage is written only when the box holds non-blank text; a blank
                // box leaves the stored value unchanged.
                if (Strings.Len(Strings.RTrim(TextBoxEx10.Text)) > 0)
                {
                    decimal PPct = default;
                    // A value above 1 is read as a whole percentage and divided by 100, so 15
                    // becomes 0.15, while 0.15 is stored as it is. Exactly 1 is not above 1 and is
                    // stored as 1.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(TextBoxEx10.Value, 1, false)))
                    {
                        PPct = Conversions.ToDecimal(Operators.DivideObject(TextBoxEx10.Value, 100));
                    }
                    else
                    {
                        PPct = Conversions.ToDecimal(TextBoxEx10.Value);
                    }

                    cmd.CommandText = "Update Employees set PotPercentage = @PotPercentage where employeeid = @EmployeeID";
                    cmd.Parameters.AddWithValue("@PotPercentage", PPct);
                    cmd.ExecuteNonQuery();
                }

                if (chkDefaultInternalCost.Checked)
                {
                    cmd.CommandText = "Update EmployeeSalaryLookup set DefaultForInternalCost = 0 where employeeID = @EmployeeID";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "Update EmployeeSalaryLookup set DefaultForInternalCost = 1 where EmployeeSalaryID = @EmployeeSalaryID";
                    cmd.Parameters.AddWithValue("@EmployeeSalaryID", _SalaryID);
                    cmd.ExecuteNonQuery();
                }

                // Order matters here. The list reloads before Button3's handler sets _SalaryID
                // back to 0 and blanks the form, so a following save inserts a new row.
                cn.Close();
                ReloadPaySchedule();
                Button3.PerformClick();
                CheckBoxEx6.Checked = false;
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Puts the form back into new-entry state. Money fields become zero, text and date become
        /// empty and DefaultPay is checked. Setting _SalaryID to 0 makes the next save an insert.
        /// The barcode, OnePerDay and UseGross boxes are left as they are.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            cboPaySchedule.Text = "";
            AxAeEntryBox27.Text = Conversions.ToString(0.00);
            TextBoxEx4.Text = Conversions.ToString(0.00);
            _SalaryID = 0;
            TextBoxEx2.Text = Conversions.ToString(0.00);
            TextBoxEx6.Text = Conversions.ToString(0.00);
            TextBoxEx3.Text = Conversions.ToString(0.00);
            chkDefaultInternalCost.Checked = false;
            TextBoxEx7.Text = Conversions.ToString(0.00);
            txtMBPayType.Text = "";
            txtMBCostCode.Text = "";
            datepicker1.Text = "";
            CheckBoxEx1.Checked = true;
        }
        /// <summary>
        /// Loads the chosen salary row into the form. It acts only when exactly one item is
        /// selected, so clearing a selection leaves the form unchanged.
        /// </summary>
        private void UltraListView2_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
        {
            if (e.SelectedItems.Count == 1)
            {
                // Clearing first stops values from the previous row from staying in fields that
                // this row leaves empty or NULL.
                Button3.PerformClick();
                SqlConnection cn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand("", cn);
                cn.Open();
                cmd.CommandText = "Select * from employeesalarylookup where employeesalaryid = @EmployeeSalaryID";
                // The list item's Tag holds the salary row's ID; a null Tag is sent as DBNull, so
                // no row matches and the form stays cleared.
                cmd.Parameters.AddWithValue("@EmployeeSalaryID", e.SelectedItems[0].Tag ?? DBNull.Value);
                SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
                if (dr.Read())
                {
                    cboPaySchedule.Value = Strings.RTrim(Conversions.ToString(dr["PaySchedule"]));
                    // _SalaryID is taken from the row's first column, so a save after this
                    // selection runs the update procedure for this row.
                    _SalaryID = Conversions.ToInteger(dr[0]);
                    CheckBoxEx1.CheckState = (CheckState)Conversions.ToInteger(dr["DefaultPay"]);
                    AxAeEntryBox27.Value = Conversions.ToDecimal(dr["PayRate"]);
                    TextBoxEx4.Value = Conversions.ToDecimal(dr["OTPayRate"]);
                    // These columns may be NULL, which the code treats as unchecked; casting
                    // DBNull to an integer would throw.
                    if (!(dr["DefaultRegularPayBarcode"] == DBNull.Value))
                        chkBarcodeReg.CheckState = (CheckState)Conversions.ToInteger(dr["DefaultRegularPayBarcode"]);
                    else
                        chkBarcodeReg.CheckState = CheckState.Unchecked;
                    if (!(dr["DefaultDriveTimeBarcode"] == DBNull.Value))
                        chkBarcodeDrive.CheckState = (CheckState)Conversions.ToInteger(dr["DefaultDriveTimeBarcode"]);
                    else
                        chkBarcodeDrive.CheckState = CheckState.Unchecked;
                    if (!(dr["DefaultOvertimePayBarcode"] == DBNull.Value))
                        chkBarcodeOvertime.CheckState = (CheckState)Conversions.ToInteger(dr["DefaultOvertimePayBarcode"]);
                    else
                        chkBarcodeOvertime.CheckState = CheckState.Unchecked;
                    if (!(dr["DefaultDoubleTimePayBarcode"] == DBNull.Value))
                        chkDTDefault.CheckState = (CheckState)Conversions.ToInteger(dr["DefaultDoubleTimePayBarcode"]);
                    else
                        chkDTDefault.CheckState = CheckState.Unchecked;
                    if (!(dr["OnePerDay"] is DBNull))
                        CheckBoxEx4.CheckState = (CheckState)Conversions.ToInteger(dr["OnePerDay"]);
                    else
                        CheckBoxEx4.CheckState = CheckState.Unchecked;
                    if (!(dr["DefaultForInternalCost"] == DBNull.Value))
                        chkDefaultInternalCost.CheckState = (CheckState)Conversions.ToInteger(dr["DefaultForInternalCost"]);
                    else
                        chkDefaultInternalCost.Checked = false;
                    TextBoxEx2.Value = Conversions.ToDecimal(dr["ActualCostHr"]);
                    TextBoxEx6.Value = Conversions.ToDecimal(dr["OTActualCostHr"]);
                    TextBoxEx3.Value = Conversions.ToDecimal(dr["InternalCostHr"]);
                    TextBoxEx7.Value = Conversions.ToDecimal(dr["OTInternalCostHr"]);
                    if (!(dr["UseGross"] is DBNull))
                        CheckBoxEx5.CheckState = (CheckState)Conversions.ToInteger(dr["UseGross"]);
                    else
                        CheckBoxEx5.CheckState = CheckState.Unchecked;
                    // The effective date is shown as a short date string, and the save sends
                    // datepicker1.Value back to the database.
                    datepicker1.Text = Strings.FormatDateTime(Conversions.ToDate(dr["EffectiveDate"]), DateFormat.ShortDate);
                    if (!(dr["MBPayType"] == DBNull.Value))
                        txtMBPayType.Value = dr["MBPayType"];
                    else
                        txtMBPayType.Text = "";
                    if (!(dr["MBcostcode"] == DBNull.Value))
                        txtMBCostCode.Value = dr["MBcostcode"];
                    else
                        txtMBCostCode.Text = "";
                }

                cn.Close();
            }
        }

        /// <summary>
        /// Selects the contents of the pay-rate box when it gets focus, so typing replaces the old
        /// amount.
        /// </summary>
        private void AxAeEntryBox27_Enter(object sender, EventArgs e)
        {
            SelectAllInBox((Infragistics.Win.UltraWinEditors.UltraCurrencyEditor)sender);
        }

        /// <summary>
        /// Handles toolbar clicks. A state button switches which employee list UltraCombo1 shows.
        /// Plain buttons either choose an employee or run a command for the current one.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {

            if (e.Tool.GetType() == typeof(Infragistics.Win.UltraWinToolbars.StateButtonTool))
            {
                if (e.Tool.Key == "chbxAllEmployees")
                {
                    {
                        var c = (Infragistics.Win.UltraWinToolbars.StateButtonTool)e.Tool;
                        // The data source is set to null before the new list is assigned, so the
                        // combo is rebound from scratch each time.
                        UltraCombo1.DataSource = null;
                        if (c.Checked)
                            UltraCombo1.DataSource = allEmployees;
                        else
                            UltraCombo1.DataSource = activeEmployees;
                    }
                }
            }
            if (e.Tool.GetType() == typeof(Infragistics.Win.UltraWinToolbars.ButtonTool))
            {
                // Keys of the form "text,ID" only select an employee. The part after the first
                // comma becomes EmployeeID, so "X,42" sets 42. Nothing else runs for these keys.
                if (e.Tool.Key.Contains(","))
                {
                    string[] Comp = e.Tool.Key.Split(',');
                    EmployeeID = Conversions.ToInteger(Comp[1]);
                }
                else
                {
                    // With no current employee, every command except PrintBadges is ignored.
                    if (EmployeeID == 0 & e.Tool.Key != "PrintBadges")
                    {
                        return;
                    }

                    switch (e.Tool.Key ?? "")
                    {
                        case "btnLayout":
                            {
                                subs.SaveBarLayout(UltraToolbarsManager1);
                                break;
                            }
                        case "NewNote":
                            {
                                subs.OpenNote(mirevik.HistoryType.Employee, 0, EmployeeID);
                                break;
                            }
                        case "EmergencyContact":
                            {
                                var f = new EmergencyContact();
                                f.EmployeeChanged += LoadEmergencyContacts;
                                // LoadDropDownInfra takes the editor by ref, so a local copy is
                                // passed and then assigned back to the form's field.
                                Infragistics.Win.UltraWinEditors.UltraComboEditor argcboHelpers4 = f.AxAeEntryBox3;
                                subs.LoadDropDownInfra(Conversions.ToInteger(cboEmpDivision.SelectedItem.DataValue), ref argcboHelpers4, "Employee Emergency Contact Relationships");
                                f.AxAeEntryBox3 = argcboHelpers4;
                                // The new window learns the employee from this Tag.
                                // EmployeeChanged calls LoadEmergencyContacts so this control can
                                // refresh its contact list.
                                f.AxAeEntryBox1.Tag = EmployeeID;
                                subs.AddV7ToolWindow(f, "Emergency Contact Entry / Edit");
                                break;
                            }
                        case "AttachFile":
                        {
                            if (EmployeeID > 0)
                            {
                                // LoadDocuments is handed to the attach window as a callback, and
                                // the employee's title is added to its caption.
                                ctlAttachDocuments frm = new ctlAttachDocuments(new jalvoTec.BusinessObjects.EMEmployee() { ID = EmployeeID }, LoadDocuments);
                                frm.Text += " to " + subs.GetEmployeeTitle(EmployeeID);
                                frm.Show();
                            }

                            break;
                        }
                        case "PrintBadges":
                            {
                                var f = new EmployeeBadges("");
                                subs.AddV7ToolWindow(f, "Print Employee Badges");
                                break;
                            }
                    }
                }
            }
        }
        /// <summary>
        /// Gives the grid its context menu only when no column is current and the active row is a
        /// data row. Otherwise the menu already set is left unchanged.
        /// </summary>
        private void EMGrid_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (EMControl.currentColumn is null)
            {
                if (EMGrid.Rows.Count > 0 && EMGrid.ActiveRow is not null && EMGrid.ActiveRow.IsDataRow)
                    EMGrid.ContextMenu = ContextMenu1;
            }
        }

        private void noteGrid_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            // Opens the note whose ID is in the first cell of the active row. The HistoryType is
            // always Employee and the note is tied to the current EmployeeID.
            if (noteGrid.Rows.Count > 0 && noteGrid.ActiveRow is not null && noteGrid.ActiveRow.IsDataRow)
                subs.OpenNote(mirevik.HistoryType.Employee, Conversions.ToInteger(noteGrid.ActiveRow.Cells[0].Value), EmployeeID);
        }

        /// <summary>
        /// When the regular pay rate is positive and the overtime rate is still zero, overtime is
        /// filled in at 1.5 times the rate, so 20.00 becomes 30.00. An overtime value the user has
        /// entered is never overwritten.
        /// </summary>
        private void AxAeEntryBox27_Leave(object sender, EventArgs e)
        {
            if (TextBoxEx4.Value == 0m & AxAeEntryBox27.Value > 0m)
            {
                TextBoxEx4.Value = (decimal)((double)AxAeEntryBox27.Value * 1.5);
            }
        }

        /// <summary>
        /// Same rule for actual cost: a positive cost with a zero overtime cost fills overtime at
        /// 1.5 times, so 12 becomes 18.
        /// </summary>
        private void TextBoxEx2_Leave(object sender, EventArgs e)
        {
            if (TextBoxEx6.Value == 0m & TextBoxEx2.Value > 0m)
            {
                TextBoxEx6.Value = (decimal)((double)TextBoxEx2.Value * 1.5);
            }
        }

        /// <summary>
        /// Same rule for internal cost and its overtime field.
        /// </summary>
        private void TextBoxEx3_Leave(object sender, EventArgs e)
        {
            if (TextBoxEx7.Value == 0m & TextBoxEx3.Value > 0m)
            {
                TextBoxEx7.Value = (decimal)((double)TextBoxEx3.Value * 1.5);
            }
        }
        /// <summary>
        /// Looks up the zip code typed in AxAeEntryBox12 through zCode when the box loses focus.
        /// </summary>
        private void AxAeEntryBox12_Leave1(object sender, EventArgs e)
        {
            zCode.LookupZip(AxAeEntryBox12.Text, zCode);
        }

        /// <summary>
        /// Reacts to the two toolbar combos. The division combo reloads the control for that
        /// division. The search-field combo changes the column UltraCombo1 shows.
        /// </summary>
        private void UltraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            if (e.Tool.Key == "cboCorporateDivision")
            {
                // A SelectedIndex of -1 means nothing is chosen, and CurrentCorpDiv is then set to
                // 0.
                if (((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).SelectedIndex > -1)
                {
                    CurrentCorpDiv = Conversions.ToInteger(((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["cboCorporateDivision"]).Value);
                    // StartMe runs after CurrentCorpDiv is set, so it reloads with the new
                    // division.
                    StartMe();
                    // Only an unsaved employee takes the new division as its default; a loaded
                    // employee keeps its own.
                    if (EmployeeID == 0)
                        cboEmpDivision.Value = CurrentCorpDiv;
                    // If no search field is chosen, EmployeeName is set as the default. This
                    // raises this handler again for cboFindEmployee.
                    if (((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["cboFindEmployee"]).SelectedIndex == -1)
                        ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["cboFindEmployee"]).Value = "EmployeeName";
                }
                else
                {
                    CurrentCorpDiv = 0;
                }
            }
            else if (e.Tool.Key == "cboFindEmployee")
            {
                if (((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).SelectedIndex > -1)
                {
                    // The display column is changed only when a list is bound. The combo then gets
                    // focus and opens, so the user can search by the chosen column at once.
                    if (UltraCombo1.DataSource is not null)
                    {
                        UltraCombo1.DisplayMember = Conversions.ToString(((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).Value);
                        UltraCombo1.Focus();
                        if (!UltraCombo1.IsDroppedDown)
                            UltraCombo1.ToggleDropdown();
                    }
                }
            }
        }
    }
}
