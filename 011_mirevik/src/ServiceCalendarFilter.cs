/*
 * Code behind a filter editor whose grid lists the current user's service filter rows. The
 * constructor fills the division combo, puts a GridTemplate in Panel1, hooks its grid up through
 * ImpGrid and loads the rows. The Add button checks the three top combos and inserts a
 * UserServiceImplementation row. Right-clicking selected rows opens the ImpContext popup, whose
 * combo tools update those rows and whose Remove button deletes them by ServiceFilterID. Every
 * write ends with ReloadData, so the grid always reflects the table after a change.
 */
using System;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{

    public partial class ServiceCalendarFilter
    {
        bool _Perform = true;
        private void Button1_Click(object sender, EventArgs e)
        {
            // A division is required only when the division list has entries; with an empty list
            // the check passes and CorporateDivisionID is written as DBNull.
            if (TextComboBox2.Items.Count > 0 & TextComboBox2.TextLength == 0)
            {
                Interaction.MsgBox("Please supply a corporate division to save calendar");
            }
            else if (AxAeEntryBox3.TextLength == 0)
            {
                Interaction.MsgBox("Please supply an Installation Type to save calendar");
            }
            else if (TextComboBox1.TextLength == 0)
            {
                Interaction.MsgBox("Please supply a calendar number to save calendar");
            }
            else
            {
                var qc6 = new SqlCommand();
                // OnOff and Priority are always inserted as 1; Calendar is the text picked from
                // TextComboBox1, whose designer items run from "1" to "20".
                qc6.CommandText = "Insert UserServiceImplementation(DropDownListItem,OnOff,Priority,Calendar,CorporateDivisionID,UserID) VALUES(@DropDownListItem,1,1,@Calendar,@CorporateDivisionID,@UserID)";
                qc6.Parameters.AddWithValue("@DropDownListItem", AxAeEntryBox3.Text);
                qc6.Parameters.AddWithValue("@Calendar", TextComboBox1.Text);
                // Value is null when no division is selected, which is sent as DBNull.
                qc6.Parameters.AddWithValue("@CorporateDivisionID", TextComboBox2.Value ?? DBNull.Value);
                qc6.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                subs.PerformUpdateQry(qc6);
                // Reloading is what makes the inserted row appear in the grid.
                ReloadData();
            }
        }

        public ServiceCalendarFilter() : base()
        {

            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
            // Divisions are loaded before the toolbar's cboDivision tool is given this same
            // ValueList, so the popup offers the same entries.
            subs.LoadCorporateDivisionsInfra(TextComboBox2);

            ImpCTL = new GridTemplate(null, "", DragRecordType.None);
            ImpCTL.Dock = global::System.Windows.Forms.DockStyle.Fill;
            Panel1.Controls.Add(ImpCTL);
            // Assigning through the property rather than the field lets its setter attach
            // ImpGrid_MouseUp; without it the right-click popup never opens.
            ImpGrid = ImpCTL.grid;

            ((ComboBoxTool)UltraToolbarsManager1.Tools["cboDivision"]).ValueList = TextComboBox2.ValueList;
            // ReloadData uses ImpGrid, so it can only run after the grid is assigned above.
            ReloadData();
        }

        public void ReloadData()
        {
            // The query text is built by appending Functions.UserID to the procedure name, so the
            // grid holds only that user's filter rows.
            ImpGrid.DataSource = subs.CreateDataTable("LoadFiltersService " + Functions.UserID);
            ImpCTL.GridName = "Service Filter V7";
        }

        private void TextComboBox2_SelectionChanged(object sender, EventArgs e)
        {

            // A cleared selection (SelectedIndex -1) leaves the type list as it was.
            if ((TextComboBox2.SelectedIndex > -1))
            {
                // LoadDropDownInfra takes the editor by ref, so a local is passed and whatever it
                // holds afterwards is stored back in the field.
                var argin = AxAeEntryBox3;
                subs.LoadDropDownInfra(Conversions.ToInteger(TextComboBox2.Value), ref argin, "Service Types");
                AxAeEntryBox3 = argin;
            }
        }

        private void ImpGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The popup opens only over selected rows, since every popup action works on
                // ImpGrid.Selected.Rows.
                if (ImpGrid.Selected.Rows.Count > 0)
                {
                    ((ComboBoxTool)UltraToolbarsManager1.Tools["cboDivision"]).SelectedIndex = -1;
                    ((ComboBoxTool)UltraToolbarsManager1.Tools["cboInstallType"]).SelectedIndex = -1;
                    ((ComboBoxTool)UltraToolbarsManager1.Tools["cboCalNumber"]).SelectedIndex = -1;
                    UltraToolbarsManager1.ShowPopup("ImpContext", ImpGrid);
                }
            }
        }

        private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // One command is reused for every selected row, so its parameters are cleared each
            // pass before the row's ServiceFilterID is added.
            if (e.Tool.Key == "btnRemove")
            {
                var qc6 = new SqlCommand();
                foreach (UltraGridRow r in ImpGrid.Selected.Rows)
                {
                    qc6.CommandText = "Delete from UserServiceImplementation where ServiceFilterID = @ServiceFilterID";
                    qc6.Parameters.Clear();
                    qc6.Parameters.AddWithValue("@ServiceFilterID", r.Cells["ServiceFilterID"].Value ?? DBNull.Value);
                    subs.PerformUpdateQry(qc6);
                }

                UltraToolbarsManager1.SetContextMenuUltra(ImpGrid, "");
                // Reloading drops the deleted rows from the grid.
                ReloadData();
            }
        }

        private void UltraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
            // Every case below has the same shape: skip when nothing is selected, otherwise run
            // one update per selected row, keyed by ServiceFilterID, then reload.
            var qc6 = new SqlCommand();
            var tool = (ComboBoxTool)e.Tool;
            switch ((e.Tool.Key ?? ""))
            {
                case "cboDivision":
                    {
                        // The -1 check makes a cleared tool, such as after the resets in
                        // ImpGrid_MouseUp, write nothing.
                        if (tool.SelectedIndex > -1)
                        {
                            ((ComboBoxTool)UltraToolbarsManager1.Tools["cboInstallType"]).ValueList = subs.LoadDropDownValueList(Conversions.ToInteger(tool.Value), "Service Types");
                            foreach (UltraGridRow r in ImpGrid.Selected.Rows)
                            {
                                qc6.CommandText = "Update UserServiceImplementation set CorporateDivisionID = @Value where ServiceFilterID = @ServiceFilterID";
                                qc6.Parameters.Clear();
                                qc6.Parameters.AddWithValue("@Value", tool.Value ?? DBNull.Value);
                                qc6.Parameters.AddWithValue("@ServiceFilterID", r.Cells["ServiceFilterID"].Value ?? DBNull.Value);
                                subs.PerformUpdateQry(qc6);
                            }

                            UltraToolbarsManager1.SetContextMenuUltra(ImpGrid, "");
                            ReloadData();
                        }
                        break;
                    }

                case "cboInstallType":
                    {
                        if (tool.SelectedIndex > -1)
                        {
                            foreach (UltraGridRow r in ImpGrid.Selected.Rows)
                            {
                                qc6.CommandText = "Update UserServiceImplementation set DropDownListItem = @Value where ServiceFilterID = @ServiceFilterID";
                                qc6.Parameters.Clear();
                                // The type is stored as text, matching the AxAeEntryBox3.Text that
                                // Button1_Click inserts.
                                qc6.Parameters.AddWithValue("@Value", (object)Conversions.ToString(tool.Value) ?? DBNull.Value);
                                qc6.Parameters.AddWithValue("@ServiceFilterID", r.Cells["ServiceFilterID"].Value ?? DBNull.Value);
                                subs.PerformUpdateQry(qc6);
                            }

                            UltraToolbarsManager1.SetContextMenuUltra(ImpGrid, "");
                            ReloadData();
                        }

                        break;
                    }

                case "cboCalNumber":
                    {
                        if (tool.SelectedIndex > -1)
                        {
                            foreach (UltraGridRow r in ImpGrid.Selected.Rows)
                            {
                                qc6.CommandText = "Update UserServiceImplementation set Calendar = @Value where ServiceFilterID = @ServiceFilterID";
                                qc6.Parameters.Clear();
                                // The value is one of the "1" to "20" strings from the
                                // cboCalNumber list.
                                qc6.Parameters.AddWithValue("@Value", tool.Value ?? DBNull.Value);
                                qc6.Parameters.AddWithValue("@ServiceFilterID", r.Cells["ServiceFilterID"].Value ?? DBNull.Value);
                                subs.PerformUpdateQry(qc6);
                            }

                            UltraToolbarsManager1.SetContextMenuUltra(ImpGrid, "");
                            ReloadData();
                        }

                        break;
                    }
                // Value changes from any other tool are ignored.
                default:
                    {
                        break;
                    }
            }
        }
    }
}
