/*
 * Drives a support-request screen with two tabs: a live list of open requests and a date-range
 * search of completed ones. On load, the Handled By lookup is filled with users, and then the open
 * requests are bound to the grid. When Show Selected Details is checked, focusing a row pulls that
 * full record, including its screenshot, into the side panel. Edits to four grid columns, and
 * leaving the Results memo, go straight to HelpRequests through ADO.NET, while deletes go through
 * the EF context and then reload the list. The field resultsRequestId ties the panel to the record
 * that Results edits are saved to.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;

namespace mirevik;

public partial class SupportRequests
{
    /// <summary>
    /// Id of the request whose answer is shown in txtResults. It is 0 when nothing is loaded, and 0
    /// stops txtResults_Leave from writing.
    /// </summary>
    private int resultsRequestId;

    /// <summary>
    /// The lookup has to be set up before the first LoadRequests, so the Handled By column can show
    /// a user's name instead of the stored ID as soon as rows appear.
    /// </summary>
    private async void SupportRequests_Load(object sender, EventArgs e)
    {

        using EMDataContext? context = new(Globals.ConnectionString, Globals.LoggedInUser.ID);
        List<EMUser>? users = await new EMUserRepository(context).GetForDropDownAsync();
        LookUpColumnInfo[] columns =
        [
            new LookUpColumnInfo("ID"),
            new LookUpColumnInfo("FullName")
        ];
        cboResolvedBy.DataSource = users;
        cboResolvedBy.DisplayMember = "FullName";
        cboResolvedBy.KeyMember = "ID";
        cboResolvedBy.Columns.AddRange(columns);
        // Index 1 is the FullName column added just above, so the dropdown lists users
        // alphabetically by name.
        cboResolvedBy.SortColumnIndex = 1;
        cboResolvedBy.Columns["FullName"].SortOrder = ColumnSortOrder.Ascending;
        cboResolvedBy.ValueMember = "ID";
        cboResolvedBy.BestFit();
        await LoadRequests();
    }

    public async Task LoadRequests()
    {
        // The query runs on a worker thread to keep the UI responsive. The grid can only be bound
        // on the UI thread, so the DataSource assignment is marshalled back through Invoke. Only
        // open requests (CompletedOn is null) are loaded. The view's own sort on Created,
        // descending, decides the order shown on screen.
        await Task.Run(() =>
        {
            var tbERs = subs.CreateDataTable("Select * from RequestView where CompletedOn is null order by CreateDate", Functions.ADOHelp);
            Invoke(new Action(() =>
            {
                gridErrorLogs.DataSource = tbERs;
            }));
        });

    }

    private void viewErrorLog_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        // With details switched off, moving between rows does nothing, so the panel stays
        // collapsed and empty.
        if (chkShowDetails.Checked == true)
        {
            if (splitContainerRequests.Collapsed)
                splitContainerRequests.Collapsed = false;
            GetRequestDetails();
        }
    }

    private void viewErrorLog_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
    {
        // The edited row's HelpRequestID becomes the target of the single-column UPDATE below. It
        // also overwrites the shared requestId field.
        requestId = (int)viewErrorLog.GetRowCellValue(e.RowHandle, "HelpRequestID");
        if (requestId > 0)
        {
            var cn = new SqlConnection(Functions.ADOHelp);
            var cmd = new SqlCommand("", cn);
            cn.Open();
            // Only these four editable columns are saved. Edits to any other column change the
            // grid only and are lost on the next reload.
            switch (e.Column.FieldName)
            {
                case "Answered":

                    cmd.CommandText =
                        $"Update HelpRequests set Answered = @value where HelpRequestID = {requestId}";
                    // A null value is sent as DBNull so the column is cleared in the database. The
                    // Answered checkbox supplies short 1 or 0.
                    cmd.Parameters.AddWithValue("@value", e.Value ?? DBNull.Value);
                    cmd.ExecuteNonQuery();

                    break;
                case "CompletedOn":

                    cmd.CommandText =
                        $"Update HelpRequests set CompletedOn = @value where HelpRequestID = {requestId}";
                    cmd.Parameters.AddWithValue("@value", e.Value ?? DBNull.Value);
                    cmd.ExecuteNonQuery();

                    break;
                case "Answer":

                    cmd.CommandText =
                        $"Update HelpRequests set Answer = @value where HelpRequestID = {requestId}";
                    // The answer is stored as text, whatever type the editor returned.
                    cmd.Parameters.AddWithValue("@value", (object?)e.Value?.ToString() ?? DBNull.Value);
                    cmd.ExecuteNonQuery();
                    break;
                case "HandledBy":

                    cmd.CommandText =
                        $"Update HelpRequests set HandledBy = @value where HelpRequestID = {requestId}";
                    cmd.Parameters.AddWithValue("@value", e.Value ?? DBNull.Value);

                    cmd.ExecuteNonQuery();
                    break;
            }

            cn.Close();
        }
    }

    private void btnSearch_Click(object sender, EventArgs e)
    {
        // Both dates are required. The end date covers the whole of its last day, whatever time
        // is picked with it.
        if (dtSearchStart.EditValue != null && dtSearchEnd.EditValue != null)
        {
            using (var cn = new SqlConnection(Functions.ADOHelp))
            using (var cmd = new SqlCommand("Select * from RequestView where CompletedOn >= @start and CompletedOn < dateadd(day, 1, cast(@end as date)) order by CreateDate", cn))
            {
                // The start value is compared as picked, time included, so earlier rows on the
                // start day are left out.
                cmd.Parameters.AddWithValue("@start", dtSearchStart.EditValue);
                cmd.Parameters.AddWithValue("@end", dtSearchEnd.EditValue);
                var tbERs = new DataTable();
                new SqlDataAdapter(cmd).Fill(tbERs);
                gridErrorHistory.DataSource = tbERs;
            }
        }
        else
        {
            XtraMessageBox.Show("Please select both a Start and End date for the search.", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Runs every time focus leaves the memo, even if the text has not changed, and saves the whole
    /// text as the Answer. The grid's Answer cell shows the new text only after LoadRequests
    /// rebinds the grid.
    /// </summary>
    private void txtResults_Leave(object sender, EventArgs e)
    {
        if (resultsRequestId <= 0)
            return;
        var cn = new SqlConnection(Functions.ADOHelp);
        var cmd = new SqlCommand("", cn);
        cn.Open();
        // This writes to the request whose answer was last loaded into the details panel.
        cmd.CommandText = "Update HelpRequests set Answer = @answer where helpRequestID = " + resultsRequestId;
        cmd.Parameters.AddWithValue("@answer", txtResults.Text);
        cmd.ExecuteNonQuery();
        cn.Close();
    }

    private void chkShowDetails_CheckedChanged(object sender, EventArgs e)
    {
        if (chkShowDetails.Checked == true)
        {
            splitContainerRequests.Collapsed = false;
            GetRequestDetails();
        }
        else
        {
            // Clearing the fields and zeroing resultsRequestId means a later Leave on the hidden
            // memo cannot overwrite an answer with empty text.
            splitContainerRequests.Collapsed = true;
            txtSubject.Text = null;
            txtInfo.Text = null;
            txtError.Text = null;
            txtPhone.Text = null;
            txtUser.Text = null;
            txtMachine.Text = null;
            txtResults.Text = null;
            resultsRequestId = 0;
            picError.Image = null;
        }
    }

    private async void btnDeleteCurrent_Click(object sender, EventArgs e)
    {
        await DeleteRecords();
    }

    private async Task DeleteRecords()
    {
        if (
      XtraMessageBox.Show("Are you sure you want to delete the selected item(s)?", "Confirm Delete",
      MessageBoxButtons.YesNo,
      MessageBoxIcon.Exclamation) == DialogResult.Yes)
        {
            using (EMDataContext? context = new(Functions.ADOHelp, Globals.LoggedInUser.ID))
            {
                // Selected row handles are turned into HelpRequestIDs first. The Contains filter
                // then fetches every matching entity in one round trip. With nothing selected, the
                // list is empty, nothing is removed, and the grid is still reloaded.
                List<int> idsToDelete = [];

                // Loop through each selected row handle
                foreach (int row in viewErrorLog.GetSelectedRows())
                {
                    var reqId = (int)viewErrorLog.GetRowCellValue(row, "HelpRequestID");
                    idsToDelete.Add(reqId);
                }

                // Perform a single query to fetch all records to delete
                var toDelete = await context.HelpRequests
                    .Where(h => idsToDelete.Contains(h.HelpRequestId))
                    .ToListAsync();

                // Remove all at once
                context.RemoveRange(toDelete);
                await context.SaveChangesAsync();
            }




            // Rebinding is how deleted rows leave the grid, because the DataTable is not edited in
            // place.
            await LoadRequests();

        }
    }

    private async void btnRefreshCurrent_Click(object sender, EventArgs e)
    {
        await LoadRequests();
    }

    private void picError_DoubleClick(object sender, EventArgs e)
    {
        if (picError.Image != null)
        {
            // Opens a separate 600 by 800 window, centred on the screen and not modal, that shows
            // the same Image object stretched to fill it.
            var frm = new Form();
            frm.Height = 800;
            frm.Width = 600;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowIcon = false;
            frm.ShowInTaskbar = true;
            frm.Text = "Error Image";
            var pic = new PictureEdit();
            pic.Properties.PictureStoreMode = PictureStoreMode.Image;
            pic.Properties.SizeMode = PictureSizeMode.Stretch;
            pic.Image = picError.Image;
            pic.Dock = DockStyle.Fill;
            frm.Controls.Add(pic);
            frm.Show();
        }
    }

    private void GetRequestDetails()
    {
        // A missing or non-integer focused value, such as when no row is focused, becomes 0. In
        // that case nothing is queried and the panel keeps its previous contents.
        requestId = viewErrorLog.GetFocusedRowCellValue("HelpRequestID") is int id ? id : 0;
        if (requestId > 0)
        {
            var cn = new SqlConnection(Functions.ADOHelp);
            var cmd = new SqlCommand("", cn);
            cn.Open();
            // The base table is read rather than RequestView, because the screenshot and all text
            // fields come from this full record.
            cmd.CommandText = "Select * from HelpRequests where helpRequestID = " + requestId;
            SqlDataReader? dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                txtSubject.Text = dr["Subject"]?.ToString();
                txtInfo.Text = dr["Question"]?.ToString();
                txtError.Text = dr["ErrorMessage"]?.ToString();
                txtPhone.Text = dr["ContactPhone"]?.ToString();
                // The two fields are joined, so a user "Ann" at "Acme" shows as "Ann - Acme".
                txtUser.Text = dr["UserName"]?.ToString() + " - " +
                               dr["CompanyName"]?.ToString();
                txtMachine.Text = dr["OtherInformation"]?.ToString();
                txtResults.Text = dr["Answer"]?.ToString();
                // This is set only after a row is actually read. If no row is found, Results edits
                // keep going to the previously loaded request.
                resultsRequestId = requestId;
                // A stored screenshot is decoded from its bytes, while DBNull clears the picture
                // so the previous request's image does not remain.
                if (dr["ScreenShot"] != DBNull.Value)
                    picError.Image = Image.FromStream(new MemoryStream((byte[])dr["ScreenShot"]));
                else
                {
                    picError.Image = null;
                }
            }
            dr.Close();
            cn.Close();
        }
    }

    private async void viewErrorLog_KeyUp(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            // The Delete key uses the same confirm, delete and reload path as the Delete Selected
            // button.
            case Keys.Delete:
                await DeleteRecords();
                break;

        }
    }
}
