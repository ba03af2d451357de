/*
 * Event handlers for the employee manager control that share its EmployeeID field: pressing Enter
 * in the employee combo sets that ID and pops up any flagged notes, while the picture and
 * salary-template handlers write rows keyed by whatever ID is current. Each handler opens its own
 * SqlConnection from Functions.ADONet, runs its commands in sequence and closes it. Pictures are
 * loaded, shrunk through subs.ResizeImagesCustom and stored as JPEG bytes. Salary templates are
 * not a table of their own but a TemplateName tag on EmployeeSalaryLookup rows, which save, delete
 * and load read or rewrite.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;

namespace mirevik
{
    public partial class EmployeeManager : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Only the Return key acts; other keys pass through untouched.
        /// </summary>
        private void UltraCombo1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // If no data row is selected, EmployeeID keeps its previous value and the note
                // lookup below still runs for that earlier employee.
                if (UltraCombo1.SelectedRow != null && UltraCombo1.SelectedRow.IsDataRow)
                {
                    System.Console.WriteLine(UltraCombo1.SelectedRow.Cells["EmployeeID"].Value);
                    EmployeeID = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(UltraCombo1.SelectedRow.Cells["EmployeeID"].Value);
                }
                var con = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", con);
                con.Open();
                cmd.CommandText = "Select Count(EmployeeNoteID) from EmployeeNotes where UseAsPopUp = 1 and EmployeeID = " + EmployeeID.ToString();
                // ExecuteScalar returns the count as an object, so a late-bound greater-than
                // against 0 decides whether the popup is shown; a count of zero shows nothing.
                if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(cmd.ExecuteScalar(), 0, false)))
                {
                    // The note query is only built here; the command is handed unexecuted to
                    // CheckPopUpNotes, so it must be set before the dialog is created and before
                    // the connection is closed.
                    cmd.CommandText = "Select EN.Note, U.FullName AS CreatedBy, EN.CreateDate From EmployeeNotes EN LEFT OUTER JOIN Users U ON U.UserID = EN.UserID WHERE EN.EmployeeID =  " + EmployeeID.ToString() + " and EN.useaspopup = 1";
                    var f3 = new CheckPopUpNotes(cmd, null);
                    // The dialog title combines a fixed label with the title subs.GetEmployeeTitle
                    // returns for the current EmployeeID.
                    subs.AddV7ToolWindowDialog(f3, "Important Employee Notes for " + subs.GetEmployeeTitle(EmployeeID));
                }
                con.Close();
            }
        }

        private void UltraButton1_Click(object sender, System.EventArgs e)
        {
            // If the dialog is cancelled nothing is loaded, deleted or saved. Any failure in the
            // load below ends in the catch and is shown as a message box.
            if (LoadPIC.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            Image OrigImg;
            int PropertyTagOrientation;
            try
            {
                // OrigImg is the copy that gets rotated and finally displayed and saved.
                OrigImg = Image.FromFile(LoadPIC.FileName);
                PropertyTagOrientation = 0x112;
                // The orientation property is only read when the file carries it, so images
                // without it are used exactly as loaded.
                if (System.Linq.Enumerable.Contains<int>(OrigImg.PropertyIdList, PropertyTagOrientation))
                {
                    // Only the first byte of the property value is taken as the orientation code.
                    int orientation = OrigImg.GetPropertyItem(PropertyTagOrientation).Value[0];
                    RotateFlipType rotateFlip = RotateFlipType.RotateNoneFlipNone;
                    // Codes 1 to 8 map to the rotate/flip that makes the image upright, following
                    // the standard image orientation values; for example 6 becomes
                    // Rotate90FlipNone and 3 becomes Rotate180FlipNone. Any other value is treated
                    // like 1.
                    switch (orientation)
                    {
                        case 1:
                            {
                                rotateFlip = RotateFlipType.RotateNoneFlipNone;
                                break;
                            }
                        case 2:
                            {
                                rotateFlip = RotateFlipType.RotateNoneFlipX;
                                break;
                            }
                        case 3:
                            {
                                rotateFlip = RotateFlipType.Rotate180FlipNone;
                                break;
                            }
                        case 4:
                            {
                                rotateFlip = RotateFlipType.Rotate180FlipX;
                                break;
                            }
                        case 5:
                            {
                                rotateFlip = RotateFlipType.Rotate90FlipX;
                                break;
                            }
                        case 6:
                            {
                                rotateFlip = RotateFlipType.Rotate90FlipNone;
                                break;
                            }
                        case 7:
                            {
                                rotateFlip = RotateFlipType.Rotate270FlipX;
                                break;
                            }
                        case 8:
                            {
                                rotateFlip = RotateFlipType.Rotate270FlipNone;
                                break;
                            }

                        default:
                            {
                                rotateFlip = RotateFlipType.RotateNoneFlipNone;
                                break;
                            }
                    }

                    // RotateFlip changes OrigImg in place, so it is skipped when no change is
                    // needed.
                    if (rotateFlip != RotateFlipType.RotateNoneFlipNone)
                    {
                        OrigImg.RotateFlip(rotateFlip);
                    }

                }
                this.UltraPictureBox2.Image = Image.FromFile(LoadPIC.FileName);
                // The rotated image is what ends up in the picture box, and the resize below reads
                // it from there.
                this.UltraPictureBox2.Image = OrigImg;
                if (!string.IsNullOrEmpty(LoadPIC.FileName))
                {
                    // Save time clock picture to Employees table
                    var con = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand("", con);
                    con.Open();
                    // The column is nulled first and then rewritten by the parameterised update on
                    // the same open connection.
                    cmd.CommandText = "Update Employees Set TimeClockPicture = null where employeeid = " + EmployeeID.ToString();
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "Update Employees Set TimeClockPicture = @Picture where EmployeeID = @EmployeeID";
                    SqlParameter param;
                    byte[] Picture;
                    // The stored time clock picture is the displayed image scaled by
                    // subs.ResizeImagesCustom to 70 by 70 as JPEG, then converted to a byte array
                    // with ImageConverter.
                    System.Drawing.Image resizedImage = subs.ResizeImagesCustom((Image)this.UltraPictureBox2.Image, 70, 70, "jpg");
                    var imageConverter = new System.Drawing.ImageConverter();
                    Picture = (byte[])imageConverter.ConvertTo(resizedImage, typeof(byte[]));
                    param = new SqlParameter("@EmployeeID", EmployeeID);
                    cmd.Parameters.Add(param);
                    // The picture goes in as SqlDbType.Image so the byte array is sent as binary
                    // data.
                    param = new SqlParameter("@Picture", SqlDbType.Image);
                    param.Value = Picture;
                    cmd.Parameters.Add(param);
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    con.Close();
                }
            }
            catch
            {
                Microsoft.VisualBasic.Interaction.MsgBox(Microsoft.VisualBasic.Information.Err().Description, Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
            }

        }

        private void btnResize_Click(object sender, System.EventArgs e)
        {
            // With no image in UltraPictureBox1, nothing is deleted or written and only a message
            // box is shown.
            if ((this.UltraPictureBox1.Image != null))
            {
                var con = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", con);
                con.Open();
                // The delete runs as plain command text with the ID appended, before CommandType
                // is switched, so the two steps must stay in this order.
                cmd.CommandText = "DeleteEmployeePicture " + EmployeeID.ToString();
                cmd.ExecuteNonQuery();
                cmd.CommandText = "InsertEmployeePicture";
                // From here the same command runs InsertEmployeePicture as a stored procedure with
                // the two parameters below.
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter param;
                byte[] Picture;
                // This picture is stored at 150 by 152, unlike the 70 by 70 time clock picture
                // above.
                System.Drawing.Image resizedImage = subs.ResizeImagesCustom((Image)this.UltraPictureBox1.Image, 150, 152, "jpg");
                var imageConverter = new System.Drawing.ImageConverter();
                Picture = (byte[])imageConverter.ConvertTo(resizedImage, typeof(byte[]));
                param = new SqlParameter("@EmployeeID", EmployeeID);
                cmd.Parameters.Add(param);
                param = new SqlParameter("@Picture", SqlDbType.Image);
                param.Value = Picture;
                cmd.Parameters.Add(param);
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                con.Close();
            }
            else
            {
                Microsoft.VisualBasic.Interaction.MsgBox("cuack", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
            }

        }

        private void cboSalaryTemplates_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            var cnn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand();
            cmd.Connection = cnn;
            cnn.Open();
            SqlDataReader reader;
            // Save tags the selected pay schedule rows with the name typed in the combo; Delete
            // clears that tag; Load applies it to the current employee.
            if (e.Button.Key == "Save")
            {
                // Both early returns close the connection themselves, since they skip the Close at
                // the end.
                if (UltraListView2.Items.Count == 0 || UltraListView2.SelectedItems.Count == 0)
                {
                    Microsoft.VisualBasic.Interaction.MsgBox("There are no pay schedules selected in the listing below. Please select the items you want to save into a template and try again.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                    cnn.Close();
                    return;
                }
                // CompareString against an empty string is above 0 only for non-empty text, so a
                // blank template name falls to the else branch.
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(cboSalaryTemplates.Text, "", false) > 0)
                {
                    // Clearing the name from every row first means a re-save replaces the
                    // template's rows instead of adding to them.
                    cmd.CommandText = "Update EmployeeSalaryLookup set TemplateName = null where templatename = @TemplateName";
                    cmd.Parameters.AddWithValue("@TemplateName", cboSalaryTemplates.Text);
                    cmd.ExecuteNonQuery();
                    string SelectedIDs = null;
                    int idIndex = 0;
                    // Each selected item key gets its own parameter, so three selected rows give
                    // SelectedIDs of "@ID0,@ID1,@ID2" for the IN list.
                    foreach (var item in UltraListView2.SelectedItems)
                    {
                        string idParam = "@ID" + idIndex.ToString();
                        idIndex++;
                        cmd.Parameters.AddWithValue(idParam, item.Key);
                        // SelectedIDs starts as null, which CompareString treats as empty, so the
                        // first parameter is taken alone and later ones are appended after a
                        // comma.
                        if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(SelectedIDs, "", false) > 0)
                        {
                            SelectedIDs = SelectedIDs + "," + idParam;
                        }
                        else
                        {
                            SelectedIDs = idParam;
                        }
                    }
                    if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(SelectedIDs, "", false) > 0)
                    {
                        // @TemplateName was added above and the parameters are never cleared, so
                        // this update reuses it together with the @ID parameters.
                        cmd.CommandText = "Update EmployeeSalaryLookup set TemplateName = @TemplateName where EmployeeSalaryID in (" + SelectedIDs + ")";
                        cmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    Microsoft.VisualBasic.Interaction.MsgBox("You must supply a name to save a template", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
                    cnn.Close();
                    return;
                }
            }
            else if (e.Button.Key == "Delete")
            {
                cmd.CommandText = "Update EmployeeSalaryLookup set TemplateName = null where templatename = @TemplateName";
                cmd.Parameters.AddWithValue("@TemplateName", cboSalaryTemplates.Text);
                cmd.ExecuteNonQuery();
            }
            // A null button key is turned into an empty string and matches no case.
            switch (e.Button.Key ?? "")
            {
                case "Save":
                case "Delete":
                    // After a Save the list is only refreshed when the typed name was not picked
                    // from the list (SelectedIndex is -1), meaning it may be a new template; after
                    // a Delete it is always refreshed.
                    if ((e.Button.Key == "Save" ? cboSalaryTemplates.SelectedIndex == -1 : false) == true)
                    {
                        cboSalaryTemplates.Items.Clear();
                        // Names come back trimmed on the right and deduplicated, and only rows
                        // that carry a name are listed.
                        cmd.CommandText = "Select Distinct rtrim(TemplateName) from EmployeeSalaryLookup where TemplateName is not null";
                        reader = cmd.ExecuteReader();
                        while (reader.Read())
                            cboSalaryTemplates.Items.Add(reader[0]);
                        reader.Close();
                    }
                    else if (e.Button.Key == "Delete")
                    {
                        cboSalaryTemplates.Items.Clear();
                        cmd.CommandText = "Select Distinct rtrim(TemplateName) from EmployeeSalaryLookup where TemplateName is not null";
                        reader = cmd.ExecuteReader();
                        while (reader.Read())
                            cboSalaryTemplates.Items.Add(reader[0]);
                        reader.Close();
                    }

                    break;
                case "Load":
                    {
                        // Load does nothing until an employee with a positive ID has been chosen.
                        if (EmployeeID > 0)
                        {
                            // The employee ID is placed in the text while the template name is
                            // passed as a parameter; ReloadPaySchedule then refreshes the schedule
                            // shown for that employee.
                            cmd.CommandText = "ApplySalaryTemplate " + EmployeeID.ToString() + ", @TemplateName";
                            cmd.Parameters.AddWithValue("@TemplateName", cboSalaryTemplates.Text);
                            cmd.ExecuteNonQuery();
                            ReloadPaySchedule();
                        }

                        break;
                    }
            }
            cnn.Close();
        }
    }
}
