/*
 * Shows a grid of absence rows for one employee between two dates. The grid host is built on the
 * first Startme call and kept. Each call runs the AbsenceListing command again and binds a new
 * DataTable, which replaces the rows shown before.
 */
using Infragistics.Win.Misc;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using jalvoTec.BusinessObjects;
using jalvoTec;

namespace mirevik
{
    public class AbsenceListing : System.Windows.Forms.UserControl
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
            this._UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this._UltraPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            //_UltraPanel1
            //
            this._UltraPanel1.Location = new System.Drawing.Point(275, 86);
            this._UltraPanel1.Name = "_UltraPanel1";
            this._UltraPanel1.Size = new System.Drawing.Size(200, 100);
            this._UltraPanel1.TabIndex = 0;
            //
            //AbsenceListing
            //
            this.Controls.Add(this._UltraPanel1);
            this.Name = "AbsenceListing";
            this.Size = new System.Drawing.Size(528, 269);
            this._UltraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal virtual Infragistics.Win.Misc.UltraPanel UltraPanel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraPanel1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraPanel1 = value;
            }
        }
        private Infragistics.Win.Misc.UltraPanel _UltraPanel1;
        #endregion
        #region "Init"

        /// <summary>
        /// Stays null until the first Startme call. Its null state decides whether the grid host
        /// still has to be built and added to Controls.
        /// </summary>
        private GridTemplate hstGridControl;
        /// <summary>
        /// Holds the grid owned by hstGridControl. Data is bound through this reference, not
        /// through the template.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid _hstGrid;




        public AbsenceListing()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();


        }
        #endregion

        #region "Properties"
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid hstGrid
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _hstGrid;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _hstGrid = value;
            }
        }
        #endregion




        /// <summary>
        /// EmployeeID is joined into the command text as a number, while the two dates go in as
        /// parameters. The dates arrive as text and are passed on unchanged, so their format must
        /// be one the database command accepts.
        /// </summary>
        public void Startme(int EmployeeID, string Date1, string Date2)
        {
            // Stops repeat calls from adding a second template to Controls, so later calls only
            // refresh the data.
            if (hstGridControl == null)
            {
                hstGridControl = new GridTemplate(null, "", DragRecordType.None)
                {
                    Dock = System.Windows.Forms.DockStyle.Fill
                };
                // This must run before the DataSource assignment below, because hstGrid is null
                // until this point.
                hstGrid = hstGridControl.grid;

                this.Controls.Add(hstGridControl);
                hstGridControl.Show();
            }


            var ds = new DataTable("dt");
            var ADONet = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var adp7 = new System.Data.SqlClient.SqlDataAdapter("AbsenceListing " + EmployeeID + ",@Date1,@Date2", ADONet);
            // A null date is sent as an empty string instead of null.
            adp7.SelectCommand.Parameters.AddWithValue("@Date1", Date1 ?? "");
            adp7.SelectCommand.Parameters.AddWithValue("@Date2", Date2 ?? "");
            // Fill opens the closed connection itself and closes it again afterwards, so no
            // explicit Open is needed.
            adp7.Fill(ds);
            hstGrid.DataSource = ds;
            hstGridControl.GridName = "New Absence Listing";
        }


    }
}
