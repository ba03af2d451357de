/*
 * Lists open action items in a grid and lets the user open the item behind a row. LoadActionItems
 * builds the GridTemplate host once and reads the user's days-in-advance setting into the Adv
 * toolbar box. It then fills the grid from one of two commands, picked by the
 * ActionItemFacilitator value. Pressing Return in Adv saves that value to the user's Users row and
 * reloads. Double-clicking a data row uses the milestone's window name to open a project
 * sub-window, then either offers to edit the item or shows a read-only details view.
 */
using Infragistics.Win.Misc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using jalvoTec.BusinessObjects;
using jalvoTec;

namespace mirevik
{
    public class ActionItemsOpenView : System.Windows.Forms.UserControl
    {
        #region "Designer Scaffold"
        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this._ContextMenu1 = new System.Windows.Forms.ContextMenu();
            this._MenuItem1 = new System.Windows.Forms.MenuItem();
            this._MenuItem2 = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            //
            //_ContextMenu1
            //
            this._ContextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
        this._MenuItem1,
        this._MenuItem2});
            //
            //_MenuItem1
            //
            this._MenuItem1.Index = 0;
            this._MenuItem1.Text = "Delete Action Item";
            //
            //_MenuItem2
            //
            this._MenuItem2.Index = 1;
            this._MenuItem2.Text = "Project";
            //
            //ActionItemsOpenView
            //
            this.Name = "ActionItemsOpenView";
            this.Size = new System.Drawing.Size(816, 287);
            this.ResumeLayout(false);
        }
        internal virtual System.Windows.Forms.ContextMenu ContextMenu1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ContextMenu1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ContextMenu1 = value;
            }
        }
        private System.Windows.Forms.ContextMenu _ContextMenu1;
        internal virtual System.Windows.Forms.MenuItem MenuItem1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _MenuItem1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _MenuItem1 = value;
            }
        }
        private System.Windows.Forms.MenuItem _MenuItem1;
        internal virtual System.Windows.Forms.MenuItem MenuItem2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _MenuItem2;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _MenuItem2 = value;
            }
        }
        private System.Windows.Forms.MenuItem _MenuItem2;
        #endregion
        #region "Init"
        /// <summary>
        /// Null until the first LoadActionItems call. That null check decides whether the toolbar
        /// setup and the read of the saved Adv value run, so both happen only once per control.
        /// </summary>
        public GridTemplate AO;
        /// <summary>
        /// Backing field for Adv. Assign through the property instead, so that the ToolKeyDown
        /// handler gets attached.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.MaskedEditTool _Adv;
        /// <summary>
        /// Backing field for AOGrid. Writing the field directly would skip the DoubleClickRow
        /// wiring that the property setter does.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid _AOGrid;

        public ActionItemsOpenView()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        #endregion
        #region "Other"
        /// <summary>
        /// Both branches pass Functions.UserID as a bare number in the command text and bind a new
        /// table named ActionItems. Any aif value other than the two enum members matches no case
        /// and leaves the grid as it was.
        /// </summary>
        public void LoadActionItems(ActionItemFacilitator aif)
        {
            // Created unopened, because the Fill calls below open and close it themselves.
            var ADONet = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            if (AO == null)
            {
                AO = new GridTemplate(null, "", DragRecordType.ActionItem)
                {
                    Dock = DockStyle.Fill
                };
                this.Controls.Add(AO);
                AO.Show();
                AO.BringToFront();
                AOGrid = AO.grid;
                // The print/export tool is enabled only if the logged-in user holds the named
                // right. The check runs once, when the template is built.
                AO.UltraToolbarsManager1.Tools["PE"].SharedProps.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Print / Export Lists of Data From Project Actions Panels");
                AO.TBar.Tools["Adv"].SharedProps.Visible = true;
                // Assigning through the Adv property hooks Adv_ToolKeyDown. That handler is how
                // Return in this box saves the value and reloads.
                Adv = (Infragistics.Win.UltraWinToolbars.MaskedEditTool)AO.TBar.Tools["Adv"];

                var ADONet7 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                // ISNULL falls back to 7 when the user's column is NULL, so a user with no saved
                // value sees 7 in the box. If no Users row matches at all, ExecuteScalar returns
                // null and the box gets null.
                var cmd = new System.Data.SqlClient.SqlCommand("Select isnull(ActionItemsDaysInAdvance,7) from Users where userid = " + em7User.CurrentUser.UserID, ADONet7);
                ADONet7.Open();
                Adv.Value = cmd.ExecuteScalar();
                ADONet7.Close();
            }
            // The setup above sits inside the null check, so later calls with either value only
            // rebind the grid.
            switch (aif)
            {
                case ActionItemFacilitator.General:
                    {
                        var ds7 = new DataTable("ActionItems");
                        var adp7 = new System.Data.SqlClient.SqlDataAdapter("LoadOpenActionsNoSalesView7 " + Functions.UserID, ADONet);
                        adp7.Fill(ds7);
                        // If AOGrid is null, binding is skipped and the fetched table is dropped.
                        if (AOGrid != null)
                        {
                            AOGrid.DataSource = ds7;
                            AO.GridName = "New Open Action Items";
                            // RecordType is set to ActionItem again on every load, the same value
                            // the template was built with.
                            AO.RecordType = DragRecordType.ActionItem;
                        }
                        break;
                    }

                case ActionItemFacilitator.SalesPeople:
                    {
                        var ds8 = new DataTable("ActionItems");
                        // Same as the General branch apart from the command name.
                        var adp8 = new System.Data.SqlClient.SqlDataAdapter("LoadOpenActionItems8 " + Functions.UserID, ADONet);
                        adp8.Fill(ds8);
                        if (AOGrid != null)
                        {
                            AOGrid.DataSource = ds8;
                            AO.GridName = "New Open Action Items";
                            AO.RecordType = DragRecordType.ActionItem;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Only Return acts. Any other key leaves the stored value and the grid unchanged.
        /// </summary>
        private void Adv_ToolKeyDown(object sender, Infragistics.Win.UltraWinToolbars.ToolKeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {

                {
                    var ADONet = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    var cmd = new System.Data.SqlClient.SqlCommand("", ADONet);
                    ADONet.Open();
                    // The user id is joined into the text and the new value goes in as a
                    // parameter. A null box value is stored as DBNull, so the column becomes NULL
                    // and a later first load reads 7 through ISNULL.
                    cmd.CommandText = "Update Users set ActionItemsDaysInAdvance = @DaysInAdvance where userid = " + em7User.CurrentUser.UserID;
                    cmd.Parameters.AddWithValue("@DaysInAdvance", Adv.Value ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                    ADONet.Close();
                }
                // Primary salespeople get the SalesPeople query and everyone else gets General. AO
                // already exists at this point, so the reload only rebinds the grid and does not
                // read the saved value again.
                LoadActionItems(em7User.CurrentUser.IsPrimarySalesperson ? ActionItemFacilitator.SalesPeople : ActionItemFacilitator.General);
            }

        }


        #endregion
        #region "Properties"
        /// <summary>
        /// The setter unhooks the old tool before hooking the new one, so replacing the tool never
        /// leaves two handlers firing.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinToolbars.MaskedEditTool Adv
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Adv;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Adv != null)
                {
                    _Adv.ToolKeyDown -= Adv_ToolKeyDown;
                }

                _Adv = value;
                if (_Adv != null)
                {
                    _Adv.ToolKeyDown += Adv_ToolKeyDown;
                }
            }
        }

        /// <summary>
        /// Same unhook-then-hook pattern as Adv, here for DoubleClickRow on the grid.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid AOGrid
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AOGrid;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_AOGrid != null)
                {
                    _AOGrid.DoubleClickRow -= AOGrid_DoubleClickRow;
                }

                _AOGrid = value;
                if (_AOGrid != null)
                {
                    _AOGrid.DoubleClickRow += AOGrid_DoubleClickRow;
                }
            }
        }


        #endregion

        /// <summary>
        /// The connection is opened before the row check and closed on both exits: the early return
        /// after choosing to edit, and the last line. A row that is not a data row just opens and
        /// closes the connection.
        /// </summary>
        private void AOGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {

            var ADONet = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Connection = ADONet;
            ADONet.Open();

            if (e.Row.IsDataRow)
            {
                System.Data.SqlClient.SqlDataReader drd;
                // Both cells must exist in the bound table and hold numbers. Convert.ToInt32
                // throws on a DBNull value.
                var ProjectMilestoneID = Convert.ToInt32(e.Row.Cells["ProjectMilestoneID"].Value);
                var ProjectID = Convert.ToInt32(e.Row.Cells["ProjectID"].Value);
                cmd.CommandText = "OpenMilestone " + ProjectMilestoneID;
                // SingleRow limits the read to the first row returned.
                drd = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                // Set before the reader is checked, so it changes even when no row or no Window
                // value comes back.
                Functions.PublicDragType = DragRecordType.Project;
                if (drd.Read())
                {
                    if (drd["Window"] != DBNull.Value)
                    {
                        // The value is turned into text and its trailing spaces trimmed, so a
                        // padded "Surveys   " still matches. A name not listed below opens
                        // nothing, but the steps after the reader still run.
                        switch ((Convert.ToString(drd["window"] + "").TrimEnd() ?? ""))
                        {
                            case "Project Information":
                                {
                                    subs.OpenProjectSubWindow(ProjectID);
                                    break;
                                }

                            case "Project Documents":
                                {
                                    subs.OpenProjectSubWindow(ProjectID, "Documents");
                                    break;
                                }

                            case "Surveys":
                                {
                                    subs.OpenProjectSubWindow(ProjectID, "Surveys");
                                    break;
                                }

                            // Opens the same Surveys tab as the Surveys case.
                            case "Marketing Construction":
                                {
                                    subs.OpenProjectSubWindow(ProjectID, "Surveys");
                                    break;
                                }

                            case "Project Bidding":
                                {
                                    subs.OpenProjectSubWindow(ProjectID, "Bids");
                                    break;
                                }

                            case "BOM/Estimated Profit":
                                {
                                    subs.OpenProjectSubWindow(ProjectID, "BOM");
                                    break;
                                }

                            case "New BOM":
                                {
                                    subs.OpenProjectSubWindow(ProjectID, "NewBOM");
                                    break;
                                }

                            case "Customer Orders":
                                {
                                    subs.OpenProjectSubWindow(ProjectID, "OrderEntry");
                                    break;
                                }

                            case "Quick Quote":
                                {
                                    subs.OpenProjectSubWindow(ProjectID, "QuickQuote");
                                    break;
                                }

                            case "View Purchase Orders":
                                {
                                    subs.OpenProjectSubWindow(ProjectID, "ViewPO");
                                    break;
                                }

                            case "Create Purchase Orders":
                                {
                                    subs.OpenProjectSubWindow(ProjectID, "Cr8PO");
                                    break;
                                }

                            case "Receiving":
                                {
                                    subs.OpenProjectSubWindow(ProjectID, "Receiving");
                                    break;
                                }

                            case "Acknowledgements and Costing":
                                {
                                    subs.OpenProjectSubWindow(ProjectID, "VendorInvoice");
                                    break;
                                }

                            // Opens the project window with no tab, then the scheduling window for
                            // the row's CorporateDivisionID, then checks child notes, in that
                            // order. This case needs a CorporateDivisionID column in the grid.
                            case "Implementation Calendar":
                                {
                                    subs.OpenProjectSubWindow(ProjectID);
                                    subs.ScheduleImplementation(ProjectID, Convert.ToInt32(e.Row.Cells["CorporateDivisionID"].Value));
                                    subs.CheckProjectChildNotes(ProjectID);
                                    break;
                                }

                            case "Final Profit and Loss":
                                {
                                    subs.OpenProjectSubWindow(ProjectID, "FinalProfit");
                                    break;
                                }

                            case "Invoicing/Billing/Payments":
                                {
                                    subs.OpenProjectSubWindow(ProjectID, "Invoicing");
                                    break;
                                }

                            case "Commissions":
                                {
                                    subs.OpenProjectSubWindow(ProjectID, "Commission");
                                    break;
                                }

                            case "Punch List":
                                {
                                    subs.OpenProjectSubWindow(ProjectID, "Punch List");
                                    break;
                                }

                            // Opens no project window here. ProjectID goes in as the third
                            // argument and the other arguments are zero.
                            case "Serviceable Items":
                                {
                                    subs.ServiceableItem(0, 0, ProjectID, 0);
                                    subs.CheckProjectChildNotes(ProjectID);
                                    break;
                                }
                        }
                    }
                }
                // The reader is closed before the edit check, which reads only grid cells and not
                // the database.
                drd.Close();
                var CheckOutDate = e.Row.Cells["CheckOutDate"].Value + "";
                var SubmittedBy = (e.Row.Cells["SubmittedBy"].Value + "").TrimEnd();
                var Status = e.Row.Cells["STATUS"].Value + "";
                // Edit is offered only when all three hold: CheckOutDate is empty, SubmittedBy
                // matches the current user's full name with trailing spaces trimmed on both sides,
                // and STATUS is exactly "Active". For example, a row of the user's own with status
                // "Closed" goes straight to the read-only view.
                if (string.IsNullOrEmpty(e.Row.Cells["CheckOutDate"].Value + "") & (e.Row.Cells["SubmittedBy"].Value + "").TrimEnd() == em7User.CurrentUser.FullName.TrimEnd() & e.Row.Cells["STATUS"].Value + "" == "Active")
                {
                    // Yes opens the edit window and returns, skipping the view below. No falls
                    // through to the view.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Would you like to open this action item to edit?", "Edit Action Item?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        var ai = new mirevik.Project.Action_Items.CreateActionItem(HistoryType.Project, ProjectID, ProjectMilestoneID);
                        subs.AddDXToolWindow(ai, String.Format("Edit Action Item for Project {0}", ProjectID), null);
                        ADONet.Close();
                        return;
                    }
                }
                // Reached by every data row that did not go to the edit window, and opens it in
                // the Viewing state.
                var aid = new mirevik.Project.Action_Items.ctlActionItemDetails(ProjectMilestoneID, mirevik.Project.Action_Items.ctlActionItemDetails.ActionItemState.Viewing, true);
                subs.AddDXToolWindow(aid, "View Action Item");
            }
            ADONet.Close();
        }
        /// <summary>
        /// Numbered from 1, so an unset value of 0 matches neither case in LoadActionItems.
        /// </summary>
        public enum ActionItemFacilitator
        {
            General = 1,
            SalesPeople = 2
        }
    }
}
