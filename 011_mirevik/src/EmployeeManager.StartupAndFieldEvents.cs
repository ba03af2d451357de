/*
 * Drives the startup and field-level behavior of the employee editing control. On load it fills
 * the toolbar division list from the current user's granted divisions and seeds fixed choice
 * lists. Setting CurrentCorpDiv to a nonzero value then loads employee lists into the finder combo
 * through StartMe. Emergency contacts and pay schedule rows are read from SQL Server by EmployeeID
 * into a grid and a list view, and the delete and edit handlers reload those views after changing
 * data. The SSN check and the photo button also read or write records for the current EmployeeID.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Linq;
using Infragistics.Win;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinListView;
using System.Drawing;

namespace mirevik {
    public partial class EmployeeManager : UserControl {
        /// <summary>
        /// Creates the grid host only on the first call, so later calls just rebind EMGrid. A fresh
        /// table replaces the previous DataSource on each call, which is how the delete handler and
        /// the contact window's EmployeeChanged event refresh the list.
        /// </summary>
        void LoadEmergencyContacts() {
            if (EMControl == null) {
                EMControl = new GridTemplate(null, "", DragRecordType.None);
                this.EMGrid = EMControl.grid;
                pnlEmergency.Controls.Add(EMControl);
                EMControl.Dock = DockStyle.Fill;
                EMControl.Show();
            }
            DataTable dt = new DataTable("Emergency");
            SqlDataAdapter dap = new SqlDataAdapter();
            SqlConnection cnn = new SqlConnection(Functions.ADONet);
            // EmployeeID is appended to the stored procedure name as its argument. Fill opens and
            // closes the connection itself, so no explicit Open is needed here.
            dap = new SqlDataAdapter("LoadEmergencyContacts " + EmployeeID.ToString(), cnn);
            dap.Fill(dt);
            EMGrid.DataSource = dt;
            EMGrid.DataBind();
            EMControl.GridName = "New Employee Emergency Contacts";
        }

        /// <summary>
        /// Setting 0 disables the employee finder combo without clearing it. Any other value,
        /// including a negative one, enables it and calls StartMe, and StartMe does nothing unless
        /// the value is above 0.
        /// </summary>
        public Int32 CurrentCorpDiv {
            get { return _CurrentCorpDiv; }

            set {
                _CurrentCorpDiv = value;
                if (value == 0) {
                    UltraCombo1.Enabled = false;
                } else {
                    UltraCombo1.Enabled = true;
                    StartMe();
                }

            }
        }

        public void StartMe() {
            if (CurrentCorpDiv > 0) {
                // Two lists are built: active employees only, and all employees with terminated
                // ones suffixed " (Terminated)". Only activeEmployees is bound here; allEmployees
                // is just kept in its field.
                activeEmployees = subs.CreateDataTable("Select EmployeeName AS EmployeeName, EmployeeId from EmployeeViewV7 WHERE TerminationDate IS NULL ORDER BY EmployeeName");
                allEmployees = subs.CreateDataTable("Select EmployeeName + CASE WHEN TerminationDate IS NOT NULL THEN ' (Terminated)' ELSE '' END AS EmployeeName, EmployeeId from EmployeeViewV7 ORDER BY EmployeeName");

                UltraCombo1.DataSource = activeEmployees;
                // The text passed to FormatCombo is the toolbar find-employee value when an item
                // is selected there (SelectedIndex above -1), otherwise an empty string.
                subs.FormatCombo(UltraCombo1, "Find Employees V7", Conversions.ToString(Interaction.IIf((UltraToolbarsManager1.Tools["cboFindEmployee"] as ComboBoxTool).SelectedIndex > -1, (UltraToolbarsManager1.Tools["cboFindEmployee"] as ComboBoxTool).Value, "")));

                // Opens the dropdown only when it is closed, since ToggleDropdown on an open list
                // would close it.
                if (UltraCombo1.IsDroppedDown == false) UltraCombo1.ToggleDropdown();
            }
        }

        private void AxAeEntryBox13_Leave(object sender, EventArgs e) {
            // Reformats the phone entry when focus leaves the box; AxAeEntryBox14 uses the same
            // helper.
            subs.FormatPhone2(AxAeEntryBox13);
        }

        private void AxAeEntryBox14_Leave(object sender, EventArgs e) {
            subs.FormatPhone2(AxAeEntryBox14);
        }

        private void EmployeeManager_Load(object sender, EventArgs e) {
            ValueList vlist = new ValueList();
            ComboBoxTool cboToolC = UltraToolbarsManager1.Tools["cboCorporateDivision"] as ComboBoxTool;
            // Each granted division goes into both the toolbar value list and cboEmpDivision, with
            // the division ID as data value and the name as display text. MenuItem2_Click later
            // reads cboEmpDivision's selected DataValue as that ID.
            foreach (CorporateDivision item in em7User.CurrentUser.GrantedCorporateDivisions) {
                vlist.ValueListItems.Add(item.CorporateDivisionID, item.Name);
                cboEmpDivision.Items.Add(item.CorporateDivisionID, item.Name);
            }
            cboToolC.ValueList = vlist;

            // With exactly one granted division it is selected automatically; with zero or
            // several, nothing is preselected.
            if (cboToolC.ValueList.ValueListItems.Count == 1) {
                cboToolC.SelectedIndex = 0;
            }
            subs.ReccursiveColorChangeRemade(this);
            subs.LoadToolBarLayout(UltraToolbarsManager1);
            jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight(82);
            // The fixed choice lists pair integer data values with display text. AxAeEntryBox24's
            // values are month counts, which AxAeEntryBox24_Change adds to a date.
            AxAeEntryBox23.Items.Add(0, "Hourly");
            AxAeEntryBox23.Items.Add(1, "Salary");
            AxAeEntryBox23.Items.Add(2, "Contract");

            AxAeEntryBox24.Items.Add(1, "1 Month");
            AxAeEntryBox24.Items.Add(3, "3 Months");
            AxAeEntryBox24.Items.Add(6, "6 Months");
            AxAeEntryBox24.Items.Add(12, "Year");

            AxAeEntryBox5.Items.Add(0, "Male");
            AxAeEntryBox5.Items.Add(1, "Female");
            AxAeEntryBox5.Items.Add(2, "N/A");
        }

        private void AxAeEntryBox24_Change(object sender, EventArgs e) {
            if (AxAeEntryBox24.Value != null) {
                // Runs only when a period is chosen and AxAeEntrybox25 holds a date.
                // AxAeEntryBox39 then gets that date plus the chosen months: the "Year" item adds
                // 12, giving the same day a year later. DateAdd moves to the last day when the
                // target month is shorter.
                if (Information.IsDate(AxAeEntrybox25.Value)) {

                    AxAeEntryBox39.Text = Conversions.ToString(DateAndTime.DateAdd(DateInterval.Month, Conversions.ToDouble(AxAeEntryBox24.Value), Conversions.ToDate(AxAeEntrybox25.Value)));
                }
            }
        }

        private void AxAeEntryBox15_Leave(object sender, EventArgs e) {
            // Dashes are stripped before the check, so 123-45-6789 is looked up as 123456789.
            AxAeEntryBox15.Text = Strings.Replace(AxAeEntryBox15.Text, "-", "");

            // The duplicate check runs only for a new record (EmployeeID 0) with a non-empty
            // number.
            if (EmployeeID == 0) {
                if ((AxAeEntryBox15.Text ?? "") != "") {
                    SqlConnection cnn = new SqlConnection(Functions.ADONet);
                    SqlCommand cmd = new SqlCommand {
                        Connection = cnn
                    };
                    cnn.Open();
                    cmd.CommandText = "CheckforDupeEmployee @SSN";
                    cmd.Parameters.AddWithValue("@SSN", AxAeEntryBox15.Text);
                    // A non-null scalar means a matching employee exists. If the user answers Yes,
                    // the procedure is run again and its result is assigned to EmployeeID.
                    if (cmd.ExecuteScalar() != null) {
                        if (Conversions.ToShort(Interaction.MsgBox("Employee with this SS # already exists in the database, would you like to load it now?", MsgBoxStyle.YesNo)) == (short)MsgBoxResult.Yes) {
                            EmployeeID = Conversions.ToInteger(cmd.ExecuteScalar());
                        }
                    }
                    cnn.Close();
                }
            }
        }

        private void MenuItem1_Click(object sender, EventArgs e) {
            // Without a selected row there is nothing to delete.
            if (EMGrid.ActiveRow == null) return;
            if (Conversions.ToShort(Interaction.MsgBox("Are you sure you want to delete this emergency contact?", MsgBoxStyle.YesNo, "Confirm Delete")) == (short)MsgBoxResult.Yes) {
                SqlConnection cnn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand {
                    Connection = cnn
                };
                cnn.Open();
                cmd.CommandText = "DeleteEmergencyContact @ContactID";
                // The row's first cell is sent as the contact ID, or DBNull when that cell is
                // null. The grid is reloaded after the delete.
                cmd.Parameters.AddWithValue("@ContactID", EMGrid.ActiveRow.Cells[0].Value ?? DBNull.Value);
                cmd.ExecuteNonQuery();
                cnn.Close();
                LoadEmergencyContacts();
            }
        }

        private void MenuItem2_Click(object sender, EventArgs e) {
            EmergencyContact frm = new EmergencyContact();
            UltraComboEditor box2 = frm.AxAeEntryBox3;
            // The relationship dropdown on the new window is filled for the division selected in
            // cboEmpDivision. The editor is passed by ref so the helper may replace it, and the
            // result is assigned back to the form.
            subs.LoadDropDownInfra(Conversions.ToInteger(cboEmpDivision.SelectedItem.DataValue), ref box2, "Employee Emergency Contact Relationships");
            frm.AxAeEntryBox3 = box2;

            // Tag carries the selected contact's ID for editing, or null when no row is active,
            // and AxAeEntryBox1.Tag carries the owning EmployeeID. Both are set before
            // LoadExisting is called.
            frm.Tag = EMGrid.ActiveRow == null ? null : EMGrid.ActiveRow.Cells[0].Value;
            frm.AxAeEntryBox1.Tag = EmployeeID;
            frm.LoadExisting();
            subs.AddV7ToolWindow(frm, "Emergency Contact Entry / Edit Window", null);
            // Subscribing to EmployeeChanged makes the grid reload each time the window raises
            // that event.
            frm.EmployeeChanged += LoadEmergencyContacts;
        }

        public void ReloadPaySchedule() {
            // Clearing first means each reload replaces the list rather than appending to it. Rows
            // come newest effective date first.
            UltraListView2.Items.Clear();
            SqlConnection cnn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", cnn);
            cnn.Open();
            cmd.CommandText = "Select * from EmployeeSalaryLookup where employeeID = " + EmployeeID.ToString() + " order by effectivedate desc";
            SqlDataReader argreader = cmd.ExecuteReader();
            while (argreader.Read()) {
                // Each item shows the effective date as a short date string and the pay schedule
                // with trailing spaces trimmed. A DBNull schedule becomes an empty string through
                // the concatenation with "". The pay rate and the three cost and rate columns are
                // shown as raw values.
                UltraListViewItem li = new UltraListViewItem(Conversions.ToDate(argreader["EffectiveDate"]).ToShortDateString(), new UltraListViewSubItem[] { new UltraListViewSubItem(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(argreader["PaySchedule"], ""))), null), new UltraListViewSubItem(argreader["PayRate"],null), new UltraListViewSubItem(argreader["ActualCostHr"],null), new UltraListViewSubItem(argreader["InternalCostHr"],null), new UltraListViewSubItem(argreader["BillablePayRate"],null) });
                // The first column becomes both the item's Tag and its string Key.
                li.Tag = argreader[0];
                li.Key = Conversions.ToString(argreader[0]);
                UltraListView2.Items.Add(li);
            }
            argreader.Close();
            cnn.Close();
        }

        private void Button2_Click(object sender, EventArgs e) {
            // Only runs when _SalaryID is positive; the pay schedule list is reloaded after the
            // deletion.
            if (_SalaryID > 0) {
                if (Conversions.ToShort(Interaction.MsgBox("Are you sure you want to delete the selected record?", MsgBoxStyle.YesNo, "Confirm Deletion")) == (short)MsgBoxResult.Yes) {
                    SqlConnection cnn = new SqlConnection(Functions.ADONet);
                    SqlCommand cmd = new SqlCommand("", cnn);
                    cnn.Open();
                    cmd.CommandText = "DeleteEmployeeSalary " + _SalaryID;
                    cmd.ExecuteNonQuery();
                    cnn.Close();
                    ReloadPaySchedule();
                }
            }
        }

        private void CheckBoxEx6_CheckedChanged(object sender, EventArgs e) {
            // The label and combo follow the checkbox, so they are usable only while it is
            // checked.
            UltraLabel52.Enabled = CheckBoxEx6.Checked;
            TextComboBox5.Enabled = CheckBoxEx6.Checked;
        }

        /// <summary>
        /// If the dialog is cancelled nothing is loaded, deleted or saved.
        /// </summary>
        private void UltraButton8_Click(object sender, EventArgs e) {
            if (LoadPIC.ShowDialog() != DialogResult.OK) return;
            try {
                var img = Image.FromFile(LoadPIC.FileName);
                var exifOrientationID = 0x0112;
                // Reads the EXIF orientation tag when present and maps the first byte of its
                // value, 1 to 8, to the rotate/flip that shows the image upright. A missing tag or
                // any other value leaves the image as loaded.
                if (img.PropertyIdList.Contains(exifOrientationID)) {
                    var prop = img.GetPropertyItem(exifOrientationID);
                    var val = prop.Value[0];
                    var rotateFlipType = RotateFlipType.RotateNoneFlipNone;
                    switch (val) {
                        case 1:
                            rotateFlipType = RotateFlipType.RotateNoneFlipNone;
                            break;
                        case 2:
                            rotateFlipType = RotateFlipType.RotateNoneFlipX;
                            break;
                        case 3:
                            rotateFlipType = RotateFlipType.Rotate180FlipNone;
                            break;
                        case 4:
                            rotateFlipType = RotateFlipType.Rotate180FlipX;
                            break;
                        case 5:
                            rotateFlipType = RotateFlipType.Rotate90FlipX;
                            break;
                        case 6:
                            rotateFlipType = RotateFlipType.Rotate90FlipNone;
                            break;
                        case 7:
                            rotateFlipType = RotateFlipType.Rotate270FlipX;
                            break;
                        case 8:
                            rotateFlipType = RotateFlipType.Rotate270FlipNone;
                            break;
                        default:
                            rotateFlipType = RotateFlipType.RotateNoneFlipNone;
                            break;
                    }
                    if (rotateFlipType != RotateFlipType.RotateNoneFlipNone) {
                        img.RotateFlip(rotateFlipType);
                        
                    }
                }
                UltraPictureBox1.Image = Image.FromFile(LoadPIC.FileName);
                // The box ends up showing img, the copy with orientation applied.
                UltraPictureBox1.Image = img;

                // The old picture row for EmployeeID is deleted before the new one is inserted,
                // both on one open connection.
                if (!string.IsNullOrEmpty(LoadPIC.FileName)) {
                    SqlConnection cnn = new SqlConnection(Functions.ADONet);
                    SqlCommand cmd = new SqlCommand("", cnn);
                    cnn.Open();
                    cmd.CommandText = "DeleteEmployeePicture " + EmployeeID.ToString();
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "InsertEmployeePicture";
                    cmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter pr;
                    byte[] imgArray;
                    // The stored bytes come from the displayed image, resized by
                    // ResizeImagesCustom with arguments 150, 152 and "jpg" and then converted by
                    // ImageConverter.
                    Image pt1 = subs.ResizeImagesCustom((Image)UltraPictureBox1.Image, 150, 152, "jpg");
                    ImageConverter cnt = new ImageConverter();
                    imgArray = (byte[])cnt.ConvertTo(pt1, typeof(byte[]));
                    pr = new SqlParameter("@EmployeeID", EmployeeID);
                    cmd.Parameters.Add(pr);
                    pr = new SqlParameter("@Picture", SqlDbType.Image);
                    pr.Value = imgArray;
                    cmd.Parameters.Add(pr);
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    cnn.Close();
                }
            }
            catch {
                // Any failure while loading, orienting or saving shows Err().Description in a
                // message box instead of propagating.
                Interaction.MsgBox(Information.Err().Description);
            }
        }
    }
}
