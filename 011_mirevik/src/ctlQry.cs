/*
 * Lists saved queries and custom lists in two grids and opens a TodayClassic MDI window when a row
 * is double-clicked. The constructor places a GridTemplate in each designer panel and assigns its
 * grid through the sQryGrid and cListGrid properties, which hook the DoubleClickRow handlers.
 * LoadFavorites and LoadCustomLists must run after construction, because only then do those grids
 * exist.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlQry : UserControl
    {
        public void LoadFavorites()
        {
            // Returns rows tied to the current user as favorites plus every row with Pub = 1, with
            // the user ID concatenated into the SQL text.
            sQryGrid.DataSource = subs.CreateDataTable("SELECT Type, Pub, QueryName, SavedQueryID, DragRecordType, Query FROM SavedQueryViewV7 WHERE FavoriteUserID = " + Functions.UserID.ToString() + " or  Pub = 1");
            sQryCTL.GridName = "Favorite Qry V7";
        }

        public void LoadCustomLists()
        {
            // Takes the user ID from em7User.CurrentUser, not Functions.UserID; results are sorted
            // by CustomListName.
            cListGrid.DataSource = subs.CreateDataTable("Select * from CustomListsView where  UserID = " + em7User.CurrentUser.UserID.ToString() + " or  IsPublic = 1 order by CustomListName");
            cListCTL.GridName = "CustomLists V7";
        }

        public ctlQry()
        {
            InitializeComponent();

            // ctl is the the viewable control containter that holds the grid.
            // grid is the actual datagrid
            sQryCTL = new GridTemplate(null, "", DragRecordType.None);
            sQryCTL.Dock = DockStyle.Fill;
            pnlQueries.Controls.Add(sQryCTL);
            // Assigning through the property attaches sQryGrid_DoubleClickRow to the template's
            // grid.
            sQryGrid = sQryCTL.grid;

            cListCTL = new GridTemplate(null, "", DragRecordType.None);
            cListCTL.Dock = DockStyle.Fill;
            pnlLists.Controls.Add(cListCTL);
            cListGrid = cListCTL.grid;
        }

        private void sQryGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // for regular searches
            // Saved queries pass their ID in this slot and 0 for the list ID; the list handler
            // does the reverse.
            TodayClassic qry = new TodayClassic(null, null, Conversions.ToInteger(e.Row.Cells["SavedQueryID"].Value), Conversions.ToString(e.Row.Cells["QueryName"].Value), 0, null, null, (DragRecordType)Conversions.ToInteger(e.Row.Cells["DragRecordType"].Value));
            subs.AddNewMDIWindow(qry);
            // Renames whichever tab is active just after AddNewMDIWindow returns.
            Functions.ShowExplorer.UltraTabbedMdiManager1.ActiveTab.Text = Conversions.ToString(e.Row.Cells["QueryName"].Value);
        }

        private void cListGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Reads CustomListID, ListType, CustomListName and DragRecordType from the row;
            // DragRecordType is cast from its integer value.
            TodayClassic qry = new TodayClassic(null, null, 0, null, Conversions.ToInteger(e.Row.Cells["CustomListID"].Value), Conversions.ToString(e.Row.Cells["ListType"].Value), Conversions.ToString(e.Row.Cells["CustomListName"].Value), (DragRecordType)Conversions.ToInteger(e.Row.Cells["DragRecordType"].Value));
            subs.AddNewMDIWindow(qry);
            Functions.ShowExplorer.UltraTabbedMdiManager1.ActiveTab.Text = Conversions.ToString(e.Row.Cells["CustomListName"].Value);
        }
    }
}
