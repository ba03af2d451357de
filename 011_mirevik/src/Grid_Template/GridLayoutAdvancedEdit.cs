/*
 * A modal form that loads one stored grid layout, lets the user correct its column records in an
 * editable grid, and writes the result back to the database. ShowFor reads the row, checks the
 * company-default right, parses the stored bytes and opens the form. On Save, the form checks for
 * empty field names, serializes the layout and test-loads it into a hidden view of the same type
 * as the source view. It then asks the user to confirm any change notes and keeps the bytes in
 * savedLayout. ShowFor writes those bytes only after the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.BusinessObjects;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;

namespace mirevik.Grid_Template
{
    /// <summary>
    /// Editor for a saved layout's column records: the field a column is bound to, its caption,
    /// visibility, order and width, without rebuilding the grid or losing sorting, grouping,
    /// summaries or conditional formatting. Field names this grid does not recognise are highlighted.
    /// </summary>
    public class GridLayoutAdvancedEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Parsed layout whose Columns feed the grid; ToBytes on it produces the bytes that are
        /// probed and saved.
        /// </summary>
        private readonly GridLayoutXml layout;
        /// <summary>
        /// Used only for its runtime type, so the probe view matches the grid the layout belongs
        /// to.
        /// </summary>
        private readonly DevExpress.XtraGrid.Views.Base.BaseView sourceView;
        /// <summary>
        /// Case-insensitive set with the empty string removed; when it is empty, no cell is
        /// highlighted.
        /// </summary>
        private readonly HashSet<string> knownFieldNames;
        /// <summary>
        /// Stays null unless Save passes every check; ShowFor reads it only after DialogResult.OK.
        /// </summary>
        private byte[] savedLayout;

        private GridLayoutAdvancedEdit(GridLayoutXml layout, string layoutName, DevExpress.XtraGrid.Views.Base.BaseView sourceView, HashSet<string> knownFieldNames)
        {
            InitializeComponent();
            this.layout = layout;
            this.sourceView = sourceView;
            this.knownFieldNames = knownFieldNames;
            Text = "Advanced Edit Layout - " + layoutName;
            lblDescription.Text = "Correct the field a column is bound to without rebuilding the layout. Highlighted field names are not ones this grid recognises - check the spelling against the drop-down list." + Environment.NewLine +
                "Sorting, grouping, summaries and conditional formatting are carried over untouched.";

            // The drop-down holds the fields currently offered for this grid.
            foreach (string name in knownFieldNames.OrderBy(name => name, StringComparer.OrdinalIgnoreCase))
                cboFieldName.Items.Add(name);

            // The grid binds to a new list built with ToList, not to layout.Columns itself.
            gridColumns.DataSource = new BindingList<GridLayoutColumn>(layout.Columns.ToList());
        }

        public static async Task<bool> ShowFor(int gridLayoutId, DevExpress.XtraGrid.Views.Base.BaseView sourceView, IEnumerable<string> knownFieldNames)
        {
            jalvoTec.Models.GridLayout row;
            // A read-only context with AsNoTracking, disposed before the dialog opens, so no
            // context or tracked entity is held while the user edits.
            using (EMDataContext ctx = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                row = await ctx.GridLayout.AsNoTracking().SingleOrDefaultAsync(gl => gl.GridLayoutId == gridLayoutId);
            }
            if (row == null)
            {
                XtraMessageBox.Show("That layout no longer exists.", "Advanced Edit");
                return false;
            }
            // Only a company default (Companydefault of 1) needs the organisation-wide right; any
            // other layout skips this check.
            if (row.Companydefault == 1 && !Globals.LoggedInUser.CheckRight("Can Create / Modify Default Layouts For Entire Organization"))
            {
                XtraMessageBox.Show("\"" + row.Name + "\" is a company default layout. Please ask your Administrator to grant you the right:" + Environment.NewLine +
                    "Can Create / Modify Default Layouts For Entire Organization", "Advanced Edit");
                return false;
            }
            GridLayoutXml parsed;
            // A false result means the bytes are not in the format GridLayoutXml reads, so the
            // user is told to resave the layout first.
            if (!GridLayoutXml.TryParse(row.Layout, out parsed))
            {
                XtraMessageBox.Show("\"" + row.Name + "\" is stored in an older format that cannot be edited here. Save the layout again to convert it, then try Advanced Edit.", "Advanced Edit");
                return false;
            }

            // A null argument gives an empty set; for example {"Name", "name", ""} ends up as the
            // single entry "Name".
            HashSet<string> names = new HashSet<string>(knownFieldNames ?? Enumerable.Empty<string>(), StringComparer.OrdinalIgnoreCase);
            names.Remove(string.Empty);
            using (GridLayoutAdvancedEdit frm = new GridLayoutAdvancedEdit(parsed, row.Name, sourceView, names))
            {
                // Cancel or closing the window returns false and writes nothing.
                if (frm.ShowDialog() != DialogResult.OK) return false;
                using (EMDataContext ctx = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    // A fresh, tracked context so that SaveChangesAsync writes the Layout change.
                    // SingleAsync throws if the row was deleted while the dialog was open.
                    jalvoTec.Models.GridLayout target = await ctx.GridLayout.SingleAsync(gl => gl.GridLayoutId == gridLayoutId);
                    target.Layout = frm.savedLayout;
                    await ctx.SaveChangesAsync();
                }
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Push an in-place edit into the bound list before validating.
            viewColumns.CloseEditor();
            // CloseEditor posts the open cell editor's value and UpdateCurrentRow commits the row,
            // so the check below sees the latest edit.
            viewColumns.UpdateCurrentRow();

            // Only empty field names block saving; unrecognised names are just highlighted.
            if (layout.Columns.Any(column => column.FieldName.Length == 0))
            {
                XtraMessageBox.Show("Every column needs a field name before this layout can be saved.", "Advanced Edit");
                return;
            }

            // Serialized once, so the bytes that are probed are exactly the bytes that are saved.
            byte[] candidate = layout.ToBytes();

            // Make sure the grid can load the corrected layout before asking to save it.
            string failure = DescribeRestoreFailure(candidate);
            if (failure != null)
            {
                XtraMessageBox.Show("These changes produced a layout the grid could not load, so nothing has been saved:" + Environment.NewLine + Environment.NewLine + failure, "Advanced Edit");
                return;
            }
            // Each note is listed once through Distinct; choosing Cancel leaves the form open with
            // nothing saved.
            if (layout.ChangeNotes.Count > 0)
            {
                DialogResult answer = XtraMessageBox.Show("Saving will also make these changes:" + Environment.NewLine + Environment.NewLine + string.Join(Environment.NewLine, layout.ChangeNotes.Distinct()) + Environment.NewLine + Environment.NewLine + "Continue?", "Advanced Edit", MessageBoxButtons.OKCancel);
                if (answer == DialogResult.Cancel) return;
            }

            savedLayout = candidate;
            DialogResult = DialogResult.OK;
            Close();
        }

        private string DescribeRestoreFailure(byte[] candidate)
        {
            try
            {
                // A throwaway control that is never shown and is disposed after the probe.
                using (DevExpress.XtraGrid.GridControl surface = new DevExpress.XtraGrid.GridControl())
                {
                    DevExpress.XtraGrid.Views.Base.BaseView view = CreateProbeView();
                    surface.MainView = view;
                    using (MemoryStream ms = new MemoryStream(candidate))
                    {
                        // FullLayout restores every option group, so any part that fails to load
                        // throws here.
                        view.RestoreLayoutFromStream(ms, DevExpress.Utils.OptionsLayoutBase.FullLayout);
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                // The message is shown to the user; a null return means the layout loaded.
                return ex.Message;
            }
        }

        private DevExpress.XtraGrid.Views.Base.BaseView CreateProbeView()
        {
            // Creates the source view's concrete type through its parameterless constructor; if
            // that fails, a plain GridView is used so the probe still runs.
            try { return (DevExpress.XtraGrid.Views.Base.BaseView)Activator.CreateInstance(sourceView.GetType()); }
            catch { return new GridView(); }
        }

        private void viewColumns_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Styles only the Field Name cells, and only when there is a known list to compare
            // against.
            if (!ReferenceEquals(e.Column, colFieldName) || knownFieldNames.Count == 0) return;
            string value = viewColumns.GetRowCellValue(e.RowHandle, colFieldName) as string;
            // Empty values are not highlighted because Save rejects them separately.
            if (string.IsNullOrEmpty(value) || knownFieldNames.Contains(value)) return;
            e.Appearance.BackColor = Color.FromArgb(255, 244, 205);
            e.Appearance.ForeColor = Color.FromArgb(120, 70, 0);
        }

        private void viewColumns_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Redraws the edited row so RowCellStyle re-evaluates the highlight straight away;
            // negative row handles are skipped.
            if (e.RowHandle >= 0) viewColumns.RefreshRow(e.RowHandle);
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so the null check is what stops
            // this line from running.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form's controls. Caption shows first and the read-only Column name last;
        /// Cancel closes with DialogResult.Cancel through CancelButton, and Save goes through
        /// btnSave_Click.
        /// </summary>
        private void InitializeComponent()
        {
            gridColumns = new DevExpress.XtraGrid.GridControl();
            viewColumns = new GridView();
            colColumnName = new GridColumn();
            colFieldName = new GridColumn();
            cboFieldName = new RepositoryItemComboBox();
            colCaption = new GridColumn();
            colVisible = new GridColumn();
            colVisibleIndex = new GridColumn();
            colWidth = new GridColumn();
            lblDescription = new LabelControl();
            pnlButtons = new PanelControl();
            btnSave = new SimpleButton();
            btnCancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)gridColumns).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewColumns).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboFieldName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlButtons).BeginInit();
            pnlButtons.SuspendLayout();
            SuspendLayout();

            gridColumns.Dock = DockStyle.Fill;
            gridColumns.EmbeddedNavigator.Margin = new Padding(4);
            gridColumns.Location = new Point(0, 70);
            gridColumns.MainView = viewColumns;
            gridColumns.Margin = new Padding(4);
            gridColumns.Name = "gridColumns";
            gridColumns.RepositoryItems.AddRange(new RepositoryItem[] { cboFieldName });
            gridColumns.Size = new Size(1410, 684);
            gridColumns.TabIndex = 0;
            gridColumns.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewColumns });

            viewColumns.Columns.AddRange(new GridColumn[] { colColumnName, colFieldName, colCaption, colVisible, colVisibleIndex, colWidth });
            viewColumns.DetailHeight = 512;
            viewColumns.FixedLineWidth = 1;
            viewColumns.GridControl = gridColumns;
            viewColumns.Name = "viewColumns";
            viewColumns.OptionsCustomization.AllowGroup = false;
            viewColumns.OptionsEditForm.PopupEditFormWidth = 1200;
            viewColumns.OptionsFind.AlwaysVisible = true;
            viewColumns.OptionsView.ColumnAutoWidth = false;
            viewColumns.OptionsView.ShowGroupPanel = false;
            viewColumns.RowCellStyle += viewColumns_RowCellStyle;
            viewColumns.CellValueChanged += viewColumns_CellValueChanged;

            colColumnName.Caption = "Column";
            colColumnName.FieldName = "Name";
            colColumnName.MinWidth = 30;
            colColumnName.Name = "colColumnName";
            colColumnName.OptionsColumn.AllowEdit = false;
            colColumnName.OptionsColumn.ReadOnly = true;
            colColumnName.Visible = true;
            colColumnName.VisibleIndex = 5;
            colColumnName.Width = 315;

            colFieldName.Caption = "Field Name";
            colFieldName.ColumnEdit = cboFieldName;
            colFieldName.FieldName = "FieldName";
            colFieldName.MinWidth = 30;
            colFieldName.Name = "colFieldName";
            colFieldName.Visible = true;
            colFieldName.VisibleIndex = 1;
            colFieldName.Width = 345;

            cboFieldName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboFieldName.Name = "cboFieldName";

            colCaption.Caption = "Caption";
            colCaption.FieldName = "Caption";
            colCaption.MinWidth = 30;
            colCaption.Name = "colCaption";
            colCaption.Visible = true;
            colCaption.VisibleIndex = 0;
            colCaption.Width = 315;

            colVisible.Caption = "Visible";
            colVisible.FieldName = "Visible";
            colVisible.MinWidth = 30;
            colVisible.Name = "colVisible";
            colVisible.Visible = true;
            colVisible.VisibleIndex = 2;
            colVisible.Width = 120;

            colVisibleIndex.Caption = "Order";
            colVisibleIndex.FieldName = "VisibleIndex";
            colVisibleIndex.MinWidth = 30;
            colVisibleIndex.Name = "colVisibleIndex";
            colVisibleIndex.Visible = true;
            colVisibleIndex.VisibleIndex = 3;
            colVisibleIndex.Width = 120;

            colWidth.Caption = "Width";
            colWidth.FieldName = "Width";
            colWidth.MinWidth = 30;
            colWidth.Name = "colWidth";
            colWidth.Visible = true;
            colWidth.VisibleIndex = 4;
            colWidth.Width = 120;

            lblDescription.Appearance.Options.UseTextOptions = true;
            lblDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblDescription.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblDescription.Dock = DockStyle.Top;
            lblDescription.Location = new Point(0, 0);
            lblDescription.Margin = new Padding(4);
            lblDescription.Name = "lblDescription";
            lblDescription.Padding = new Padding(15, 9, 15, 9);
            lblDescription.Size = new Size(1410, 70);
            lblDescription.TabIndex = 2;

            pnlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pnlButtons.Controls.Add(btnSave);
            pnlButtons.Controls.Add(btnCancel);
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Location = new Point(0, 754);
            pnlButtons.Margin = new Padding(4);
            pnlButtons.Name = "pnlButtons";
            pnlButtons.Size = new Size(1410, 64);
            pnlButtons.TabIndex = 1;

            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.Location = new Point(1104, 12);
            btnSave.Margin = new Padding(4);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(138, 41);
            btnSave.TabIndex = 0;
            btnSave.Text = "Save";
            btnSave.Click += new EventHandler(btnSave_Click);

            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(1254, 12);
            btnCancel.Margin = new Padding(4);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(138, 41);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Cancel";

            AutoScaleDimensions = new SizeF(9F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(1410, 818);
            Controls.Add(gridColumns);
            Controls.Add(pnlButtons);
            Controls.Add(lblDescription);
            IconOptions.Image = mirevik.My.Resources.Resources._32x32;
            Margin = new Padding(4);
            MinimizeBox = false;
            Name = "GridLayoutAdvancedEdit";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Advanced Edit Layout";

            ((System.ComponentModel.ISupportInitialize)gridColumns).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewColumns).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboFieldName).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlButtons).EndInit();
            pnlButtons.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Controls created in InitializeComponent.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridColumns;
        private GridView viewColumns;
        private GridColumn colColumnName;
        private GridColumn colFieldName;
        private RepositoryItemComboBox cboFieldName;
        private GridColumn colCaption;
        private GridColumn colVisible;
        private GridColumn colVisibleIndex;
        private GridColumn colWidth;
        private LabelControl lblDescription;
        private PanelControl pnlButtons;
        private SimpleButton btnSave;
        private SimpleButton btnCancel;
        private IContainer components = null;
    }
}
