/*
 * Shows import values that are too long for the database in a grid and lets the user shorten them
 * before the import goes on. The grid is bound to the caller's issue objects, so edits change them
 * in place. Each edit is posted at once, rows are repainted, and Continue is enabled only while
 * ImportFieldLengthCheck.CanContinue accepts the whole list. Continue returns OK only if that
 * check passes after the open editor is closed, and Cancel returns Cancel through its
 * DialogResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using mirevik.Grid_Template;

namespace mirevik {
    public class FixImportFieldLengths : XtraForm {
        /// <summary>
        /// Shared with the caller; the grid edits these same objects, so the caller reads the
        /// shortened values after OK.
        /// </summary>
        private readonly System.Collections.Generic.List<ImportLengthIssue> issues;

        private LayoutControl layoutControlFixImportFieldLengths;
        private LayoutControlGroup Root;
        private LabelControl lblFieldLengthMessage;
        private GridTemplateControl gridTemplateFieldLengths;
        private GridControl gridImportFieldLengths;
        private GridView viewImportFieldLengths;
        private GridColumn colFieldLengthField;
        private GridColumn colFieldLengthValue;
        private RepositoryItemMemoEdit repoFieldLengthValue;
        private GridColumn colFieldLengthLength;
        private GridColumn colFieldLengthMaxLength;
        private GridColumn colFieldLengthRequired;
        private GridColumn colFieldLengthPartNumbers;
        private GridColumn colFieldLengthLineNumbers;
        private SimpleButton btnContinueImport;
        private SimpleButton btnCancelImport;
        private LayoutControlItem layoutItemFieldLengthMessage;
        private LayoutControlItem layoutItemFieldLengthsGrid;
        private EmptySpaceItem emptySpaceButtons;
        private LayoutControlItem layoutItemContinueImport;
        private LayoutControlItem layoutItemCancelImport;
        private System.ComponentModel.IContainer components = null;

        public FixImportFieldLengths(System.Collections.Generic.List<ImportLengthIssue> issues) {
            InitializeComponent();

            this.issues = issues;
        }

        private void FixImportFieldLengths_Load(object sender, EventArgs e) {
            // The BindingList wraps the list rather than copying it, so edits reach the caller's
            // objects.
            gridImportFieldLengths.DataSource = new BindingList<ImportLengthIssue>(issues);
            UpdateContinue();
        }

        private void viewImportFieldLengths_ShowingEditor(object sender, CancelEventArgs e) {
            // Blocks editing on rows flagged ReadOnly, and also when no issue row is focused,
            // because null falls through to true.
            e.Cancel = (viewImportFieldLengths.GetFocusedRow() as ImportLengthIssue)?.ReadOnly ?? true;
        }

        private void repoFieldLengthValue_EditValueChanged(object sender, EventArgs e) {
            // Posting on every change writes the text into the row while typing, so
            // CellValueChanged fires and the check runs before the cell is left.
            viewImportFieldLengths.PostEditor();
        }

        private void viewImportFieldLengths_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            // Repaints every row so RowCellStyle runs again against the edited values.
            viewImportFieldLengths.InvalidateRows();
            UpdateContinue();
        }

        private void viewImportFieldLengths_RowCellStyle(object sender, RowCellStyleEventArgs e) {
            if (e.Column.FieldName != "Value" && e.Column.FieldName != "Length") return;

            ImportLengthIssue issue = viewImportFieldLengths.GetRow(e.RowHandle) as ImportLengthIssue;

            // Checks this issue alone as a one-element array, so a row is tinted exactly when it
            // would block continuing by itself.
            if (issue != null && !ImportFieldLengthCheck.CanContinue(new ImportLengthIssue[] { issue })) {
                // An alpha of 40 keeps the skin's danger colour faint enough for the text to stay
                // readable.
                e.Appearance.BackColor = Color.FromArgb(40, DXSkinColors.FillColors.Danger);
            }
        }

        private void UpdateContinue() {
            btnContinueImport.Enabled = ImportFieldLengthCheck.CanContinue(issues);
        }

        private void btnContinueImport_Click(object sender, EventArgs e) {
            // Commits any text still in the editor so the check sees it; if the check fails, the
            // form stays open.
            viewImportFieldLengths.CloseEditor();
            UpdateContinue();

            if (btnContinueImport.Enabled) {
                DialogResult = DialogResult.OK;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter triggers the Continue click through AcceptButton, and Escape or Cancel closes with
        /// DialogResult.Cancel without a handler.
        /// </summary>
        private void InitializeComponent() {
            layoutControlFixImportFieldLengths = new LayoutControl();
            lblFieldLengthMessage = new LabelControl();
            gridTemplateFieldLengths = new GridTemplateControl();
            gridImportFieldLengths = new GridControl();
            viewImportFieldLengths = new GridView();
            colFieldLengthField = new GridColumn();
            colFieldLengthValue = new GridColumn();
            repoFieldLengthValue = new RepositoryItemMemoEdit();
            colFieldLengthLength = new GridColumn();
            colFieldLengthMaxLength = new GridColumn();
            colFieldLengthRequired = new GridColumn();
            colFieldLengthPartNumbers = new GridColumn();
            colFieldLengthLineNumbers = new GridColumn();
            btnContinueImport = new SimpleButton();
            btnCancelImport = new SimpleButton();
            Root = new LayoutControlGroup();
            layoutItemFieldLengthMessage = new LayoutControlItem();
            layoutItemFieldLengthsGrid = new LayoutControlItem();
            emptySpaceButtons = new EmptySpaceItem();
            layoutItemContinueImport = new LayoutControlItem();
            layoutItemCancelImport = new LayoutControlItem();
            ((ISupportInitialize)layoutControlFixImportFieldLengths).BeginInit();
            layoutControlFixImportFieldLengths.SuspendLayout();
            ((ISupportInitialize)gridTemplateFieldLengths.SplitContainer).BeginInit();
            ((ISupportInitialize)gridTemplateFieldLengths.SplitContainer.Panel1).BeginInit();
            ((ISupportInitialize)gridTemplateFieldLengths.SplitContainer.Panel2).BeginInit();
            gridTemplateFieldLengths.SplitContainer.Panel2.SuspendLayout();
            gridTemplateFieldLengths.SplitContainer.SuspendLayout();
            gridTemplateFieldLengths.SuspendLayout();
            ((ISupportInitialize)gridImportFieldLengths).BeginInit();
            ((ISupportInitialize)viewImportFieldLengths).BeginInit();
            ((ISupportInitialize)repoFieldLengthValue).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutItemFieldLengthMessage).BeginInit();
            ((ISupportInitialize)layoutItemFieldLengthsGrid).BeginInit();
            ((ISupportInitialize)emptySpaceButtons).BeginInit();
            ((ISupportInitialize)layoutItemContinueImport).BeginInit();
            ((ISupportInitialize)layoutItemCancelImport).BeginInit();
            SuspendLayout();
            //
            // layoutControlFixImportFieldLengths
            //
            layoutControlFixImportFieldLengths.Controls.Add(lblFieldLengthMessage);
            layoutControlFixImportFieldLengths.Controls.Add(gridTemplateFieldLengths);
            layoutControlFixImportFieldLengths.Controls.Add(btnContinueImport);
            layoutControlFixImportFieldLengths.Controls.Add(btnCancelImport);
            layoutControlFixImportFieldLengths.Dock = DockStyle.Fill;
            layoutControlFixImportFieldLengths.Location = new Point(0, 0);
            layoutControlFixImportFieldLengths.Name = "layoutControlFixImportFieldLengths";
            layoutControlFixImportFieldLengths.Root = Root;
            layoutControlFixImportFieldLengths.Size = new Size(1650, 620);
            layoutControlFixImportFieldLengths.TabIndex = 0;
            layoutControlFixImportFieldLengths.Text = "layoutControl1";
            //
            // lblFieldLengthMessage
            //
            lblFieldLengthMessage.Location = new Point(13, 13);
            lblFieldLengthMessage.Name = "lblFieldLengthMessage";
            lblFieldLengthMessage.Size = new Size(1628, 19);
            lblFieldLengthMessage.StyleController = layoutControlFixImportFieldLengths;
            lblFieldLengthMessage.TabIndex = 0;
            lblFieldLengthMessage.Text = "These values are too long for the database. Shorten them to continue.";
            //
            // gridTemplateFieldLengths
            //
            gridTemplateFieldLengths.Location = new Point(11, 34);
            gridTemplateFieldLengths.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridTemplateFieldLengths.Name = "gridTemplateFieldLengths";
            gridTemplateFieldLengths.Size = new Size(1628, 539);
            gridTemplateFieldLengths.SplitContainer.Collapsed = true;
            gridTemplateFieldLengths.SplitContainer.CollapsePanel = SplitCollapsePanel.Panel1;
            gridTemplateFieldLengths.SplitContainer.Dock = DockStyle.Fill;
            gridTemplateFieldLengths.SplitContainer.Location = new Point(0, 0);
            gridTemplateFieldLengths.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridTemplateFieldLengths.SplitContainer.Name = "SplitContainer";
            gridTemplateFieldLengths.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateFieldLengths.SplitContainer.Panel1.Text = "Panel1";
            gridTemplateFieldLengths.SplitContainer.Panel2.Controls.Add(gridImportFieldLengths);
            gridTemplateFieldLengths.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateFieldLengths.SplitContainer.Size = new Size(1628, 539);
            gridTemplateFieldLengths.SplitContainer.SplitterPosition = 378;
            gridTemplateFieldLengths.SplitContainer.TabIndex = 1;
            gridTemplateFieldLengths.TabIndex = 1;
            //
            // gridImportFieldLengths
            //
            gridImportFieldLengths.Dock = DockStyle.Fill;
            gridImportFieldLengths.Location = new Point(0, 0);
            gridImportFieldLengths.MainView = viewImportFieldLengths;
            gridImportFieldLengths.Name = "gridImportFieldLengths";
            gridImportFieldLengths.RepositoryItems.AddRange(new RepositoryItem[] { repoFieldLengthValue });
            gridImportFieldLengths.Size = new Size(1610, 539);
            gridImportFieldLengths.TabIndex = 0;
            gridImportFieldLengths.ViewCollection.AddRange(new BaseView[] { viewImportFieldLengths });
            //
            // viewImportFieldLengths
            //
            viewImportFieldLengths.Columns.AddRange(new GridColumn[] {
                colFieldLengthField,
                colFieldLengthValue,
                colFieldLengthLength,
                colFieldLengthMaxLength,
                colFieldLengthRequired,
                colFieldLengthPartNumbers,
                colFieldLengthLineNumbers });
            viewImportFieldLengths.GridControl = gridImportFieldLengths;
            viewImportFieldLengths.Name = "viewImportFieldLengths";
            viewImportFieldLengths.OptionsDetail.EnableMasterViewMode = false;
            viewImportFieldLengths.OptionsFind.AlwaysVisible = true;
            viewImportFieldLengths.OptionsView.ShowGroupPanel = false;
            viewImportFieldLengths.RowCellStyle += new RowCellStyleEventHandler(viewImportFieldLengths_RowCellStyle);
            viewImportFieldLengths.ShowingEditor += new CancelEventHandler(viewImportFieldLengths_ShowingEditor);
            viewImportFieldLengths.CellValueChanged += new CellValueChangedEventHandler(viewImportFieldLengths_CellValueChanged);
            //
            // colFieldLengthField
            //
            colFieldLengthField.Caption = "Field";
            colFieldLengthField.FieldName = "Field";
            colFieldLengthField.MinWidth = 30;
            colFieldLengthField.Name = "colFieldLengthField";
            colFieldLengthField.OptionsColumn.AllowEdit = false;
            colFieldLengthField.Visible = true;
            colFieldLengthField.VisibleIndex = 0;
            colFieldLengthField.Width = 160;
            //
            // colFieldLengthValue
            //
            colFieldLengthValue.Caption = "Value";
            colFieldLengthValue.ColumnEdit = repoFieldLengthValue;
            colFieldLengthValue.FieldName = "Value";
            colFieldLengthValue.MinWidth = 30;
            colFieldLengthValue.Name = "colFieldLengthValue";
            colFieldLengthValue.Visible = true;
            colFieldLengthValue.VisibleIndex = 1;
            colFieldLengthValue.Width = 680;
            //
            // repoFieldLengthValue
            //
            repoFieldLengthValue.Name = "repoFieldLengthValue";
            repoFieldLengthValue.EditValueChanged += new EventHandler(repoFieldLengthValue_EditValueChanged);
            //
            // colFieldLengthLength
            //
            colFieldLengthLength.Caption = "Length";
            colFieldLengthLength.FieldName = "Length";
            colFieldLengthLength.MinWidth = 30;
            colFieldLengthLength.Name = "colFieldLengthLength";
            colFieldLengthLength.OptionsColumn.AllowEdit = false;
            colFieldLengthLength.Visible = true;
            colFieldLengthLength.VisibleIndex = 2;
            colFieldLengthLength.Width = 90;
            //
            // colFieldLengthMaxLength
            //
            colFieldLengthMaxLength.Caption = "Max Length";
            colFieldLengthMaxLength.FieldName = "MaxLength";
            colFieldLengthMaxLength.MinWidth = 30;
            colFieldLengthMaxLength.Name = "colFieldLengthMaxLength";
            colFieldLengthMaxLength.OptionsColumn.AllowEdit = false;
            colFieldLengthMaxLength.Visible = true;
            colFieldLengthMaxLength.VisibleIndex = 3;
            colFieldLengthMaxLength.Width = 120;
            //
            // colFieldLengthRequired
            //
            colFieldLengthRequired.Caption = "Required";
            colFieldLengthRequired.FieldName = "Required";
            colFieldLengthRequired.MinWidth = 30;
            colFieldLengthRequired.Name = "colFieldLengthRequired";
            colFieldLengthRequired.OptionsColumn.AllowEdit = false;
            colFieldLengthRequired.Visible = true;
            colFieldLengthRequired.VisibleIndex = 4;
            colFieldLengthRequired.Width = 110;
            //
            // colFieldLengthPartNumbers
            //
            colFieldLengthPartNumbers.Caption = "Part #";
            colFieldLengthPartNumbers.FieldName = "PartNumbers";
            colFieldLengthPartNumbers.MinWidth = 30;
            colFieldLengthPartNumbers.Name = "colFieldLengthPartNumbers";
            colFieldLengthPartNumbers.OptionsColumn.AllowEdit = false;
            colFieldLengthPartNumbers.Visible = true;
            colFieldLengthPartNumbers.VisibleIndex = 5;
            colFieldLengthPartNumbers.Width = 200;
            //
            // colFieldLengthLineNumbers
            //
            colFieldLengthLineNumbers.Caption = "Line #";
            colFieldLengthLineNumbers.FieldName = "LineNumbers";
            colFieldLengthLineNumbers.MinWidth = 30;
            colFieldLengthLineNumbers.Name = "colFieldLengthLineNumbers";
            colFieldLengthLineNumbers.OptionsColumn.AllowEdit = false;
            colFieldLengthLineNumbers.Visible = true;
            colFieldLengthLineNumbers.VisibleIndex = 6;
            colFieldLengthLineNumbers.Width = 150;
            //
            // btnContinueImport
            //
            btnContinueImport.Location = new Point(1365, 577);
            btnContinueImport.Name = "btnContinueImport";
            btnContinueImport.Size = new Size(136, 32);
            btnContinueImport.StyleController = layoutControlFixImportFieldLengths;
            btnContinueImport.TabIndex = 2;
            btnContinueImport.Text = "Continue";
            btnContinueImport.Click += new EventHandler(btnContinueImport_Click);
            //
            // btnCancelImport
            //
            btnCancelImport.DialogResult = DialogResult.Cancel;
            btnCancelImport.Location = new Point(1505, 577);
            btnCancelImport.Name = "btnCancelImport";
            btnCancelImport.Size = new Size(136, 32);
            btnCancelImport.StyleController = layoutControlFixImportFieldLengths;
            btnCancelImport.TabIndex = 3;
            btnCancelImport.Text = "Cancel";
            //
            // Root
            //
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] {
                layoutItemFieldLengthMessage,
                layoutItemFieldLengthsGrid,
                emptySpaceButtons,
                layoutItemContinueImport,
                layoutItemCancelImport });
            Root.Name = "Root";
            Root.Size = new Size(1650, 620);
            Root.TextVisible = false;
            //
            // layoutItemFieldLengthMessage
            //
            layoutItemFieldLengthMessage.Control = lblFieldLengthMessage;
            layoutItemFieldLengthMessage.Location = new Point(0, 0);
            layoutItemFieldLengthMessage.Name = "layoutItemFieldLengthMessage";
            layoutItemFieldLengthMessage.Size = new Size(1632, 23);
            layoutItemFieldLengthMessage.TextVisible = false;
            //
            // layoutItemFieldLengthsGrid
            //
            layoutItemFieldLengthsGrid.Control = gridTemplateFieldLengths;
            layoutItemFieldLengthsGrid.Location = new Point(0, 23);
            layoutItemFieldLengthsGrid.Name = "layoutItemFieldLengthsGrid";
            layoutItemFieldLengthsGrid.Size = new Size(1632, 543);
            layoutItemFieldLengthsGrid.TextVisible = false;
            //
            // emptySpaceButtons
            //
            emptySpaceButtons.Location = new Point(0, 566);
            emptySpaceButtons.Name = "emptySpaceButtons";
            emptySpaceButtons.Size = new Size(1352, 36);
            //
            // layoutItemContinueImport
            //
            layoutItemContinueImport.Control = btnContinueImport;
            layoutItemContinueImport.Location = new Point(1352, 566);
            layoutItemContinueImport.Name = "layoutItemContinueImport";
            layoutItemContinueImport.Size = new Size(140, 36);
            layoutItemContinueImport.TextVisible = false;
            //
            // layoutItemCancelImport
            //
            layoutItemCancelImport.Control = btnCancelImport;
            layoutItemCancelImport.Location = new Point(1492, 566);
            layoutItemCancelImport.Name = "layoutItemCancelImport";
            layoutItemCancelImport.Size = new Size(140, 36);
            layoutItemCancelImport.TextVisible = false;
            //
            // FixImportFieldLengths
            //
            AcceptButton = btnContinueImport;
            AutoScaleDimensions = new SizeF(9F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancelImport;
            ClientSize = new Size(1650, 620);
            Controls.Add(layoutControlFixImportFieldLengths);
            IconOptions.Image = mirevik.My.Resources.Resources._32x32;
            Name = "FixImportFieldLengths";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Fix Import Field Lengths";
            Load += new EventHandler(FixImportFieldLengths_Load);
            ((ISupportInitialize)layoutControlFixImportFieldLengths).EndInit();
            layoutControlFixImportFieldLengths.ResumeLayout(false);
            ((ISupportInitialize)gridTemplateFieldLengths.SplitContainer.Panel1).EndInit();
            ((ISupportInitialize)gridTemplateFieldLengths.SplitContainer.Panel2).EndInit();
            gridTemplateFieldLengths.SplitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)gridTemplateFieldLengths.SplitContainer).EndInit();
            gridTemplateFieldLengths.SplitContainer.ResumeLayout(false);
            gridTemplateFieldLengths.ResumeLayout(false);
            gridTemplateFieldLengths.PerformLayout();
            ((ISupportInitialize)gridImportFieldLengths).EndInit();
            ((ISupportInitialize)viewImportFieldLengths).EndInit();
            ((ISupportInitialize)repoFieldLengthValue).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutItemFieldLengthMessage).EndInit();
            ((ISupportInitialize)layoutItemFieldLengthsGrid).EndInit();
            ((ISupportInitialize)emptySpaceButtons).EndInit();
            ((ISupportInitialize)layoutItemContinueImport).EndInit();
            ((ISupportInitialize)layoutItemCancelImport).EndInit();
            ResumeLayout(false);
        }
    }
}
