/*
 * Handlers for the follow-up list's toolbar, accordion and editors. They act on the focused grid
 * row and compose the grid's filter. Three string fields hold the view, type and record-type
 * filter parts. ApplyFollowUpFilters is the only place that writes them into the grid, so any
 * handler that changes one of them must call it afterwards. Commands that change data open their
 * own data context or SQL connection, dispose it, then call LoadFollowUpsGrid so the tiles reflect
 * the change. The two draw helpers paint extras on a tile from its bound EMFollowUpRecipient.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Tile;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.FollowUps
{
    // The follow-up list's commands and filters that its designer wires: the toolbar buttons act on the focused
    // follow-up, and the accordion's views, the type and record-type lists each add a part to the grid's filter.
    public partial class ctlActiveFollowUpsGrid
    {
        /// <summary>
        /// Null when no row is focused or the row isn't an EMFollowUpRecipient; every command
        /// handler tests for that and does nothing.
        /// </summary>
        private EMFollowUpRecipient FocusedFollowUp => viewActiveFollowUps.GetFocusedRow() as EMFollowUpRecipient;

        /// <summary>The follow-up's own window, on the record it was made for.</summary>
        private Task OpenFollowUp(EMFollowUpRecipient fUp)
        {
            // The window opens synchronously, so the returned task is already complete and the
            // awaiting caller continues at once.
            subs.NewFollowUp((HistoryType)fUp.FollowUp.Type, fUp.FollowUpId, fUp.FollowUp.JoinID, fUp.FollowUp.Regarding);
            return Task.CompletedTask;
        }

        /// <summary>The accordion view, the type and the record type, joined; an empty part adds nothing.</summary>
        private void ApplyFollowUpFilters()
        {
            // Each non-empty part is wrapped in parentheses so its own And/Or can't bind across
            // parts. For example, "[Reply] = True" plus an empty type part plus "P" gives
            // "([Reply] = True) And (P)". All three empty gives an empty string.
            var parts = new[] { CurrentFilter, CurrentTypeFilter, CurrentParentTypeFilter }.Where(p => !string.IsNullOrEmpty(p)).Select(p => "(" + p + ")");
            viewActiveFollowUps.ActiveFilterString = string.Join(" And ", parts);
        }

        private async void btnOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (FocusedFollowUp is EMFollowUpRecipient fUp) await OpenFollowUp(fUp);
        }

        /// <summary>Marks the focused follow-up complete (its open tasks with it) and reloads the list.</summary>
        private async void btnComplete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(FocusedFollowUp is EMFollowUpRecipient fUp)) return;
            using (var context = new EMDataContext())
            {
                var repo = new EMFollowUpRepository(context);
                // Tasks may be null; an empty list stands in, so a follow-up without tasks is
                // still completed.
                foreach (var task in fUp.FollowUp.Tasks ?? new List<EMFollowUpTask>())
                    await repo.UpdateCompletionForFollowUpTaskAsync(task.ID, true);
                // The recipient row is fetched again in this context rather than saving the grid's
                // object. The grid's object belongs to no open context here.
                var recipient = await context.FollowUpRecipients.FindAsync(fUp.ID);
                if (recipient != null)
                {
                    // The flag is an integer, and the completion time is local time.
                    recipient.Completed = 1;
                    recipient.CompletedDate = DateTime.Now;
                    await context.SaveChangesAsync();
                }
            }
            // Reloading drops the completed follow-up from the list, or refreshes it, in line with
            // the database.
            await LoadFollowUpsGrid();
        }

        private async void btnAcknowledge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(FocusedFollowUp is EMFollowUpRecipient fUp)) return;
            using (var context = new EMDataContext())
                await new EMFollowUpRepository(context).AcknowledgeFollowUpReplyAsync(fUp.ID);
            await LoadFollowUpsGrid();
        }

        private async void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!(FocusedFollowUp is EMFollowUpRecipient fUp)) return;
            // Anything but Yes leaves the data untouched.
            if (XtraMessageBox.Show("Delete this follow-up for everyone it was sent to?", "Delete Follow-Up", System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes) return;
            using (var context = new EMDataContext())
                await new EMFollowUpRepository(context).DeleteFollowUpAsync(fUp.FollowUpId);
            await LoadFollowUpsGrid();
        }

        /// <summary>Opens the record the focused follow-up was made for.</summary>
        private void btnOpenParent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A JoinID of zero or less means there is no record to open.
            if (!(FocusedFollowUp is EMFollowUpRecipient fUp) || fUp.FollowUp.JoinID <= 0) return;
            string tag;
            // Record types not listed here return without opening anything.
            switch ((HistoryType)fUp.FollowUp.Type)
            {
                case HistoryType.Project: tag = "prj"; break;
                case HistoryType.Company: tag = "cmp"; break;
                case HistoryType.Contact: tag = "cnt"; break;
                case HistoryType.ServiceAgreement: tag = "SAG"; break;
                case HistoryType.ServiceTicket: tag = "Stk"; break;
                case HistoryType.ServiceableItem: tag = "Itm"; break;
                case HistoryType.HelpDesk: tag = "HDI"; break;
                case HistoryType.Asset: tag = "Ast"; break;
                default: return;
            }
            // The window key is the ID followed by the tag, e.g. JoinID 42 of a project gives
            // "42prj". A new window opens only when no window with that key exists.
            if (subs.DoesWindowExists(fUp.FollowUp.JoinID + tag) == null) subs.OpenNewBaseWindow(tag, fUp.FollowUp.JoinID);
        }

        private void btnHelpGuide_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("https://docs.example/wiki/follow-ups");
        }

        /// <summary>The user's look-ahead days are saved and the list reloaded with them; changes are taken one at a time.</summary>
        private async void barDaysInAdvance_EditValueChanged(object sender, EventArgs e)
        {
            // A blank value converts to an empty string and fails the parse. Negative or
            // non-numeric input returns before the gate is taken, so there is nothing to release.
            if (!int.TryParse(Convert.ToString(barDaysInAdvance.EditValue), out int days) || days < 0) return;
            await _daysAdvanceGate.WaitAsync();
            try
            {
                // The in-memory user is updated first, so the reload below uses the new value even
                // before the database write completes.
                Globals.LoggedInUser.FollowUpDaysInAdvance = days;
                using (var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet))
                using (var cmd = new System.Data.SqlClient.SqlCommand("Update Users set FollowUpDaysInAdvance = @DaysInAdvance where UserID = @UserID", cn))
                {
                    cmd.Parameters.AddWithValue("@DaysInAdvance", days);
                    cmd.Parameters.AddWithValue("@UserID", UserID);
                    await cn.OpenAsync();
                    await cmd.ExecuteNonQueryAsync();
                }
                await LoadFollowUpsGrid();
            }
            finally
            {
                // In finally, so a failed save or reload still frees the gate for the next change.
                _daysAdvanceGate.Release();
            }
        }

        private void btnClearFilters_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // All three filter parts are cleared together. The editors and the accordion are then
            // reset to match, and the filter is reapplied once.
            CurrentFilter = CurrentTypeFilter = CurrentParentTypeFilter = string.Empty;
            barTypeFilter.EditValue = "All";
            barRecordType.EditValue = -1;
            accFollowUpTypes.SelectedElement = accAll;
            ApplyFollowUpFilters();
        }

        /// <summary>The detail panel beside the list follows the toggle.</summary>
        private void barShowDetailPanel_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            splitContainerControlFollowUps.Collapsed = !barShowDetailPanel.Down;
            // Both properties follow the toggle, so the detail panel hides and shows with the
            // button.
            splitContainerControlFollowUps.Panel2Collapsed = !barShowDetailPanel.Down;
        }

        private async void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await LoadFollowUpsGrid();
        }

        /// <summary>The view menu's width follows the accordion being minimized or expanded.</summary>
        private void accFollowUpTypes_StateChanged(object sender, EventArgs e)
        {
            // _collapsedWidth and _expandedWidth are chosen by the accordion's new state.
            layoutItemViewMenu.Width = accFollowUpTypes.OptionsMinimizing.State == AccordionControlState.Minimized ? _collapsedWidth : _expandedWidth;
        }

        private void SetViewFilter(string filter)
        {
            CurrentFilter = filter;
            ApplyFollowUpFilters();
        }

        /// <summary>
        /// Dates go into the filter string as #yyyy-MM-dd# literals; only the day is kept.
        /// </summary>
        private static string DateText(DateTime date) => "#" + date.ToString("yyyy-MM-dd") + "#";

        private void accAll_Click(object sender, EventArgs e) => SetViewFilter(string.Empty);
        private void accHighPrioirty_Click(object sender, EventArgs e) => SetViewFilter("[FollowUp.DeliverImmediately] = True");
        private void accAssignedToMe_Click(object sender, EventArgs e) => SetViewFilter("[UserId] = " + UserID);
        private void accOverdue_Click(object sender, EventArgs e) => SetViewFilter("[FollowUpDate] < " + DateText(DateTime.Today));
        private void accDueThisWeek_Click(object sender, EventArgs e)
        {
            // DayOfWeek counts from Sunday as 0, so the week starts on Sunday. On a Wednesday, 3
            // days are subtracted. The range runs to the next Sunday, excluded.
            DateTime start = DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek);
            SetViewFilter("[FollowUpDate] >= " + DateText(start) + " And [FollowUpDate] < " + DateText(start.AddDays(7)));
        }
        /// <summary>
        /// Today's range is midnight to the next midnight, so times later in the day still match.
        /// </summary>
        private void accDueToday_Click(object sender, EventArgs e) => SetViewFilter("[FollowUpDate] >= " + DateText(DateTime.Today) + " And [FollowUpDate] < " + DateText(DateTime.Today.AddDays(1)));
        private void accReplies_Click(object sender, EventArgs e) => SetViewFilter("[Reply] = True");

        /// <summary>The due-status pill in the tile's top right corner, in the element's colour.</summary>
        private void DrawDuePill(TileView view, TileViewItemCustomDrawEventArgs e)
        {
            var fUp = view.GetRow(e.RowHandle) as EMFollowUpRecipient;
            string dueStatusText = fUp?.DueStatusText;
            // Rows without a due-status text get no pill.
            if (string.IsNullOrEmpty(dueStatusText)) return;
            var font = new Font("Tahoma", 8F, FontStyle.Bold);
            Size size = System.Windows.Forms.TextRenderer.MeasureText(dueStatusText, font);
            // The pill sits 10 px below the tile top and is padded 12 px wider and 4 px taller
            // than the text. Its right edge ends 12 px inside the tile. Text 40 px wide gives a 52
            // px pill from Right-64 to Right-12.
            var pill = new Rectangle(e.Bounds.Right - size.Width - 24, e.Bounds.Top + 10, size.Width + 12, size.Height + 4);
            // Takes the colour from the tile's elementDueDate element, or gray when that element
            // is missing.
            var color = e.Item.GetElementByName("elementDueDate")?.Appearance.Normal.ForeColor ?? Color.Gray;
            // The radius passed is half the pill's height.
            using (var path = RoundedRect(pill, pill.Height / 2))
            using (var pen = new Pen(color))
                e.Cache.DrawPath(pen, path);
            System.Windows.Forms.TextRenderer.DrawText(e.Cache.Graphics, dueStatusText, font, pill, color, System.Windows.Forms.TextFormatFlags.HorizontalCenter | System.Windows.Forms.TextFormatFlags.VerticalCenter);
        }

        /// <summary>A bar along the tile's foot showing the share of the follow-up's tasks done.</summary>
        private void DrawProgressBar(TileView view, TileViewItemCustomDrawEventArgs e)
        {
            var tasks = (view.GetRow(e.RowHandle) as EMFollowUpRecipient)?.FollowUp?.Tasks;
            // A follow-up with no tasks gets no bar, which also keeps the division below from
            // being by zero.
            if (tasks == null || tasks.Count == 0) return;
            // The done share lies between 0 and 1. For example, 3 of 4 tasks done gives 0.75.
            double done = tasks.Count(t => t.Complete) / (double)tasks.Count;
            // The track is inset 12 px on each side, 6 px high, and placed 14 px above the tile's
            // bottom edge.
            var track = new Rectangle(e.Bounds.Left + 12, e.Bounds.Bottom - 14, e.Bounds.Width - 24, 6);
            e.Cache.FillRectangle(Color.Gainsboro, track);
            // The green fill is the track width times the share, truncated. A 200 px track at 0.75
            // fills 150 px.
            e.Cache.FillRectangle(Color.ForestGreen, new Rectangle(track.Left, track.Top, (int)(track.Width * done), track.Height));
        }
    }
}
