/*
 * Shows the logged-in user's active follow-ups as tile cards, with a detail panel, a task grid and
 * filter bars. On load it fetches follow-ups, type filter entries and assignable users at the same
 * time, then fills the record-type dropdown and selects the "All" accordion element. After
 * yielding, it sizes the split panels. Card looks come from two handlers: ItemCustomize picks
 * colours from the due date, and CustomDrawTile paints rounded cards through RoundedRect. Focusing
 * a card fills the detail editors and sets which buttons are enabled. Filter bars store criteria
 * strings in the Current* fields and then call ApplyFollowUpFilters.
 */
#region Using directives
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using jalvoTec;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Views.Grid;
#endregion

namespace mirevik.FollowUps
{
    public partial class ctlActiveFollowUpsGrid : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Only _expandedWidth is used in this code, and only to set the width of the view menu
        /// layout item at the end of Load.
        /// </summary>
        private const int _expandedWidth = 160;
        private const int _collapsedWidth = 52;

        /// <summary>
        /// Read once, when the control is constructed. It is passed to the repository query and
        /// compared with the UserId values that decide which toolbar buttons are enabled.
        /// </summary>
        private int UserID = jalvoTec.BusinessObjects.Globals.LoggedInUser.ID;

        /// <summary>
        /// An empty string stands for "no restriction". The type and parent-type fields hold
        /// criteria text built by the filter handlers below.
        /// </summary>
        private string CurrentFilter = string.Empty;
        private string CurrentTypeFilter = string.Empty;
        private string CurrentParentTypeFilter = string.Empty;
        /// <summary>
        /// Created with an initial and maximum count of 1, so at most one caller can hold it at a
        /// time.
        /// </summary>
        private readonly SemaphoreSlim _daysAdvanceGate = new(1, 1);
        public ctlActiveFollowUpsGrid()
        {
            InitializeComponent();
            // Both buttons stay disabled until FocusedRowChanged works out their state for a
            // focused card.
            btnAcknowledge.Enabled = false;
            btnDelete.Enabled = false;
            // Subscribe to event AFTER the initial value is set to prevent premature loading
            barDaysInAdvance.EditValueChanged -= barDaysInAdvance_EditValueChanged;
            barDaysInAdvance.EditValue = Globals.LoggedInUser.FollowUpDaysInAdvance;
            barDaysInAdvance.EditValueChanged += barDaysInAdvance_EditValueChanged;
        }

        // Tile View "Cards" Customization
        private const int tileCornerRadius = 16;

        /// <summary>
        /// Traces the four corners clockwise with quarter arcs inside a square of side 2*radius.
        /// For bounds (0,0,100,60) and radius 16 the arc squares sit at (0,0), (68,0), (68,28) and
        /// (0,28). Consecutive arcs in one figure are joined by straight lines, which form the
        /// edges.
        /// </summary>
        private Func<Rectangle, int, GraphicsPath> RoundedRect = (bounds, radius) =>
        {
            int diameter = radius * 2;
            var size = new Size(diameter, diameter);
            var arc = new Rectangle(bounds.Location, size);
            var path = new GraphicsPath();

            // top-left
            path.AddArc(arc, 180, 90);

            // top-right
            arc.X = bounds.Right - diameter;
            path.AddArc(arc, 270, 90);

            // bottom-right
            arc.Y = bounds.Bottom - diameter;
            path.AddArc(arc, 0, 90);

            // bottom-left
            arc.X = bounds.Left;
            path.AddArc(arc, 90, 90);

            // Adds the closing line from the bottom-left arc back to the start, which forms the
            // left edge.
            path.CloseFigure();
            return path;
        };

        // Tile View "Selected Card" customization
        private const int selectionCornerRadius = 18;

        /// <summary>
        /// The three loads run at once on the UI thread. If any of them throws, the await rethrows
        /// and the remaining setup is skipped. Because the method is async void, that exception
        /// reaches the form's thread exception handling.
        /// </summary>
        private async void ctlActiveFollowUpsGrid_Load(object sender, EventArgs e)
        {
            await Task.WhenAll(
                LoadFollowUpsGrid(),
                LoadTypeFilterAsync(),
                LoadAssignedToUsersAsync()
            );

            LoadParentTypesDropDown();
            accFollowUpTypes.SelectedElement = accAll;

            // Queues the rest of the method behind messages that are already pending, such as
            // layout. This gives the split container a real ClientSize width, so InitSplitRatio
            // does not return early on zero.
            await Task.Yield();
            InitSplitRatio(splitContainerControlFollowUps, 0.80);
            layoutItemViewMenu.Width = _expandedWidth;
        }

        /// <summary>
        /// Shows the progress bar while querying. The days-in-advance value is read from the
        /// logged-in user's setting, not from the bar editor. The data context is disposed when the
        /// try block ends.
        /// </summary>
        private async Task LoadFollowUpsGrid()
        {
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            try
            {
                using EMDataContext context = new EMDataContext();
                var fupRepo = new EMFollowUpRepository(context);
                var followUps = await fupRepo.GetActiveFollowUpsForUserAsync(UserID, Globals.LoggedInUser.FollowUpDaysInAdvance);
                gridActiveFollowUps.DataSource = followUps;
                gridActiveFollowUps.Refresh();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured while Loading Follow-Ups:\n\n" + ex.Message);
                // Rethrows after the message so the awaiting Load also fails. The finally block
                // hides the progress bar on both paths.
                throw;
            }
            finally
            {
                layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// The list inserted here and the Select output share the same anonymous type, because both
        /// use Value:int and Text:string in the same order. That is why Insert compiles. The -1
        /// entry is the sentinel that barRecordType_EditValueChanged treats as no filter.
        /// </summary>
        void LoadParentTypesDropDown()
        {
            // Split Enum values into ToString values as well as Int values
            var enumSource = Enum.GetValues(typeof(HistoryType))
                .Cast<HistoryType>()
                .Select(x => new { Value = (int)x, Text = x.ToString() })
                .ToList();

            // Add the "All" entry
            enumSource.Insert(0, new { Value = -1, Text = "All" });

            // Populate
            cboRecordType.DataSource = enumSource;
            cboRecordType.DisplayMember = "Text";
            cboRecordType.ValueMember = "Value";
            cboRecordType.PopulateColumns();
            // Hides the numeric column, so the popup lists only the enum names.
            cboRecordType.Columns["Value"].Visible = false;

            barRecordType.EditValue = -1;
        }

        #region SplitContainer settings
        /// <summary>
        /// Worked example: total 1000 with ratio 0.80 gives desiredRight 800 and desiredSplit 200.
        /// The Max clamps this up to 400, and the Min against 750 keeps 400. With total 600, Max
        /// gives 400 but Min lowers it to 350, so Panel2's minimum wins because it is applied last.
        /// </summary>
        private void InitSplitRatio(SplitContainerControl split, double rightPanelRatio)
        {
            if (split == null) return;

            // optional minimums
            split.Panel2.MinSize = 250;
            split.Panel1.MinSize = 400;

            // If your split is Horizontal (left|right), the total width is ClientSize.Width
            int total = split.ClientSize.Width;
            if (total <= 0) return;

            // Compute desired right width from the ratio
            int desiredRight = (int)Math.Round(total * rightPanelRatio);

            // Convert right width to legacy "DistanceFromEnd"
            int desiredSplit = total - desiredRight;

            // Clamp respecting minimums
            desiredSplit = Math.Max(split.Panel1.MinSize, desiredSplit);
            desiredSplit = Math.Min(total - split.Panel2.MinSize, desiredSplit);

            // Apply
            split.SplitterPosition = desiredSplit;
            // With Panel2 fixed, window resizes change only Panel1's width.
            split.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
        }
        #endregion

        #region Common TileView settings
        /// <summary>
        /// Fills only the colFollowUpsHighPriority unbound column. It shows the flag image when
        /// DeliverImmediately is set and null otherwise. Rows are cast directly, so they are
        /// expected to be EMFollowUpRecipient.
        /// </summary>
        private void viewActiveFollowUps_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {

            if (e.IsGetData)
            {
                EMFollowUpRecipient fUp = (EMFollowUpRecipient)e.Row;
                if (e.Column.FieldName == "colFollowUpsHighPriority")
                {
                    if (fUp.FollowUp.DeliverImmediately)
                        e.Value = svgImageCollection1["actions_flag"];
                    else
                        e.Value = null;

                }
            }

        }

        private void viewActiveFollowUps_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            if (sender is not TileView view) return;

            // Pull FollowUp Date value
            var val = view.GetRowCellValue(e.RowHandle, "FollowUpDate");
            // A missing date leaves the tile with its default appearance.
            if (val == null || val == DBNull.Value) return;

            // The time part is kept. With today as the 10th, the 9th is Overdue and the 12th at
            // 00:00 is Due Soon. The 12th at 09:00 is later than today.AddDays(2) at midnight, so
            // it is Not Due. A date later today is not earlier than today, so it is Due Soon.
            var followUpDate = Convert.ToDateTime(val);
            var today = DateTime.Today;

            string dueStatusText;
            Color tileBorderColor;
            Color tileBackColor;

            if (followUpDate < today)
            {
                dueStatusText = "Overdue";
                tileBorderColor = Color.Red;
                tileBackColor = Color.FromArgb(255, 235, 235); // light red
            }
            else if (followUpDate <= today.AddDays(2))
            {
                dueStatusText = "Due Soon";
                tileBorderColor = Color.Orange;
                tileBackColor = Color.FromArgb(255, 245, 220); // light orange
            }
            else
            {
                dueStatusText = "Not Due";
                tileBorderColor = Color.ForestGreen;
                tileBackColor = Color.FromArgb(230, 245, 230); // light green
            }

            // Tile background + border tint
            e.Item.AppearanceItem.Normal.BackColor = tileBackColor;
            e.Item.AppearanceItem.Normal.Options.UseBackColor = true;

            e.Item.AppearanceItem.Normal.BorderColor = tileBorderColor;
            e.Item.AppearanceItem.Normal.Options.UseBorderColor = true;

            var dueElement = e.Item.GetElementByName("elementDueDate");
            if (dueElement != null)
            {
                // The same colour as the border is reused, so the due-date text matches the card
                // tint.
                dueElement.Appearance.Normal.ForeColor = tileBorderColor;   // text + pill outline
                dueElement.Appearance.Normal.Options.UseForeColor = true;
            }
        }

        private async void viewActiveFollowUps_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            if (sender is not TileView view) return;

            var fUp = view.GetRow(e.Item.RowHandle) as EMFollowUpRecipient;
            if (fUp == null) return;
            // Checks the in-memory Viewed flag first, so cards already viewed cause no database
            // call.
            if (fUp.Viewed) return;

            using var context = new EMDataContext();

            var fupRepo = new EMFollowUpRepository(context);
            await fupRepo.UpdateReadStatusAsync(fUp.ID);
        }

        private async void viewActiveFollowUps_ItemDoubleClick(object sender, TileViewItemClickEventArgs e)
        {
            if (sender is not TileView view) return;

            var fUp = view.GetRow(e.Item.RowHandle) as EMFollowUpRecipient;
            if (fUp == null) return;

            // Opening happens only on double-click. A single click only updates the read status.
            await OpenFollowUp(fUp);
        }

        private void viewActiveFollowUps_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (sender is not TileView view) return;

            // Get current focused row
            var followUp = view.GetRow(e.FocusedRowHandle) as EMFollowUpRecipient;
            // Group rows or invalid handles give null, and the detail panel keeps its previous
            // contents.
            if (followUp == null) return;

            dtDueDate.EditValue = followUp.FollowUpDate;
            txtType.Text = followUp.FollowUp.FollowUpType;
            txtDescription.Text = followUp.FollowUp.Regarding;
            txtParentRecord.Text = followUp.FollowUp.ParentName;
            chkHighPriority.Checked = followUp.FollowUp.DeliverImmediately;
            gridActiveFollowUpTasks.DataSource = followUp.FollowUp.Tasks;

            // Toolbar Buttons Enabled States
            bool compEnable = followUp.UserId == UserID && (!followUp.Completed && !followUp.Reply);
            bool ackEnable = followUp.FollowUp.UserId == UserID && (followUp.Reply && followUp.Completed && !followUp.ReplyAcknowledged);
            bool delEnable = followUp.FollowUp.UserId == UserID;

            btnAcknowledge.Enabled = ackEnable;
            btnComplete.Enabled = compEnable;
            btnDelete.Enabled = delEnable;

            // Collects distinct positive user IDs, boxed to object[] for the token editor. IDs of
            // 0 or below are dropped. Each recipient must have a non-null AssignedUser.
            var assignedIds = followUp.FollowUp.Recipients
                .Select(r => r.AssignedUser.ID)
                .Where(id => id > 0)
                .Distinct()
                .Select(id => (object)id)      // box primitive id
                .ToArray();

            tknAssignedto.EditValue = assignedIds;

        }

        /// <summary>
        /// Handles Content and Selection painting itself and leaves other stages to DefaultDraw.
        /// The local constant hides the field of the same name and has the same value.
        /// </summary>
        private void viewActiveFollowUps_CustomDrawTile(object sender, TileViewItemCustomDrawEventArgs e)
        {
            const int tileCornerRadius = 16;
            if (e.DrawingProcess == TileViewItemCustomDrawProcess.Content)
            {
                if (e.ShouldDrawBackground)
                {

                    // Paints the whole bounds with the empty-space colour first, so the areas
                    // outside the rounded corners match the gap between tiles.
                    e.Cache.FillRectangle(e.TileViewEmptySpaceBackColor, e.Bounds);

                    // Shrinks by 2 px on each side. For example, bounds of 200x120 become a
                    // 196x116 card that is offset by 2.
                    var outer = e.Bounds; outer.Inflate(-2, -2);
                    e.Cache.FillPath(e.Appearance.GetBackBrush(e.Cache), RoundedRect(outer, tileCornerRadius));

                    // ---- header panel on TOP of the border, inside the rounded corner
                    int borderInset = 1;           // ~ thickness of border you drew
                    int headerH = 30;

                    var r = e.Bounds;
                    r.Inflate(-borderInset, -borderInset);

                    var headerRect = new Rectangle(r.X, r.Y, r.Width, headerH);

                    // clip drawing to the same rounded shape (intersects current content clip)
                    var oldState = e.Cache.Graphics.Save();
                    // Clipping to the rounded shape keeps the square header fill out of the
                    // corners. Save and Restore put the previous clip back afterwards.
                    e.Cache.Graphics.SetClip(RoundedRect(r, tileCornerRadius), CombineMode.Intersect);

                    var baseColor = e.Appearance.BackColor;
                    // The header is 2% darker than the card background, and the divider below is
                    // 10% darker.
                    var headerColor = ControlPaint.Dark(baseColor, 0.02f); // subtle tint; or use Light to lift it

                    // fill header under the content (so your image/text remains visible)
                    using (var headerBrush = new SolidBrush(headerColor))
                        e.Cache.FillRectangle(headerBrush, headerRect);

                    e.Cache.Graphics.Restore(oldState);

                    // ---- single divider line at the header’s bottom (then content area below)
                    using (var divider = new Pen(ControlPaint.Dark(baseColor, 0.10f)))
                    {
                        // Drawn after Restore, so the line is not clipped and spans the full inset
                        // width.
                        int y = headerRect.Bottom;
                        var lp = new Point(r.Left, y);
                        var rp = new Point(r.Right, y);
                        e.Cache.DrawLine(divider, lp, rp);
                    }
                }

                if (e.ShouldDrawContent)
                {
                    e.DrawContent();
                    // The pill and progress bar are drawn after the default content, so they
                    // appear on top of it.
                    DrawDuePill((TileView)sender, e);
                    DrawProgressBar((TileView)sender, e);
                }

                if (e.ShouldDrawHoveredOverlay)
                {
                    e.DrawHoveredOverlay();
                }
                if (e.ShouldDrawDisabledOverlay)
                {
                    e.DrawDisabledOverlay();
                }

                if (e.ShouldDrawBorder)
                {
                    e.Cache.SmoothingMode = SmoothingMode.HighQuality;
                    // Uses the same 2 px inset as the background path, so the border traces the
                    // filled card edge.
                    var r = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, e.Bounds.Width - 3, e.Bounds.Height - 3);
                    e.Cache.DrawPath(e.Appearance.GetBorderPen(e.Cache), RoundedRect(r, tileCornerRadius));
                    e.Cache.SmoothingMode = SmoothingMode.Default;
                }
                if (e.ShouldDrawCheckMark)
                {
                    e.DrawCheckMark();
                }

                e.Cache.SmoothingMode = SmoothingMode.Default;

            }
            else if (e.DrawingProcess == TileViewItemCustomDrawProcess.Selection)
            {
                e.Cache.SmoothingMode = SmoothingMode.HighQuality;
                var bounds = e.DefaultSelectionBounds;
                bounds.Inflate(-1, -1);
                // Uses selectionCornerRadius (18) rather than the card's 16 for the selection
                // outline.
                e.Cache.DrawPath(new Pen(e.DefaultSelectionColor, e.DefaultSelectionWidth), RoundedRect(bounds, selectionCornerRadius));
                e.Cache.SmoothingMode = SmoothingMode.Default;

            }
            else e.DefaultDraw();

            // Set for every branch, so the grid does not paint its own tile over the custom
            // drawing.
            e.Handled = true;
        }
        #endregion

        /// <summary>
        /// Sets Complete = true/false when the "Complete" cell changes.
        /// </summary>
        private async void viewActiveFollowUpTasks_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Ignore changes to any other column
            if (e.Column.FieldName != "Complete")
                return;

            if (sender is not GridView view) return;

            var task = view.GetRow(e.RowHandle) as EMFollowUpTask;
            if (task == null) return;

            // A direct cast, so the Complete column's value must be a boolean.
            var complete = (bool)e.Value;

            // Update repo
            using var context = new EMDataContext();
            var fupRepo = new EMFollowUpRepository(context);
            // Each checkbox change is saved at once in its own data context. Nothing is batched.
            await fupRepo.UpdateCompletionForFollowUpTaskAsync(task.ID, complete);
        }

        private void viewActiveFollowUpTasks_RowStyle(object sender, RowStyleEventArgs e)
        {
            //  Ignore filter rows and “in progress add new” rows
            if (e.RowHandle < 0) return;

            // The row's Complete value decides its colour. Unset or DBNull values keep the
            // default.
            var view = (GridView)sender;
            var val = view.GetRowCellValue(e.RowHandle, "Complete");

            if (val != null && val != DBNull.Value && Convert.ToBoolean(val))
                e.Appearance.ForeColor = Color.Gray;
        }
        #region Dynamic Filters
        private void barTypeFilter_EditValueChanged(object sender, EventArgs e)
        {
            string type = barTypeFilter.EditValue?.ToString();

            // An empty value or "All" clears the type filter.
            if (string.IsNullOrEmpty(type) || type == "All")
            {
                CurrentTypeFilter = string.Empty;
            }
            else
            {
                // BinaryOperator builds an equality criterion with its value quoted. For example,
                // the type Call becomes [FollowUp.FollowUpType] = 'Call'.
                CurrentTypeFilter = new BinaryOperator("FollowUp.FollowUpType", type).ToString();
            }

            ApplyFollowUpFilters();
        }

        void barRecordType_EditValueChanged(object sender, EventArgs e)
        {
            // Only a boxed int of zero or more filters. For example, 2 gives "[FollowUp.Type] =
            // 2". The -1 "All" entry, null, or a non-int value clears the filter.
            if (barRecordType.EditValue is int val && val >= 0)
                CurrentParentTypeFilter = string.Format("[FollowUp.Type] = {0}", val);
            else
                CurrentParentTypeFilter = "";
            // Both handlers update only their own field, then reapply the combined filters, so the
            // type and record-type selections stay in effect together.
            ApplyFollowUpFilters();
        }
        #endregion
    }
}
