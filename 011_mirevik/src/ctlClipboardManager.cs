/*
 * Lists the saved copy-and-paste BOM items the logged-in user can see in a grid, and lets them be
 * pasted into a ctlBOMParts window, edited, or deleted. LoadGrid is the only read path. It filters
 * UserCopyPasteBOM by ShowDeleted and LoadForType, projects the rows into EMUserCopyPasteBOM
 * objects and rebinds the grid. The Load event, the show-deleted checkbox and the Refresh header
 * button all call it. Deletes, inline edits and the double-click editor compare the row's owner
 * with UserID, and Manage lets a holder of the Manage Users right act on any item. Each database
 * step opens its own short-lived EMDataContext. LoadForType is read at load for both the caption
 * and the type filter, so callers set it beforehand.
 */
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace mirevik
{
    public class ctlClipboardManager : XtraUserControl
    {
        public string LoadForType;
        /// <summary>
        /// These initializers run at construction, so the user and the right are captured once for
        /// the control's lifetime.
        /// </summary>
        public int UserID = Globals.LoggedInUser.ID;
        public ctlBOMParts PartsWindow;
        public bool ShowDeleted = false;
        private bool Manage = Globals.LoggedInUser.CheckRight("Manage Users");

        /// <summary>
        /// Replaced on every LoadGrid call; the delete handler removes rows from whichever list is
        /// currently bound.
        /// </summary>
        private BindingList<EMUserCopyPasteBOM> CopyPasteBOMs = new BindingList<EMUserCopyPasteBOM>();

        private DevExpress.XtraLayout.LayoutControl layoutControlClipboardManager;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupClipboardManager;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateClipboardManager;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnAddToBOM;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDelete;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.GridControl gridClipboardManager;
        private DevExpress.XtraGrid.Views.Grid.GridView viewClipboardManager;
        private DevExpress.XtraEditors.CheckEdit chkShowRecentlyDeleted;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRecentlyDeleted;
        private DevExpress.XtraGrid.Columns.GridColumn colClipID;
        private DevExpress.XtraGrid.Columns.GridColumn colClipName;
        private DevExpress.XtraGrid.Columns.GridColumn colClipDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colClipCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colClipAddAutoParts;
        private DevExpress.XtraGrid.Columns.GridColumn colClipUsePricingType;
        private DevExpress.XtraGrid.Columns.GridColumn colClipPublic;
        private DevExpress.XtraGrid.Columns.GridColumn colClipCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colClipCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colClipCopyType;
        private System.ComponentModel.IContainer components = null;

        public ctlClipboardManager(ctlBOMParts partsWindow)
        {
            InitializeComponent();
            PartsWindow = partsWindow;
        }

        private async void ctlClipboardManager_Load(object sender, EventArgs e)
        {
            layoutGroupClipboardManager.Text = "Loaded For: " + LoadForType;
            await LoadGrid().ConfigureAwait(true);
        }
        private async Task LoadGrid()
        {
            using (var context = new EMDataContext(Globals.ConnectionString, UserID))
            {
                // AsNoTracking is enough because the results are only projected for display;
                // updates and deletes reload entities in their own context.
                IQueryable<UserCopyPasteBOM> query = context.UserCopyPasteBOM.AsNoTracking().AsQueryable();
                // The deleted view shows only the user's own items in a category starting with
                // "Recently Deleted". The normal view shows the user's items plus public ones (Pub
                // == 1) from anyone, minus that category.
                if (ShowDeleted)
                {
                    query = query.Where(u => u.UserId == UserID);
                    query = query.Where(u => u.CopyCategory.StartsWith("Recently Deleted"));
                } else
                {
                    query = query.Where(u => u.UserId == UserID
                                        || u.Pub == 1);
                    query = query.Where(u => !u.CopyCategory.StartsWith("Recently Deleted"));
                }
                // Any other value, including null, applies no type filter. For example, "Option"
                // hides both BOMPart and BOM copies, while "Phase" hides only BOMPart.
                switch (LoadForType)
                {
                    case "Option":
                        query = query.Where(u => u.CopyTypeName != nameof(clsCopyandPasteBOM.CopyType.BOMPart)
                                             && u.CopyTypeName != nameof(clsCopyandPasteBOM.CopyType.BOM));
                        break;
                    case "Phase":
                        query = query.Where(u => u.CopyTypeName != nameof(clsCopyandPasteBOM.CopyType.BOMPart));
                        break;
                }
                
                // Convert.ToBoolean turns the numeric flags into grid checkboxes, with any nonzero
                // value read as true. CreatedBy is built as an EMUser so the display-text handler
                // can show its FullName.
                var copyList = await query.Select(q => new EMUserCopyPasteBOM
                {
                    ID = q.UserBOMCopyId,
                    Name = q.CopyName.Trim(),
                    Description = q.CopyDescription,
                    Category = q.CopyCategory,
                    AddAutoParts = Convert.ToBoolean(q.AddAutoParts),
                    UsePricingType = Convert.ToBoolean(q.UsePricingTypeFromCopy),
                    Pub = Convert.ToBoolean(q.Pub),
                    CreateDate = q.CreateDate,
                    CopyTypeName = q.CopyTypeName,                    
                    UserID = q.UserId,
                    CreatedBy = new EMUser()
                    {
                        ID = q.UserId,
                        FullName = q.CreatedBy.FullName.Trim()
                    }
                }).ToListAsync();
                // This await keeps the UI context, which the grid assignments that follow require.
                CopyPasteBOMs = new BindingList<EMUserCopyPasteBOM>(copyList);
                gridClipboardManager.DataSource = CopyPasteBOMs;
                gridClipboardManager.RefreshDataSource();
            }
        }
        private async void btnAddToBOM_Click(object sender, EventArgs e)
        {
            // Multi-select is enabled in the designer, so several saved items can be pasted at
            // once.
            var selected = viewClipboardManager.GetSelectedRows().Select(c => viewClipboardManager.GetRow(c) as EMUserCopyPasteBOM).ToList();
            if (!selected.Any()) return;
            // The panel is not hidden again, because the parent form closes once pasting ends.
            viewClipboardManager.LoadingPanelVisible = true;
            // Items are pasted one at a time in selection order, each awaited before the next
            // begins.
            foreach (var row in selected)
            {                
                var CopyObj = new clsCopyandPasteBOM(row.ID);
                await PartsWindow.PasteFromCopiedBOM(CopyObj);
            }
            ParentForm.Close();
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            var selected = viewClipboardManager.GetSelectedRows().Select(c => viewClipboardManager.GetRow(c) as EMUserCopyPasteBOM).ToList();
            if (!selected.Any()) return;
            // The count shown includes rows the user may not delete; those are filtered out only
            // after confirmation.
            if (XtraMessageBox.Show($"Are you sure you want to delete the selected {selected.Count()} saved item(s)", "Confirm Delete", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                var toDeleteIds = new List<int>();
                foreach (var row in selected)
                {
                    // Another user's item is skipped unless Manage is set, and it stays in the
                    // grid. For example, with 5 rows selected and 2 owned by others, 3 are deleted
                    // and the message below reports 2.
                    if (row.UserID != UserID && !Manage) continue;
                    toDeleteIds.Add(row.ID);
                    // Rows leave the bound list before the database save runs, so the grid already
                    // shows them gone.
                    CopyPasteBOMs.Remove(row);
                }
                
                using (var context = new EMDataContext(Globals.ConnectionString, UserID))
                {
                    // The rows are deleted outright, not moved to a "Recently Deleted" category.
                    // When no IDs qualify, the query matches nothing and the save has no work.
                    var toDeleteItems = context.UserCopyPasteBOM.Where(c => toDeleteIds.Contains(c.UserBOMCopyId));
                    context.UserCopyPasteBOM.RemoveRange(toDeleteItems);
                    await context.SaveChangesAsync().ConfigureAwait(true);
                }                
                gridClipboardManager.RefreshDataSource();

                if (selected.Count() != toDeleteIds.Count())
                    XtraMessageBox.Show($"{(selected.Count() - toDeleteIds.Count())} saved item(s) were not deleted as they were not created by you.");
            }
        }

        private void viewClipboardManager_DoubleClick(object sender, EventArgs e)
        {
            var row = viewClipboardManager.GetFocusedRow() as EMUserCopyPasteBOM;
            if (row == null) return;
            // The owner, or anyone with Manage, gets the edit window; everyone else gets an error.
            if (row.UserID == UserID || Manage)
            {
                var frm = new ctlNewCopiedBOM(row.ID);
                subs.AddDXToolWindow(frm, "Edit Copied Item", null);
            } else
            {
                XtraMessageBox.Show($"You may only modify your own clipboard items if you do not have the Manage Users right.", "Can Not Modify", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private async void chkShowRecentlyDeleted_CheckedChanged(object sender, EventArgs e)
        {
            ShowDeleted = chkShowRecentlyDeleted.Checked;
            // Nothing follows the await, so leaving the UI context is harmless; inside LoadGrid
            // the grid is still updated on the UI thread.
            await LoadGrid().ConfigureAwait(false);
        }

        /// <summary>
        /// Refresh is the only custom header button, so any click here reloads the grid.
        /// </summary>
        private async void layoutGroupClipboardManager_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            await LoadGrid().ConfigureAwait(true);
        }

        private async void viewClipboardManager_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            var curCopy = e.Row as EMUserCopyPasteBOM;
            if (curCopy == null) return;
            // A rejected edit is not written to the database, but the edited values remain in the
            // grid row until the next reload.
            if (curCopy.UserID != UserID && !Manage)
            {
                XtraMessageBox.Show("You may not modify an item that was created by another user unless you have the Manage Users right.", "Insufficent Rights", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            using (var context = new EMDataContext(Globals.ConnectionString, UserID))
            {
                // The entity is reloaded by key. If it no longer exists, for example because it
                // was deleted elsewhere, the edit is dropped silently.
                var toUpdate = await context.UserCopyPasteBOM.FindAsync(curCopy.ID);
                if (toUpdate == null) return;
                // Only these five fields are written back; Convert.ToInt16 stores each bool as 1
                // or 0. Category, type, date and creator columns are read-only in the grid.
                toUpdate.Pub = System.Convert.ToInt16(curCopy.Pub);
                toUpdate.UsePricingTypeFromCopy = System.Convert.ToInt16(curCopy.UsePricingType);
                toUpdate.AddAutoParts = System.Convert.ToInt16(curCopy.AddAutoParts);
                toUpdate.CopyName = curCopy.Name;
                toUpdate.CopyDescription = curCopy.Description;
                await context.SaveChangesAsync().ConfigureAwait(false);
            }
        }

        private void viewClipboardManager_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The CreatedBy cell holds an EMUser object, so its FullName is shown instead; a null
            // value gives empty text.
            if (e.Column.FieldName == "CreatedBy")
            {                
                    e.DisplayText = (e.Value as EMUser)?.FullName;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid sits in the right panel of a collapsed split template and
        /// sorts by create date, newest first. The grid events, buttons, checkbox, Refresh header
        /// button and Load are all wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlClipboardManager));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.layoutControlClipboardManager = new DevExpress.XtraLayout.LayoutControl();
            this.chkShowRecentlyDeleted = new DevExpress.XtraEditors.CheckEdit();
            this.gridTemplateClipboardManager = new mirevik.Grid_Template.GridTemplateControl();
            this.gridClipboardManager = new DevExpress.XtraGrid.GridControl();
            this.viewClipboardManager = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colClipID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClipName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClipDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClipCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClipAddAutoParts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClipUsePricingType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClipPublic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClipCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClipCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClipCopyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddToBOM = new DevExpress.XtraEditors.SimpleButton();
            this.layoutGroupClipboardManager = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDelete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemRecentlyDeleted = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlClipboardManager)).BeginInit();
            this.layoutControlClipboardManager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowRecentlyDeleted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateClipboardManager.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateClipboardManager.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateClipboardManager.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateClipboardManager.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateClipboardManager.SplitContainer.SuspendLayout();
            this.gridTemplateClipboardManager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridClipboardManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewClipboardManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupClipboardManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRecentlyDeleted)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlClipboardManager
            // 
            this.layoutControlClipboardManager.Controls.Add(this.chkShowRecentlyDeleted);
            this.layoutControlClipboardManager.Controls.Add(this.gridTemplateClipboardManager);
            this.layoutControlClipboardManager.Controls.Add(this.btnDelete);
            this.layoutControlClipboardManager.Controls.Add(this.btnAddToBOM);
            this.layoutControlClipboardManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlClipboardManager.Location = new System.Drawing.Point(0, 0);
            this.layoutControlClipboardManager.Name = "layoutControlClipboardManager";
            this.layoutControlClipboardManager.Root = this.layoutGroupClipboardManager;
            this.layoutControlClipboardManager.Size = new System.Drawing.Size(1167, 942);
            this.layoutControlClipboardManager.TabIndex = 0;
            this.layoutControlClipboardManager.Text = "layoutControlClipboardManager";
            // 
            // chkShowRecentlyDeleted
            // 
            this.chkShowRecentlyDeleted.Location = new System.Drawing.Point(12, 894);
            this.chkShowRecentlyDeleted.Name = "chkShowRecentlyDeleted";
            this.chkShowRecentlyDeleted.Properties.Caption = "Show Recently Deleted Items";
            this.chkShowRecentlyDeleted.Size = new System.Drawing.Size(463, 28);
            this.chkShowRecentlyDeleted.StyleController = this.layoutControlClipboardManager;
            this.chkShowRecentlyDeleted.TabIndex = 7;
            this.chkShowRecentlyDeleted.CheckedChanged += new System.EventHandler(this.chkShowRecentlyDeleted_CheckedChanged);
            // 
            // gridTemplateClipboardManager
            // 
            this.gridTemplateClipboardManager.Location = new System.Drawing.Point(12, 49);
            this.gridTemplateClipboardManager.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateClipboardManager.Name = "gridTemplateClipboardManager";
            this.gridTemplateClipboardManager.Size = new System.Drawing.Size(1143, 831);
            this.gridTemplateClipboardManager.SplitContainer.Collapsed = true;
            this.gridTemplateClipboardManager.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateClipboardManager.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateClipboardManager.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateClipboardManager.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateClipboardManager.SplitContainer.Name = "SplitContainer";
            this.gridTemplateClipboardManager.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateClipboardManager.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateClipboardManager.SplitContainer.Panel2.Controls.Add(this.gridClipboardManager);
            this.gridTemplateClipboardManager.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateClipboardManager.SplitContainer.Size = new System.Drawing.Size(1143, 831);
            this.gridTemplateClipboardManager.SplitContainer.SplitterPosition = 378;
            this.gridTemplateClipboardManager.SplitContainer.TabIndex = 1;
            this.gridTemplateClipboardManager.TabIndex = 6;
            // 
            // gridClipboardManager
            // 
            this.gridClipboardManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridClipboardManager.Location = new System.Drawing.Point(0, 0);
            this.gridClipboardManager.MainView = this.viewClipboardManager;
            this.gridClipboardManager.Name = "gridClipboardManager";
            this.gridClipboardManager.Size = new System.Drawing.Size(1125, 831);
            this.gridClipboardManager.TabIndex = 0;
            this.gridClipboardManager.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewClipboardManager});
            // 
            // viewClipboardManager
            // 
            this.viewClipboardManager.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colClipID,
            this.colClipName,
            this.colClipDescription,
            this.colClipCategory,
            this.colClipAddAutoParts,
            this.colClipUsePricingType,
            this.colClipPublic,
            this.colClipCreateDate,
            this.colClipCreatedBy,
            this.colClipCopyType});
            this.viewClipboardManager.GridControl = this.gridClipboardManager;
            this.viewClipboardManager.Name = "viewClipboardManager";
            this.viewClipboardManager.OptionsFind.AlwaysVisible = true;
            this.viewClipboardManager.OptionsSelection.MultiSelect = true;
            this.viewClipboardManager.OptionsView.ShowGroupPanel = false;
            this.viewClipboardManager.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colClipCreateDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.viewClipboardManager.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.viewClipboardManager_RowUpdated);
            this.viewClipboardManager.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewClipboardManager_CustomColumnDisplayText);
            this.viewClipboardManager.DoubleClick += new System.EventHandler(this.viewClipboardManager_DoubleClick);
            // 
            // colClipID
            // 
            this.colClipID.Caption = "ID";
            this.colClipID.FieldName = "ID";
            this.colClipID.MinWidth = 30;
            this.colClipID.Name = "colClipID";
            this.colClipID.OptionsColumn.AllowEdit = false;
            this.colClipID.OptionsColumn.ReadOnly = true;
            this.colClipID.Width = 112;
            // 
            // colClipName
            // 
            this.colClipName.Caption = "Name";
            this.colClipName.FieldName = "Name";
            this.colClipName.MinWidth = 30;
            this.colClipName.Name = "colClipName";
            this.colClipName.Visible = true;
            this.colClipName.VisibleIndex = 0;
            this.colClipName.Width = 203;
            // 
            // colClipDescription
            // 
            this.colClipDescription.Caption = "Description";
            this.colClipDescription.FieldName = "Description";
            this.colClipDescription.MinWidth = 30;
            this.colClipDescription.Name = "colClipDescription";
            this.colClipDescription.Visible = true;
            this.colClipDescription.VisibleIndex = 1;
            this.colClipDescription.Width = 166;
            // 
            // colClipCategory
            // 
            this.colClipCategory.Caption = "Category";
            this.colClipCategory.FieldName = "Category";
            this.colClipCategory.MinWidth = 30;
            this.colClipCategory.Name = "colClipCategory";
            this.colClipCategory.OptionsColumn.AllowEdit = false;
            this.colClipCategory.OptionsColumn.ReadOnly = true;
            this.colClipCategory.Visible = true;
            this.colClipCategory.VisibleIndex = 3;
            this.colClipCategory.Width = 109;
            // 
            // colClipAddAutoParts
            // 
            this.colClipAddAutoParts.Caption = "Add Auto Parts";
            this.colClipAddAutoParts.FieldName = "AddAutoParts";
            this.colClipAddAutoParts.MinWidth = 30;
            this.colClipAddAutoParts.Name = "colClipAddAutoParts";
            this.colClipAddAutoParts.Visible = true;
            this.colClipAddAutoParts.VisibleIndex = 5;
            this.colClipAddAutoParts.Width = 123;
            // 
            // colClipUsePricingType
            // 
            this.colClipUsePricingType.Caption = "Use Source Pricing Type";
            this.colClipUsePricingType.FieldName = "UsePricingType";
            this.colClipUsePricingType.MinWidth = 30;
            this.colClipUsePricingType.Name = "colClipUsePricingType";
            this.colClipUsePricingType.Visible = true;
            this.colClipUsePricingType.VisibleIndex = 6;
            this.colClipUsePricingType.Width = 190;
            // 
            // colClipPublic
            // 
            this.colClipPublic.Caption = "Pub";
            this.colClipPublic.FieldName = "Pub";
            this.colClipPublic.MinWidth = 30;
            this.colClipPublic.Name = "colClipPublic";
            this.colClipPublic.Visible = true;
            this.colClipPublic.VisibleIndex = 2;
            this.colClipPublic.Width = 50;
            // 
            // colClipCreateDate
            // 
            this.colClipCreateDate.Caption = "Create Date";
            this.colClipCreateDate.FieldName = "CreateDate";
            this.colClipCreateDate.MinWidth = 30;
            this.colClipCreateDate.Name = "colClipCreateDate";
            this.colClipCreateDate.OptionsColumn.AllowEdit = false;
            this.colClipCreateDate.OptionsColumn.ReadOnly = true;
            this.colClipCreateDate.Visible = true;
            this.colClipCreateDate.VisibleIndex = 7;
            this.colClipCreateDate.Width = 92;
            // 
            // colClipCreatedBy
            // 
            this.colClipCreatedBy.Caption = "Created By";
            this.colClipCreatedBy.FieldName = "CreatedBy";
            this.colClipCreatedBy.MinWidth = 30;
            this.colClipCreatedBy.Name = "colClipCreatedBy";
            this.colClipCreatedBy.OptionsColumn.AllowEdit = false;
            this.colClipCreatedBy.OptionsColumn.ReadOnly = true;
            this.colClipCreatedBy.Visible = true;
            this.colClipCreatedBy.VisibleIndex = 8;
            this.colClipCreatedBy.Width = 108;
            // 
            // colClipCopyType
            // 
            this.colClipCopyType.Caption = "Copy Type";
            this.colClipCopyType.FieldName = "CopyTypeName";
            this.colClipCopyType.MinWidth = 30;
            this.colClipCopyType.Name = "colClipCopyType";
            this.colClipCopyType.OptionsColumn.AllowEdit = false;
            this.colClipCopyType.OptionsColumn.ReadOnly = true;
            this.colClipCopyType.Visible = true;
            this.colClipCopyType.VisibleIndex = 4;
            this.colClipCopyType.Width = 112;
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnDelete.Location = new System.Drawing.Point(479, 894);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(353, 36);
            this.btnDelete.StyleController = this.layoutControlClipboardManager;
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "Delete Selected";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAddToBOM
            // 
            this.btnAddToBOM.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddToBOM.ImageOptions.SvgImage")));
            this.btnAddToBOM.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnAddToBOM.Location = new System.Drawing.Point(836, 894);
            this.btnAddToBOM.Name = "btnAddToBOM";
            this.btnAddToBOM.Size = new System.Drawing.Size(319, 36);
            this.btnAddToBOM.StyleController = this.layoutControlClipboardManager;
            this.btnAddToBOM.TabIndex = 4;
            this.btnAddToBOM.Text = "Add Selected To BOM";
            this.btnAddToBOM.Click += new System.EventHandler(this.btnAddToBOM_Click);
            // 
            // layoutGroupClipboardManager
            // 
            this.layoutGroupClipboardManager.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupClipboardManager.CaptionImageOptions.SvgImage")));
            this.layoutGroupClipboardManager.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupClipboardManager.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnRefresh", -1)});
            this.layoutGroupClipboardManager.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupClipboardManager.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupClipboardManager.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupClipboardManager_CustomButtonClick);
            this.layoutGroupClipboardManager.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAdd,
            this.layoutItemDelete,
            this.layoutItemGrid,
            this.emptySpaceItem1,
            this.layoutItemRecentlyDeleted});
            this.layoutGroupClipboardManager.Name = "layoutGroupClipboardManager";
            this.layoutGroupClipboardManager.Size = new System.Drawing.Size(1167, 942);
            // 
            // layoutItemAdd
            // 
            this.layoutItemAdd.Control = this.btnAddToBOM;
            this.layoutItemAdd.Location = new System.Drawing.Point(824, 845);
            this.layoutItemAdd.Name = "layoutItemAdd";
            this.layoutItemAdd.Size = new System.Drawing.Size(323, 40);
            this.layoutItemAdd.TextVisible = false;
            // 
            // layoutItemDelete
            // 
            this.layoutItemDelete.Control = this.btnDelete;
            this.layoutItemDelete.Location = new System.Drawing.Point(467, 845);
            this.layoutItemDelete.Name = "layoutItemDelete";
            this.layoutItemDelete.Size = new System.Drawing.Size(357, 40);
            this.layoutItemDelete.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateClipboardManager;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(1147, 835);
            this.layoutItemGrid.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 835);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1147, 10);
            // 
            // layoutItemRecentlyDeleted
            // 
            this.layoutItemRecentlyDeleted.Control = this.chkShowRecentlyDeleted;
            this.layoutItemRecentlyDeleted.Location = new System.Drawing.Point(0, 845);
            this.layoutItemRecentlyDeleted.Name = "layoutItemRecentlyDeleted";
            this.layoutItemRecentlyDeleted.Size = new System.Drawing.Size(467, 40);
            this.layoutItemRecentlyDeleted.TextVisible = false;
            // 
            // ctlClipboardManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlClipboardManager);
            this.Name = "ctlClipboardManager";
            this.Size = new System.Drawing.Size(1167, 942);
            this.Load += new System.EventHandler(this.ctlClipboardManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlClipboardManager)).EndInit();
            this.layoutControlClipboardManager.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowRecentlyDeleted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateClipboardManager.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateClipboardManager.SplitContainer.Panel2)).EndInit();
            this.gridTemplateClipboardManager.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateClipboardManager.SplitContainer)).EndInit();
            this.gridTemplateClipboardManager.SplitContainer.ResumeLayout(false);
            this.gridTemplateClipboardManager.ResumeLayout(false);
            this.gridTemplateClipboardManager.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridClipboardManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewClipboardManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupClipboardManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRecentlyDeleted)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
