/*
 * Shows one day-planner item's rows in a grid template that the constructor builds and docks
 * inside this control. Setting PlannerItemID reads the item's name, record type and custom query
 * from DayPlannerItems, and the query setter puts the current user's ID in place of its
 * placeholder. LoadGrid runs that query asynchronously over the EF context's connection with the
 * progress panel shown. LoadGridWithoutLayout and RefreshItem load it synchronously through
 * subs.CreateDataTable, and RefreshItem first re-reads the query. Each load path stores the item
 * name and row count in PlannerTxt.
 */
using jalvoTec;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.EntityFrameworkCore;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlNewDayPlannerItem
    {
        private string _ItemQuery;
        private RecordType _rType;
        private string _pName;
        private int _PlannerItemID;
        internal Infragistics.Win.UltraWinDock.PaneSlidingGroupUIElement ControlPane;
        private Infragistics.Win.UltraWinDock.DockableControlPane cPane;

        /// <summary>
        /// Converts between DragRecordType and the stored RecordType by plain enum casts, so both
        /// enums must share numeric values for a round trip to keep its meaning.
        /// </summary>
        public DragRecordType PlannerRecordType
        {
            get
            {
                return (DragRecordType)_rType;
            }

            set
            {
                _rType = (RecordType)value;
            }
        }

        public string PlannerItemName
        {
            get
            {
                return _pName;
            }

            set
            {
                _pName = value;
            }
        }

        public string PlannerTxt;
        public GridTemplate DayPlannerGridCTL;

        public string PlannerItemQuery
        {
            get
            {
                return _ItemQuery;
            }

            set
            {
                // Replace is case-sensitive, so only the spellings "@UserID" and "@userID" are
                // swapped and any other casing stays in the text. For example, "where OwnerID =
                // @UserID" with user 42 becomes "where OwnerID = 42". A null value throws here.
                _ItemQuery = value.Replace("@UserID", em7User.CurrentUser.UserID.ToString()).Replace("@userID", em7User.CurrentUser.UserID.ToString());
            }
        }
        /// <summary>
        /// Asynchronously loads the DayPlannerGrid by executing a SQL query,
        /// populating a data table, and setting it as the grid's data source.
        /// Also updates grid info and shows progress panel while loading.
        /// </summary>
        public async Task LoadGrid()
        {
            // The progress panel covers the control during the query, and the outer finally hides
            // it again whether the load succeeds or throws.
            progressPanel1.Visible = true;
            btnLoad.BringToFront();

            try
            {
                using (var context = new EMDataContext())
                {
                    var dt = new DataTable();

                    // Get underlying connection safely
                    var conn = context.Database.GetDbConnection();
                    bool shouldClose = false;

                    // Opens the connection only if the context has not already done so.
                    // shouldClose records that this method opened it, so the finally below closes
                    // only a connection it opened itself.
                    if (conn.State != ConnectionState.Open)
                    {
                        await conn.OpenAsync();
                        shouldClose = true;
                    }

                    try
                    {
                        using (var cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = _ItemQuery;
                            cmd.CommandTimeout = 3600000;

                            using (var reader = await cmd.ExecuteReaderAsync())
                            {
                                dt.Load(reader);
                            }
                        }

                        // Keeps the query text with the table under the key "SQL", alongside the
                        // rows bound to the grid.
                        dt.ExtendedProperties["SQL"] = _ItemQuery;
                        DayPlannerGrid.DataSource = dt;
                    }
                    finally
                    {
                        if (shouldClose && conn.State == ConnectionState.Open)
                            conn.Close();
                    }
                }

                DayPlannerGridCTL.GridName = PlannerItemName + " Planner";
                DayPlannerGridCTL.RecordType = PlannerRecordType;

                // The row count is read from the grid after binding, so a query returning 5 rows
                // for "Tasks" gives "Tasks (5 Item(s))".
                PlannerTxt = PlannerItemName + " (" + DayPlannerGrid.Rows.Count.ToString() + " Item(s))";
            }
            finally
            {
                progressPanel1.Visible = false;
            }
        }
        /// <summary>
        /// Loads the DayPlannerGrid with data from the current PlannerItemQuery without updating layout.
        /// Also updates the planner text and positions the load button accordingly.
        /// </summary>
        public void LoadGridWithoutLayout()
        {
            // The reload button is shown only while this synchronous load runs, then sent back and
            // hidden again at the end.
            btnLoad.Visible = true;
            btnLoad.BringToFront();
            DayPlannerGrid.DataSource = subs.CreateDataTable(_ItemQuery);
            PlannerTxt = PlannerItemName + " (" + DayPlannerGrid.Rows.Count.ToString() + " Item(s))";
            btnLoad.SendToBack();
            btnLoad.Visible = false;
        }

        public int PlannerItemID
        {
            get
            {
                return _PlannerItemID;
            }

            set
            {
                // The ID is stored before the lookup. If no row matches, the name, record type and
                // query keep whatever values they had before.
                _PlannerItemID = value;
                var cn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", cn);
                cn.Open();
                cmd.CommandText = "Select * from DayPlannerItems where DayPlannerItemID = @DayPlannerItemID";
                cmd.Parameters.AddWithValue("@DayPlannerItemID", value);
                SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
                if (dr.Read())
                {
                    PlannerItemName = Conversions.ToString(dr["DayPlannerItem"]);
                    PlannerRecordType = (DragRecordType)Conversions.ToInteger(dr["RecordType"]);
                    // Assigns through the PlannerItemQuery setter so the user ID placeholders are
                    // substituted before the query is stored.
                    PlannerItemQuery = Conversions.ToString(dr["CustomQuery"]);
                }

                dr.Close();
                cn.Close();
            }
        }

        /// <summary>
        /// InitializeComponent must run first so the progress panel and button exist.
        /// DayPlannerGrid is bound to the template's grid before PlannerItemID triggers the
        /// database read. No rows are loaded here; only the item's settings are read.
        /// </summary>
        public ctlNewDayPlannerItem(int ItemID)
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call.
            DayPlannerGridCTL = new GridTemplate(null, "", DragRecordType.None);
            DayPlannerGridCTL.Dock = DockStyle.Fill;
            Controls.Add(DayPlannerGridCTL);
            DayPlannerGrid = DayPlannerGridCTL.grid;
            PlannerItemID = ItemID;

            // Runs last so the grid template added above is already among this control's children
            // when it is passed in.
            subs.ReccursiveColorChangeRemade(this);
        }

        /// <summary>
        /// Re-reads only CustomQuery, not the name or record type, then reloads the grid
        /// synchronously with the fresh query.
        /// </summary>
        public void RefreshItem()
        {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            cn.Open();
            cmd.CommandText = "Select CustomQuery from DayPlannerItems where DayPlannerItemID = @DayPlannerItemID";
            cmd.Parameters.AddWithValue("@DayPlannerItemID", PlannerItemID);
            SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
            if (dr.Read())
            {
                PlannerItemQuery = Conversions.ToString(dr["CustomQuery"]);
            }

            dr.Close();
            cn.Close();
            DayPlannerGrid.DataSource = subs.CreateDataTable(PlannerItemQuery);
            DayPlannerGridCTL.GridName = PlannerItemName + " Planner";
            DayPlannerGridCTL.RecordType = PlannerRecordType;
            // Uses "Items" rather than "Item(s)", so 5 rows for "Tasks" gives "Tasks (5 Items)".
            // Without a data source the caption is just the item name.
            if (DayPlannerGridCTL != null && DayPlannerGrid.DataSource != null)
            {
                PlannerTxt = PlannerItemName + " (" + DayPlannerGrid.Rows.Count.ToString() + " Items)";
            }
            else
            {
                PlannerTxt = PlannerItemName;
            }
        }

        /// <summary>
        /// The button reloads through RefreshItem, which re-reads the stored query before filling
        /// the grid.
        /// </summary>
        private void btnLoad_Click_1(object sender, EventArgs e)
        {
            RefreshItem();
        }
    }
}
