/*
 * Shows the current user's action items in a grid inside a user control. The first LoadActionItems
 * call builds a GridTemplate, binds the grid through APGrid so row double-clicks are handled, and
 * seeds the "Adv" toolbar value from the user's days-in-advance setting. Every load fills a table
 * from a stored procedure, binds it, raises GridUpdated and then sets row icons with Colors.
 * Editing "Adv" saves the new value for the user and reloads the grid. Colors and the Adv handler
 * rely on that first load having set APGrid and Adv.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace mirevik
{
    public class ActionItemsView : UserControl
    {
        #region " enums and events"
        public enum ActionItemFacilitator
        {
            General = 1,
            SalesPeople = 2
        }

        public delegate void GridUpdatedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised after each load once the new table is bound, before Colors sets the row icons.
        /// </summary>
        public event GridUpdatedEventHandler GridUpdated;

        #endregion

        #region " Windows Form Designer generated code "

        public ActionItemsView() : base()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

        }

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components is not null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //ActionItemsView
            this.Name = "ActionItemsView";
            this.Size = new Size(730, 258);
            this.ResumeLayout(false);
        }

        #endregion

        private bool IsProjectMenuMerged;
        private MaskedEditTool _Adv;
        /// <summary>
        /// The masked-edit toolbar tool holding the days-in-advance value; it is assigned only on
        /// the first load.
        /// </summary>
        internal virtual MaskedEditTool Adv
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Adv; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Adv = value; }
        }

        public GridTemplate AP;
        public void LoadActionItems(ActionItemFacilitator aif)
        {
            var mc = new SqlConnection(Functions.ADONet);
            // AP is null only on the first call, so the template, toolbar rights and Adv wiring
            // are set up once and later calls only rebind data.
            if (AP is null)
            {
                AP = new GridTemplate(null, "", DragRecordType.ActionItem);
                AP.Dock = DockStyle.Fill;
                this.Controls.Add(AP);
                AP.Show();
                APGrid = AP.grid;
                // The "PE" tool stays disabled unless the logged-in user holds this right.
                AP.UltraToolbarsManager1.Tools["PE"].SharedProps.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Print / Export Lists of Data From Project Actions Panels");

                Adv = (MaskedEditTool)AP.TBar.Tools["Adv"];
                // The handler is detached while the saved value is seeded, because firing it here
                // would save the value again and start another reload.
                Adv.ToolValueChanged -= Adv_ToolValueChanged;
                Adv.Value = em7User.CurrentUser.ActionItemDaysInAdvance;
                Adv.ToolValueChanged += Adv_ToolValueChanged;
            }
            var myTable = new DataTable("ActionItems");
            // The user ID from Functions is passed as the stored procedure's @UserID parameter.
            var MyCommand = new SqlDataAdapter("LoadActionsToPerformViewV7 @UserID", mc);
            MyCommand.SelectCommand.Parameters.AddWithValue("@UserID", Functions.UserID);
            MyCommand.Fill(myTable);
            // The icon columns are added after Fill, so they start empty on every row and Colors
            // fills them.
            myTable.Columns.Add("icon1", typeof(Image));
            myTable.Columns.Add("icon2", typeof(Image));
            APGrid.DataSource = myTable;
            AP.TBar.Tools["Adv"].SharedProps.Visible = true;
            AP.GridName = "New Actions To Perform";
            GridUpdated?.Invoke(this, new EventArgs());
            // Colors has to run after binding because it walks the grid's rows, not the table's.
            Colors();
        }

        public void Colors()
        {
            foreach (UltraGridRow currentGridRow in APGrid.Rows)
            {
                if (currentGridRow.IsDataRow)
                {
                    // Rows whose HotJob equals 1 keep an empty icon2, and every other data row
                    // gets a clone of image 2 from the login form's image list.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(currentGridRow.Cells["HotJob"].Value, 1, false)))
                    {
                    }
                    else
                    {
                        currentGridRow.Cells["icon2"].Value = Functions.frmLogin.ImageList1.Images[2].Clone();
                    }

                    // Commits the cell change to the bound row.
                    currentGridRow.Update();
                }
            }
        }

        internal virtual UltraGrid APGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _APGrid; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Moves the DoubleClickRow subscription from the old grid to the new one, so each
                // grid has the handler attached once and a replaced grid no longer calls it.
                if (_APGrid is not null)
                {
                    _APGrid.DoubleClickRow -= APGrid_DoubleClickRow;
                }

                _APGrid = value;
                if (_APGrid is not null)
                {
                    _APGrid.DoubleClickRow += APGrid_DoubleClickRow;
                }
            }
        }

        private UltraGrid _APGrid;

        private void APGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.IsDataRow)
            {
                int projectid = Conversions.ToInteger(e.Row.Cells["ProjectID"].Value);
                int milestoneid = Conversions.ToInteger(e.Row.Cells["ProjectMilestoneID"].Value);
                // A "Checked Out" row asks for confirmation first, and answering No opens nothing.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Row.Cells["Status"].Value, "Checked Out", false)))
                {
                    if (Interaction.MsgBox("This action item is checked out by another user. Are you sure you want  to open this action item?", MsgBoxStyle.YesNo, "Action Item Already Checked Out") == MsgBoxResult.No)
                    {
                        return;
                    }
                }

                // Rows with a ProjectID of 0 or less are ignored. Otherwise the shared MilestoneID
                // is set before the click on the explorer's "MenuItem93" tool is processed.
                if (projectid > 0)
                {
                    Functions.MilestoneID = milestoneid;                    
                    var bt = (ButtonTool)Functions.ShowExplorer.UltraToolbarsManager1.Tools["MenuItem93"];
                    NewMenuStuff.ProcessItemClick(bt);
                }
            }
        }

        private void Adv_ToolValueChanged(object sender, ToolEventArgs e)
        {
            // Only non-null values above zero are acted on. For example, a blank value or 0 saves
            // nothing and does not reload.
            if (Adv.Value != Convert.DBNull && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Adv.Value, 0, false)))
            {
                em7User.CurrentUser.ActionItemDaysInAdvance = Conversions.ToShort(Adv.Value);
                var mc = new SqlCommand();
                mc.CommandText = "Update Users set ActionItemsDaysInAdvance = @DaysInAdvance where userid = @UserID";
                mc.Parameters.AddWithValue("@DaysInAdvance", Adv.Value);
                mc.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                subs.PerformUpdateQry(mc);
                // Reloads with SalesPeople (2) for a primary salesperson and with General (1)
                // otherwise.
                LoadActionItems((ActionItemFacilitator)Conversions.ToInteger(Interaction.IIf(em7User.CurrentUser.IsPrimarySalesperson, 2, 1)));
            }
        }
    }
}
