/*
 * Shows the items of one project order in a grid and applies bulk edits to the option rows of the
 * items the user selects. The constructor builds the grid, hooks its selection event through the
 * plistGrid property and loads the items; selecting rows enables Replace. The state button on each
 * text editor decides whether that field is used: the existing option number and priority narrow
 * which option rows match, and the "New" fields plus the error check boxes choose what is written.
 * Replace checks the inputs, asks for confirmation, then runs parameterized updates per selected
 * row over one open connection.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
    public partial class ctlMultiOrderOptions : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        public ctlMultiOrderOptions(int ProjOrderID)
        {
            // InitializeComponent must run first because pnlParts and the editors it creates are
            // used below.
            InitializeComponent();
            ProjectOrderID = ProjOrderID;
            // Assigning plist.grid to plistGrid goes through the property setter, which attaches
            // the selection handler; LoadParts then needs ProjectOrderID, so it is set before the
            // call.
            plist = new GridTemplate(null, "", DragRecordType.None);
            plist.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlParts.Controls.Add(plist);
            plistGrid = plist.grid;
            LoadParts();
        }

        public void LoadParts()
        {
            // Rebinds the grid to every projectorderItems row of this order, replacing whatever
            // was shown before; the grid must supply a ProjectOrderItemID column because
            // btnReplace_Click reads it from each selected row.
            plistGrid.DataSource = subs.CreateDataTable("Select * from projectorderItems where ProjectOrderID = " + ProjectOrderID.ToString());
            plist.GridName = "Multi-Option Orders";
        }

        /// <summary>
        /// The setter detaches AfterSelectChange from the old grid before attaching it to the new
        /// one, so swapping grids never leaves a handler on a grid that is no longer shown.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid plistGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _plistGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_plistGrid is not null)
                {
                    _plistGrid.AfterSelectChange -= plistGrid_AfterSelectChange;
                }

                _plistGrid = value;
                if (_plistGrid is not null)
                {
                    _plistGrid.AfterSelectChange += plistGrid_AfterSelectChange;
                }
            }
        }
        private Infragistics.Win.UltraWinGrid.UltraGrid _plistGrid;
        private void plistGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Replace starts disabled in the designer and is enabled only while at least one row
            // is selected.
            if (plistGrid.Selected.Rows.Count > 0)
            {
                btnReplace.Enabled = true;
            }
            else
            {
                btnReplace.Enabled = false;
            }
        }

        private void txtOldON_TextChanged(object sender, EventArgs e)
        {
            // Checks the state button when the user types an existing option number and clears it
            // when the box is emptied, so filling the field turns on the filter.
            if (txtOldON.TextLength > 0)
            {
                ((Infragistics.Win.UltraWinEditors.StateEditorButton)txtOldON.ButtonsRight[0]).Checked = true;
            }
            else
            {
                ((Infragistics.Win.UltraWinEditors.StateEditorButton)txtOldON.ButtonsRight[0]).Checked = false;
            }
        }

        private void btnReplace_Click(object sender, EventArgs e)
        {

            // Checks run in order and the first failure shows its message and stops. An empty
            // txtNewOpt or txtNewPriority with Use checked is refused, as is a non-numeric
            // priority filter or new priority. The existing option number gets no check.
            if (((Infragistics.Win.UltraWinEditors.StateEditorButton)txtPriority.ButtonsRight[0]).Checked == true & Information.IsNumeric(txtPriority.Text) == false)
            {
                Interaction.MsgBox("In order to use the priority as part of your criteria, the value needs to be numeric", Microsoft.VisualBasic.MsgBoxStyle.Critical, "Replace Aborted");
            }
            else if (((Infragistics.Win.UltraWinEditors.StateEditorButton)txtNewOpt.ButtonsRight[0]).Checked == true && txtNewOpt.TextLength == 0)
            {
                Interaction.MsgBox("You cannot replace an option number with a blank. Either uncheck the box for this field or supply a value.", Microsoft.VisualBasic.MsgBoxStyle.Critical, "Replace Aborted");
            }
            else if (((Infragistics.Win.UltraWinEditors.StateEditorButton)txtNewPriority.ButtonsRight[0]).Checked == true && txtNewPriority.TextLength == 0)
            {
                Interaction.MsgBox("You cannot replace a Priority with a blank. Either uncheck the box for this field or supply a value.", Microsoft.VisualBasic.MsgBoxStyle.Critical, "Replace Aborted");
            }
            else if (((Infragistics.Win.UltraWinEditors.StateEditorButton)txtNewPriority.ButtonsRight[0]).Checked == true && Information.IsNumeric(txtNewPriority.Text) == false)
            {
                Interaction.MsgBox("You cannot replace a Priority with anything but a number. Either uncheck the box for this field or supply a valid number value.", Microsoft.VisualBasic.MsgBoxStyle.Critical, "Replace Aborted");
            }
            else if (plistGrid.Selected.Rows.Count > 0 && Interaction.MsgBox("Are you sure you want to replace the options on the selected parts with the checked values?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Confirm Replace") == MsgBoxResult.Yes)
            {
                string str = "";
                // str narrows each update to matching option rows of the item. With both filters
                // checked it becomes " and OptionNumber = @OldOptionNumber and Priority =
                // @Priority"; with neither it is empty and every option row of the item is
                // changed.
                if (((Infragistics.Win.UltraWinEditors.StateEditorButton)txtOldON.ButtonsRight[0]).Checked == true)
                {
                    str = " and OptionNumber = @OldOptionNumber";
                }
                if (((Infragistics.Win.UltraWinEditors.StateEditorButton)txtPriority.ButtonsRight[0]).Checked == true)
                {
                    str = str + " and Priority = @Priority";
                }
                // Maximum equals the selected row count so Value, raised by one per row, ends at
                // Maximum; DoEvents lets the bar repaint during the loop.
                this.UltraProgressBar1.Maximum = this.plistGrid.Selected.Rows.Count;
                this.UltraProgressBar1.Visible = true;
                Application.DoEvents();
                SqlConnection scOptions = new SqlConnection(Functions.ADONet);
                SqlCommand command = new SqlCommand("", scOptions);
                // All parameters are added once and reused for every statement; only
                // @ProjectOrderItemID changes, set per row inside the loop.
                command.Parameters.AddWithValue("@OldOptionNumber", txtOldON.Text);
                command.Parameters.AddWithValue("@Priority", txtPriority.Text);
                command.Parameters.AddWithValue("@NewDescription", txtNewDescription.Text);
                command.Parameters.AddWithValue("@NewOptionGroup", txtNewOptionGroup.Text);
                command.Parameters.AddWithValue("@NewPriority", txtNewPriority.Text);
                command.Parameters.AddWithValue("@NewOptionNumber", txtNewOpt.Text);
                command.Parameters.AddWithValue("@ProjectOrderItemID", DBNull.Value);
                scOptions.Open();
                // Each statement is committed on its own; no transaction wraps the loop, so an
                // exception part way leaves earlier rows already updated.
                foreach (UltraGridRow row in plistGrid.Selected.Rows)
                {
                    command.Parameters["@ProjectOrderItemID"].Value = row.Cells["ProjectOrderItemID"].Value;
                    // The updates for description, group and error run before any change to
                    // OptionNumber or Priority, so they still match the old values used in str.
                    if (((Infragistics.Win.UltraWinEditors.StateEditorButton)txtNewDescription.ButtonsRight[0]).Checked == true)
                    {
                        command.CommandText = "Update ProjectOrderItemsSifOptions set OptionDescription = @NewDescription where ProjectOrderItemID = @ProjectOrderItemID" + str;
                        command.ExecuteNonQuery();
                    }
                    if (((Infragistics.Win.UltraWinEditors.StateEditorButton)txtNewOptionGroup.ButtonsRight[0]).Checked == true)
                    {
                        command.CommandText = "Update ProjectOrderItemsSifOptions set OptionGroup = @NewOptionGroup where ProjectOrderItemID = @ProjectOrderItemID" + str;
                        command.ExecuteNonQuery();
                    }
                    if (chkChangeError.Checked == true)
                    {
                        // The error column gets the numeric CheckState of chkIsError: Unchecked
                        // gives 0, Checked gives 1, Indeterminate gives 2.
                        command.CommandText = "Update ProjectOrderItemsSifOptions set error = " + ((int)this.chkIsError.CheckState).ToString() + " where ProjectOrderItemID = @ProjectOrderItemID" + str;
                        command.ExecuteNonQuery();
                    }
                    // Priority is updated on its own only when no new option number is set;
                    // otherwise it goes into the option number statement below. A separate
                    // priority update could leave rows that no longer match a Priority filter in
                    // str, and the option number update would then skip them.
                    if (((Infragistics.Win.UltraWinEditors.StateEditorButton)txtNewPriority.ButtonsRight[0]).Checked == true && ((Infragistics.Win.UltraWinEditors.StateEditorButton)txtNewOpt.ButtonsRight[0]).Checked == false)
                    {
                        command.CommandText = "Update ProjectOrderItemsSifOptions set Priority = @NewPriority where ProjectOrderItemID = @ProjectOrderItemID" + str;
                        command.ExecuteNonQuery();
                    }
                    if (((Infragistics.Win.UltraWinEditors.StateEditorButton)txtNewOpt.ButtonsRight[0]).Checked == true)
                    {
                        // Runs last because it can change OptionNumber, the column that the old
                        // option number filter in str reads; both new values are written in one
                        // statement, which still matches the old values.
                        command.CommandText = "Update ProjectOrderItemsSifOptions set OptionNumber = @NewOptionNumber" + (((Infragistics.Win.UltraWinEditors.StateEditorButton)txtNewPriority.ButtonsRight[0]).Checked == true ? ", Priority = @NewPriority" : "") + " where ProjectOrderItemID = @ProjectOrderItemID" + str;
                        command.ExecuteNonQuery();
                    }
                    this.UltraProgressBar1.Value += 1;
                    Application.DoEvents();
                }
                // The bar is reset and hidden only after every selected row has been handled.
                this.UltraProgressBar1.Value = 0;
                this.UltraProgressBar1.Visible = false;
                scOptions.Close();
            }
        }

        private void txtPriority_TextChanged(object sender, EventArgs e)
        {
            // Wired to TextChanged in the designer so typing a priority checks its Use button,
            // which both adds the Priority filter and triggers the numeric check in
            // btnReplace_Click.
            if (txtPriority.TextLength > 0)
            {
                ((Infragistics.Win.UltraWinEditors.StateEditorButton)txtPriority.ButtonsRight[0]).Checked = true;
            }
            else
            {
                ((Infragistics.Win.UltraWinEditors.StateEditorButton)txtPriority.ButtonsRight[0]).Checked = false;
            }
        }
        /// <summary>
        /// Holds the grid host placed in pnlParts; its grid is also kept in plistGrid.
        /// </summary>
        private GridTemplate plist;
        /// <summary>
        /// The project order whose items LoadParts lists; set only in the constructor.
        /// </summary>
        private int ProjectOrderID;
    }
}
