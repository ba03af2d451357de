/*
 * Event handlers for two parallel sets of data-view and custom-SQL controls. The second set's
 * names end in "2" and mirror the first set's. Choosing a data row in a data-view combo clears the
 * column, ordering and descending choices and stores the view name in TableName or TableName2.
 * Leaving the custom SQL, custom sort or include-columns boxes, toggling custom descending, or
 * changing the backlog grouping rebuilds the matching SQL statement. The backlog and
 * include-columns handlers refresh the sortable field list first. The custom checkbox shows a load
 * button that runs LoadData1 or LoadData2.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using System;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlFunnelChartWithDates : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Only a real data row sets TableName2. A null selection, or a row that is not a data row,
        /// goes to the reset branch instead.
        /// </summary>
        private void cboDataViews2_RowSelected(Object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
        {

            if (e.Row != null && e.Row.IsDataRow)
            {


                // Column, sort and descending choices from the previous view are cleared before
                // the new view name is stored.
                cboIncludeColumns2.Text = "";
                txtCustomSortBy2.Text = "";
                cboOrderBy2.Text = "";
                chkCustomOrderbyDesc2.Checked = false;
                chkDescending2.Checked = false;
                this.TableName2 = cboDataViews2.Text;

            }
            else
            {
                // With no data row selected, the custom SQL, period date option, period type and
                // backlog choices are also cleared, and TableName2 keeps its old value.
                this.txtCustomSortBy2.Text = "";
                this.cboOrderBy2.SelectedIndex = -1;
                this.chkCustomOrderbyDesc2.Checked = false;
                this.cboOrderBy2.Text = "";
                this.cboIncludeColumns2.Text = "";
                this.txtCustomSQL2.Text = "";
                this.OptPeriodDate2.CheckedIndex = -1;
                this.cboPeriodType2.SelectedIndex = -1;
                this.cboBacklogBy2.SelectedIndex = -1;
                chkDescending2.Checked = false;
            }
        }
        private void chkUseCustom2_CheckedChanged(object sender, System.EventArgs e)
        {
            // The load button is shown only while custom SQL is checked.
            this.btnLoadCustom2.Visible = this.chkUseCustom2.Checked;
        }


        private void btnLoadCustom2_Click(object sender, System.EventArgs e)
        {
            this.LoadData2();
        }


        private void chkUseCustom_CheckedChanged(object sender, System.EventArgs e)
        {
            this.btnLoadCustom.Visible = this.chkUseCustom.Checked;
        }

        private void btnLoadCustom_Click(object sender, System.EventArgs e)
        {
            this.LoadData1();
        }

        /// <summary>
        /// The statement is rebuilt when focus leaves the box, not on each keystroke.
        /// </summary>
        private void txtCustomSQL_Leave(object sender, EventArgs e)
        {

            this.BuildSQLStatement();

        }


        private void txtCustomSQL2_Leave(object sender, System.EventArgs e)
        {
            this.BuildSQLStatement2();
        }


        private void txtCustomSortBy2_Leave(object sender, System.EventArgs e)
        {

            this.BuildSQLStatement2();

        }

        private void txtCustomSortBy_Leave(object sender, System.EventArgs e)
        {
            this.BuildSQLStatement();
        }

        /// <summary>
        /// Toggling custom descending takes effect at once, without waiting for focus to leave the
        /// sort box.
        /// </summary>
        private void chkCustomOrderbyDesc2_CheckedChanged(object sender, System.EventArgs e)
        {
            this.BuildSQLStatement2();
        }

        private void chkCustomOrderbyDesc_CheckedChanged(object sender, System.EventArgs e)
        {
            this.BuildSQLStatement();
        }


        /// <summary>
        /// Same handling as cboDataViews2_RowSelected, applied to the first set and TableName.
        /// </summary>
        private void cboDataViews_RowSelected(Object sender, Infragistics.Win.UltraWinGrid.RowSelectedEventArgs e)
        {
            if (e.Row != null && e.Row.IsDataRow)
            {

                cboIncludeColumns.Text = "";
                cboOrderBy.Text = "";
                txtCustomSortBy.Text = "";
                chkCustomOrderbyDesc.Checked = false;
                chkDescending.Checked = false;


                this.TableName = this.cboDataViews.Text;
            }
            else
            {

                // Besides the selection fields, this clears custom SQL, period date, period type
                // and backlog, and leaves TableName unchanged.
                this.txtCustomSortBy.Text = "";
                this.cboOrderBy.SelectedIndex = -1;
                this.cboIncludeColumns.Text = "";
                this.txtCustomSQL.Text = "";
                this.OptPeriodDate.CheckedIndex = -1;
                this.cboPeriodType.SelectedIndex = -1;
                this.cboBacklogBy.SelectedIndex = -1;
                txtCustomSortBy.Text = "";
                cboOrderBy.Text = "";
                chkDescending.Checked = false;
                chkCustomOrderbyDesc.Checked = false;

            }
        }

        private void cboBacklogBy_SelectionChanged(object sender, System.EventArgs e)
        {

            // The sortable field list is rebuilt first, so it reflects the new backlog choice
            // before the statement is built.
            this.BuildListOfSortableFields();
            this.BuildSQLStatement();

        }


        private void cboBacklogBy2_SelectionChanged(object sender, System.EventArgs e)
        {
            this.BuildListOfSortableFields2();
            this.BuildSQLStatement2();

        }


        /// <summary>
        /// Editing the included columns changes which fields can be sorted, so the list is
        /// refreshed and then the statement.
        /// </summary>
        private void cboIncludeColumns_Leave(object sender, System.EventArgs e)
        {

            this.BuildListOfSortableFields();
            this.BuildSQLStatement();

        }
        private void cboIncludeColumns2_Leave(object sender, System.EventArgs e)
        {

            this.BuildListOfSortableFields2();
            this.BuildSQLStatement2();

        }

    }
}
