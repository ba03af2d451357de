/*
 * A user control that moves companies onto a new zip code table and lets the user repair companies
 * whose zip could not be matched. The constructor hosts a GridTemplate in the panel and loads the
 * list of problem companies. The upgrade button first copies state, county and city tax rates from
 * zipcodes into NewZips. It then maps each row of ConvertZipCodesView to a NewZips id, or records
 * the company in ZipUpgradeProblems, and reloads the grid. Typing a zip into the grid looks it up
 * in ZipCodes. A match updates the company and clears its problem row; otherwise a message asks
 * the user to try again.
 */
using global::Infragistics.Win;
using global::Infragistics.Win.UltraWinGrid;
using global::Microsoft.VisualBasic;
using global::Microsoft.VisualBasic.CompilerServices;
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Data.SqlClient;
using global::System.Drawing;
using global::System.Diagnostics;
using global::System.Runtime.CompilerServices;
using global::System.Windows.Forms;
using global::System.Linq;
using global::System.Xml.Linq;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class ctlZipCodeConverter : UserControl
    {
        public ctlZipCodeConverter()
        {
            InitializeComponent();
            zipCTL = new GridTemplate(null, "", DragRecordType.None);
            zipCTL.Dock = DockStyle.Fill;
            pnlExtraZips.Controls.Add(zipCTL);
            // Assigning through the zipGrid property runs its setter, which attaches the edit
            // handlers. This must happen before LoadProblems so edits in the loaded grid are
            // handled.
            zipGrid = zipCTL.grid;
            LoadProblems();
        }

        public void LoadProblems()
        {
            // Only companies listed in ZipUpgradeProblems are shown, so the grid is empty until an
            // upgrade has recorded problems.
            zipGrid.DataSource = subs.CreateDataTable("Select * from CompanyNodeBuilderView where CompanyID in (Select CompanyID from ZipUpgradeProblems)");
            zipCTL.GridName = "ProblemZipCodes";
            // The Zip column is made editable and selects its text on click, so a corrected code
            // can be typed straight in.
            zipGrid.DisplayLayout.Bands[0].Columns["Zip"].CellActivation = Activation.AllowEdit;
            zipGrid.DisplayLayout.Bands[0].Columns["Zip"].CellClickAction = CellClickAction.EditAndSelectText;
        }

        private GridTemplate zipCTL;
        private UltraGrid _zipGrid;

        internal virtual UltraGrid zipGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _zipGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Handlers are taken off the old grid before the swap so a replaced grid no longer
                // calls into this control. Synchronized makes the getter and setter lock on this
                // instance.
                if (_zipGrid is not null)
                {
                    _zipGrid.AfterCellUpdate -= zipGrid_AfterCellUpdate;
                    _zipGrid.AfterEnterEditMode -= zipGrid_AfterEnterEditMode;
                    _zipGrid.AfterExitEditMode -= zipGrid_AfterExitEditMode;
                }
                _zipGrid = value;
                if (_zipGrid is not null)
                {
                    _zipGrid.AfterCellUpdate += zipGrid_AfterCellUpdate;
                    _zipGrid.AfterEnterEditMode += zipGrid_AfterEnterEditMode;
                    _zipGrid.AfterExitEditMode += zipGrid_AfterExitEditMode;
                }
            }
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            // Three separate connections are used because the reader on the first keeps that
            // connection busy while cmd2 and cmd3 run other statements in the loops.
            var c = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", c);
            SqlDataReader rs;
            var c2 = new SqlConnection(Functions.ADONet);
            var cmd2 = new SqlCommand("", c2);
            var c3 = new SqlConnection(Functions.ADONet);
            var cmd3 = new SqlCommand("", c3);
            c.Open();
            c2.Open();
            c3.Open();
            lblStatus.Text = "Updating Sales Tax Rates";
            // DoEvents lets the label repaint before the long queries block the UI thread.
            Application.DoEvents();
            // CommandTimeout is in seconds, so 9000000 allows the reads to run for a very long
            // time.
            cmd.CommandTimeout = 9000000;
            cmd.CommandText = "Select Distinct State, StateTax from zipcodes where StateTax > 0";
            rs = cmd.ExecuteReader();
            while (rs.Read())
            {
                cmd2.Parameters.Clear();
                cmd2.CommandText = "Update NewZips set StateTax = @StateTax where State = @State";
                cmd2.Parameters.AddWithValue("@StateTax", rs["StateTax"]);
                // Trailing spaces are trimmed from the state before matching, as values read from
                // fixed-width character columns come padded.
                cmd2.Parameters.AddWithValue("@State", Conversions.ToString(rs["State"]).TrimEnd());
                cmd2.ExecuteNonQuery();
            }
            rs.Close();
            cmd.CommandText = "Select Distinct County, CountyTax, State from zipcodes where CountyTax > 0";
            rs = cmd.ExecuteReader();
            while (rs.Read())
            {
                cmd2.Parameters.Clear();
                // County and city updates also match on state, so a county or city name that
                // occurs in several states gets each state's own rate.
                cmd2.CommandText = "Update NewZips set CountyTax = @CountyTax where State = @State and County = @County";
                cmd2.Parameters.AddWithValue("@CountyTax", rs["CountyTax"]);
                cmd2.Parameters.AddWithValue("@State", rs["State"].ToString());
                cmd2.Parameters.AddWithValue("@County", Conversions.ToString(rs["County"]).TrimEnd());
                cmd2.ExecuteNonQuery();
            }
            rs.Close();
            cmd.CommandText = "Select Distinct City, CityTax, State from zipcodes where CityTax > 0";
            rs = cmd.ExecuteReader();
            while (rs.Read())
            {
                cmd2.Parameters.Clear();
                cmd2.CommandText = "Update NewZips set CityTax = @CityTax where State = @State and City = @City";
                cmd2.Parameters.AddWithValue("@CityTax", rs["CityTax"]);
                cmd2.Parameters.AddWithValue("@State", rs["State"].ToString());
                cmd2.Parameters.AddWithValue("@City", Conversions.ToString(rs["City"]).TrimEnd());
                cmd2.ExecuteNonQuery();
            }
            rs.Close();
            // The zip lookups on cmd2 get the same long timeout as the reads on cmd.
            cmd2.CommandTimeout = 9000000;
            int i = 0;
            object dbValue;
            cmd.CommandText = "Select * from ConvertZipCodesView";
            lblStatus.Text = "Updating Company Zip Codes";
            int status = 0;
            Application.DoEvents();
            rs = cmd.ExecuteReader();
            while (rs.Read())
            {
                cmd2.Parameters.Clear();
                cmd2.CommandText = "Select ZipCodeID from NewZips where ZipCode = @Zip";
                cmd2.Parameters.AddWithValue("@Zip", rs["Zip"].ToString());
                dbValue = cmd2.ExecuteScalar();
                cmd3.Parameters.Clear();
                // ExecuteScalar returns null when no NewZips row has this zip. Such companies are
                // not updated but logged for manual repair in the grid.
                if (!ReferenceEquals(dbValue, null))
                {
                    cmd3.CommandText = "Update Companies set ZipCodeID = @ZipCodeID where CompanyID = @CompanyID";
                    cmd3.Parameters.AddWithValue("@ZipCodeID", dbValue);
                    cmd3.Parameters.AddWithValue("@CompanyID", rs["CompanyID"]);
                    cmd3.ExecuteNonQuery();
                }
                else
                {
                    cmd3.CommandText = "Insert ZipUpgradeProblems(CompanyID, ZipCode) VALUES(@CompanyID, @Zip)";
                    cmd3.Parameters.AddWithValue("@CompanyID", rs["CompanyID"]);
                    cmd3.Parameters.AddWithValue("@Zip", rs["Zip"].ToString());
                    cmd3.ExecuteNonQuery();
                }

                // dbValue is reset before the next row, so an earlier match cannot carry over.
                dbValue = null;
                i += 1;
                lblStatus.Text = "Updating Company Zip Codes: " + i.ToString();
                status += 1;
                // The label text changes on every row but is only painted every 250 rows, e.g. at
                // 250 and 500, which keeps the loop from pumping messages each time.
                if (status == 250)
                {
                    Application.DoEvents();
                    status = 0;
                }
            }
            rs.Close();
            lblStatus.Text = "Upgrade Complete. Check the Grid Below for Problems.";
            c.Close();
            c2.Close();
            c3.Close();
            // Reloading shows the problems this run just inserted into ZipUpgradeProblems.
            LoadProblems();
        }

        private void zipGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // The update runs only for a non-null value that compares greater than the empty
            // string, on a data row, not on group or summary rows.
            if (!ReferenceEquals(e.Cell.Value, DBNull.Value) && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Value, "", false)) && e.Cell.Row.IsDataRow)
            {
                object dbValue;
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "Select ZipCodeID from ZipCodes where ZipCode = @Zip";
                cmd.Parameters.AddWithValue("@Zip", e.Cell.Value.ToString());
                // A null result means the typed zip is not in ZipCodes, and the company is left
                // unchanged.
                dbValue = subs.PerformScalarQry(cmd);
                if (!ReferenceEquals(dbValue, null))
                {
                    // Parameters are cleared so the lookup's @Zip is not sent with the update.
                    cmd.Parameters.Clear();
                    cmd.CommandText = "Update companies set zipcodeid = @ZipCodeID where companyid = @CompanyID";
                    cmd.Parameters.AddWithValue("@ZipCodeID", dbValue);
                    cmd.Parameters.AddWithValue("@CompanyID", e.Cell.Row.Cells["CompanyID"].Value);
                    subs.PerformUpdateQry(cmd);
                    // The delete reuses the update's parameters; only @CompanyID is referenced, so
                    // the repaired company drops out of the problem list.
                    cmd.CommandText = "Delete from ZipUpgradeProblems where companyid = @CompanyID";
                    subs.PerformUpdateQry(cmd);
                }
                else
                {
                    Interaction.MsgBox("Invalid Zip Code, please try again", MsgBoxStyle.OkOnly);
                }
            }
        }

        private void zipGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            // Keeps the single subscription made in the zipGrid setter while editing.
            // AfterExitEditMode leaves one subscription in place as well.
            zipGrid.AfterCellUpdate -= zipGrid_AfterCellUpdate;
            zipGrid.AfterCellUpdate += zipGrid_AfterCellUpdate;
        }

        /// <summary>
        /// This mirrors AfterEnterEditMode, so leaving edit mode does not add a further
        /// AfterCellUpdate subscription.
        /// </summary>
        private void zipGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            zipGrid.AfterCellUpdate -= zipGrid_AfterCellUpdate;
            zipGrid.AfterCellUpdate += zipGrid_AfterCellUpdate;
        }
    }
}
