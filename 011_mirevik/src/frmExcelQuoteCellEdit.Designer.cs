namespace mirevik
{
    partial class frmExcelQuoteCellEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.layoutControlCellEdit = new DevExpress.XtraLayout.LayoutControl();
            this.lblCellEditHelp = new DevExpress.XtraEditors.LabelControl();
            this.memoInput = new DevExpress.XtraEditors.MemoEdit();
            this.gridExcelQuoteCellFields = new DevExpress.XtraGrid.GridControl();
            this.viewExcelQuoteCellFields = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCellFieldGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCellFieldCaption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCellFieldFormulaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();

            this.layoutGroupCellEdit = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInput = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFields = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceButtons = new DevExpress.XtraLayout.EmptySpaceItem();

            ((System.ComponentModel.ISupportInitialize)this.layoutControlCellEdit).BeginInit();
            this.layoutControlCellEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.memoInput.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridExcelQuoteCellFields).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.viewExcelQuoteCellFields).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutGroupCellEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemHelp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemFields).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemOK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceButtons).BeginInit();
            this.SuspendLayout();

            // layoutControlCellEdit
            this.layoutControlCellEdit.Controls.Add(this.lblCellEditHelp);
            this.layoutControlCellEdit.Controls.Add(this.memoInput);
            this.layoutControlCellEdit.Controls.Add(this.gridExcelQuoteCellFields);
            this.layoutControlCellEdit.Controls.Add(this.btnOK);
            this.layoutControlCellEdit.Controls.Add(this.btnCancel);
            this.layoutControlCellEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlCellEdit.Location = new System.Drawing.Point(0, 0);
            this.layoutControlCellEdit.Name = "layoutControlCellEdit";
            this.layoutControlCellEdit.Root = this.layoutGroupCellEdit;
            this.layoutControlCellEdit.Size = new System.Drawing.Size(784, 521);
            this.layoutControlCellEdit.TabIndex = 0;
            this.layoutControlCellEdit.Text = "layoutControlCellEdit";

            // lblCellEditHelp
            this.lblCellEditHelp.AllowHtmlString = true;
            this.lblCellEditHelp.Appearance.Options.UseTextOptions = true;
            this.lblCellEditHelp.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblCellEditHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCellEditHelp.Location = new System.Drawing.Point(12, 12);
            this.lblCellEditHelp.Name = "lblCellEditHelp";
            this.lblCellEditHelp.Size = new System.Drawing.Size(760, 104);
            this.lblCellEditHelp.StyleController = this.layoutControlCellEdit;
            this.lblCellEditHelp.TabIndex = 4;
            this.lblCellEditHelp.UseMnemonic = false;
            this.lblCellEditHelp.Text = "Type text, or a formula starting with <b>=</b>. In a formula, use a field by its Formula Name, put your own text in double quotes, and join the pieces with <b>&amp;</b>:<br><br>    <b>=BillTo_City &amp; \", \" &amp; BillTo_State &amp; \" \" &amp; BillTo_Zip</b>      shows  Springfield, IL 62701<br>    <b>=\"Quote \" &amp; Quote_Number &amp; \" - \" &amp; Quote_Name</b>      shows  Quote 1234 - Main Office<br>    <b>=Quote_Name &amp; \" - \" &amp; Quote_Date</b>      shows  Main Office - 10/27/2026<br>    <b>=TEXT(Quote_Date, \"mmmm d, yyyy\")</b>      shows  October 27, 2026<br><br>Double-click a field below to add its name. Leave the box blank to clear the cell.";

            // memoInput
            this.memoInput.Location = new System.Drawing.Point(12, 123);
            this.memoInput.Name = "memoInput";
            this.memoInput.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 11F);
            this.memoInput.Properties.Appearance.Options.UseFont = true;
            this.memoInput.Properties.AcceptsReturn = false;
            this.memoInput.Size = new System.Drawing.Size(760, 66);
            this.memoInput.StyleController = this.layoutControlCellEdit;
            this.memoInput.TabIndex = 0;

            // gridExcelQuoteCellFields
            this.gridExcelQuoteCellFields.Location = new System.Drawing.Point(12, 209);
            this.gridExcelQuoteCellFields.MainView = this.viewExcelQuoteCellFields;
            this.gridExcelQuoteCellFields.Name = "gridExcelQuoteCellFields";
            this.gridExcelQuoteCellFields.Size = new System.Drawing.Size(760, 274);
            this.gridExcelQuoteCellFields.TabIndex = 1;
            this.gridExcelQuoteCellFields.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewExcelQuoteCellFields });

            // viewExcelQuoteCellFields
            this.viewExcelQuoteCellFields.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCellFieldGroup, this.colCellFieldCaption, this.colCellFieldFormulaName });
            this.viewExcelQuoteCellFields.GridControl = this.gridExcelQuoteCellFields;
            this.viewExcelQuoteCellFields.Name = "viewExcelQuoteCellFields";
            this.viewExcelQuoteCellFields.OptionsBehavior.Editable = false;
            this.viewExcelQuoteCellFields.OptionsDetail.EnableMasterViewMode = false;
            this.viewExcelQuoteCellFields.OptionsFind.AlwaysVisible = true;
            this.viewExcelQuoteCellFields.OptionsView.ShowGroupPanel = false;
            this.viewExcelQuoteCellFields.OptionsView.ShowIndicator = false;
            this.viewExcelQuoteCellFields.DoubleClick += new System.EventHandler(this.viewExcelQuoteCellFields_DoubleClick);

            // colCellFieldGroup
            this.colCellFieldGroup.Caption = "Group";
            this.colCellFieldGroup.FieldName = "Group";
            this.colCellFieldGroup.Name = "colCellFieldGroup";
            this.colCellFieldGroup.Visible = true;
            this.colCellFieldGroup.VisibleIndex = 0;
            this.colCellFieldGroup.Width = 120;

            // colCellFieldCaption
            this.colCellFieldCaption.Caption = "Field";
            this.colCellFieldCaption.FieldName = "Caption";
            this.colCellFieldCaption.Name = "colCellFieldCaption";
            this.colCellFieldCaption.Visible = true;
            this.colCellFieldCaption.VisibleIndex = 1;
            this.colCellFieldCaption.Width = 220;

            // colCellFieldFormulaName
            this.colCellFieldFormulaName.Caption = "Formula Name";
            this.colCellFieldFormulaName.FieldName = "FormulaName";
            this.colCellFieldFormulaName.Name = "colCellFieldFormulaName";
            this.colCellFieldFormulaName.Visible = true;
            this.colCellFieldFormulaName.VisibleIndex = 2;
            this.colCellFieldFormulaName.Width = 220;

            // btnOK
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(600, 487);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(84, 22);
            this.btnOK.StyleController = this.layoutControlCellEdit;
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";

            // btnCancel
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(688, 487);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 22);
            this.btnCancel.StyleController = this.layoutControlCellEdit;
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";

            // layoutGroupCellEdit
            this.layoutGroupCellEdit.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupCellEdit.GroupBordersVisible = false;
            this.layoutGroupCellEdit.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutItemHelp, this.layoutItemInput, this.layoutItemFields, this.layoutItemOK, this.layoutItemCancel, this.emptySpaceButtons });
            this.layoutGroupCellEdit.Name = "layoutGroupCellEdit";
            this.layoutGroupCellEdit.Size = new System.Drawing.Size(784, 521);
            this.layoutGroupCellEdit.TextVisible = false;

            // layoutItemHelp
            this.layoutItemHelp.Control = this.lblCellEditHelp;
            this.layoutItemHelp.Location = new System.Drawing.Point(0, 0);
            this.layoutItemHelp.Name = "layoutItemHelp";
            this.layoutItemHelp.Size = new System.Drawing.Size(764, 95);
            this.layoutItemHelp.TextVisible = false;

            // layoutItemInput
            this.layoutItemInput.Control = this.memoInput;
            this.layoutItemInput.Location = new System.Drawing.Point(0, 95);
            this.layoutItemInput.MaxSize = new System.Drawing.Size(0, 86);
            this.layoutItemInput.MinSize = new System.Drawing.Size(14, 86);
            this.layoutItemInput.Name = "layoutItemInput";
            this.layoutItemInput.Size = new System.Drawing.Size(764, 86);
            this.layoutItemInput.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemInput.Text = "Text or formula";
            this.layoutItemInput.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemInput.TextSize = new System.Drawing.Size(76, 13);

            // layoutItemFields
            this.layoutItemFields.Control = this.gridExcelQuoteCellFields;
            this.layoutItemFields.Location = new System.Drawing.Point(0, 181);
            this.layoutItemFields.Name = "layoutItemFields";
            this.layoutItemFields.Size = new System.Drawing.Size(764, 294);
            this.layoutItemFields.Text = "Fields";
            this.layoutItemFields.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemFields.TextSize = new System.Drawing.Size(76, 13);

            // layoutItemOK
            this.layoutItemOK.Control = this.btnOK;
            this.layoutItemOK.Location = new System.Drawing.Point(588, 475);
            this.layoutItemOK.Name = "layoutItemOK";
            this.layoutItemOK.Size = new System.Drawing.Size(88, 26);
            this.layoutItemOK.TextVisible = false;

            // layoutItemCancel
            this.layoutItemCancel.Control = this.btnCancel;
            this.layoutItemCancel.Location = new System.Drawing.Point(676, 475);
            this.layoutItemCancel.Name = "layoutItemCancel";
            this.layoutItemCancel.Size = new System.Drawing.Size(88, 26);
            this.layoutItemCancel.TextVisible = false;

            // emptySpaceButtons
            this.emptySpaceButtons.AllowHotTrack = false;
            this.emptySpaceButtons.Location = new System.Drawing.Point(0, 475);
            this.emptySpaceButtons.Name = "emptySpaceButtons";
            this.emptySpaceButtons.Size = new System.Drawing.Size(588, 26);
            this.emptySpaceButtons.TextSize = new System.Drawing.Size(0, 0);

            // frmExcelQuoteCellEdit
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(784, 521);
            this.Controls.Add(this.layoutControlCellEdit);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 420);
            this.Name = "frmExcelQuoteCellEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add / Edit Formula";
            this.Shown += new System.EventHandler(this.frmExcelQuoteCellEdit_Shown);
            ((System.ComponentModel.ISupportInitialize)this.layoutControlCellEdit).EndInit();
            this.layoutControlCellEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.memoInput.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridExcelQuoteCellFields).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.viewExcelQuoteCellFields).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutGroupCellEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemHelp).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemFields).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemOK).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutItemCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.emptySpaceButtons).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlCellEdit;
        private DevExpress.XtraEditors.LabelControl lblCellEditHelp;
        private DevExpress.XtraEditors.MemoEdit memoInput;
        private DevExpress.XtraGrid.GridControl gridExcelQuoteCellFields;
        private DevExpress.XtraGrid.Views.Grid.GridView viewExcelQuoteCellFields;
        private DevExpress.XtraGrid.Columns.GridColumn colCellFieldGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colCellFieldCaption;
        private DevExpress.XtraGrid.Columns.GridColumn colCellFieldFormulaName;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCellEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInput;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFields;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceButtons;
    }
}
