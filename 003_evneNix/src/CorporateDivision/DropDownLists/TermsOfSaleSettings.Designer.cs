namespace evneNix.CorporateDivision.DropDownLists
{
    partial class TermsOfSaleSettings
    {
        #region Fields

        private DevExpress.XtraLayout.LayoutControl layoutControlSettings;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SpinEdit txtInvoiceDueDays;
        private DevExpress.XtraEditors.SpinEdit txtDepositPercent;
        private DevExpress.XtraGrid.GridControl gridPaymentSchedule;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPaymentSchedule;
        private DevExpress.XtraGrid.Columns.GridColumn colLineText;
        private DevExpress.XtraGrid.Columns.GridColumn colLinePercent;
        private DevExpress.XtraGrid.Columns.GridColumn colLineSort;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextLine;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoSpinPercent;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoSpinSort;
        private DevExpress.XtraEditors.SimpleButton btnAddLine;
        private DevExpress.XtraEditors.SimpleButton btnRemoveLine;
        private DevExpress.XtraEditors.LabelControl lblDepositNote;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceDueDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDepositPercent;
        private DevExpress.XtraLayout.LayoutControlGroup grpPaymentSchedule;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPaymentSchedule;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceLineButtons;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddLine;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRemoveLine;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDepositNote;

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControlSettings = new DevExpress.XtraLayout.LayoutControl();
            txtInvoiceDueDays = new DevExpress.XtraEditors.SpinEdit();
            txtDepositPercent = new DevExpress.XtraEditors.SpinEdit();
            gridPaymentSchedule = new DevExpress.XtraGrid.GridControl();
            viewPaymentSchedule = new DevExpress.XtraGrid.Views.Grid.GridView();
            colLineText = new DevExpress.XtraGrid.Columns.GridColumn();
            colLinePercent = new DevExpress.XtraGrid.Columns.GridColumn();
            colLineSort = new DevExpress.XtraGrid.Columns.GridColumn();
            repoTextLine = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repoSpinPercent = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            repoSpinSort = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            btnAddLine = new DevExpress.XtraEditors.SimpleButton();
            btnRemoveLine = new DevExpress.XtraEditors.SimpleButton();
            lblDepositNote = new DevExpress.XtraEditors.LabelControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemInvoiceDueDays = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDepositPercent = new DevExpress.XtraLayout.LayoutControlItem();
            grpPaymentSchedule = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemPaymentSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceLineButtons = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemAddLine = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemRemoveLine = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDepositNote = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlSettings).BeginInit();
            layoutControlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtInvoiceDueDays.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDepositPercent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridPaymentSchedule).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewPaymentSchedule).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoTextLine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoSpinPercent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoSpinSort).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceDueDays).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDepositPercent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpPaymentSchedule).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPaymentSchedule).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceLineButtons).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAddLine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRemoveLine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDepositNote).BeginInit();
            SuspendLayout();
            // 
            // layoutControlSettings
            // 
            layoutControlSettings.Controls.Add(txtInvoiceDueDays);
            layoutControlSettings.Controls.Add(txtDepositPercent);
            layoutControlSettings.Controls.Add(gridPaymentSchedule);
            layoutControlSettings.Controls.Add(btnAddLine);
            layoutControlSettings.Controls.Add(btnRemoveLine);
            layoutControlSettings.Controls.Add(lblDepositNote);
            layoutControlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlSettings.Location = new System.Drawing.Point(0, 0);
            layoutControlSettings.Name = "layoutControlSettings";
            layoutControlSettings.Root = Root;
            layoutControlSettings.Size = new System.Drawing.Size(400, 360);
            layoutControlSettings.TabIndex = 0;
            // 
            // txtInvoiceDueDays
            //
            txtInvoiceDueDays.EditValue = 0M;
            txtInvoiceDueDays.Location = new System.Drawing.Point(132, 2);
            txtInvoiceDueDays.Name = "txtInvoiceDueDays";
            txtInvoiceDueDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtInvoiceDueDays.Properties.IsFloatValue = false;
            txtInvoiceDueDays.Properties.MaskSettings.Set("mask", "N00");
            txtInvoiceDueDays.Properties.MaxValue = 999M;
            txtInvoiceDueDays.Size = new System.Drawing.Size(266, 26);
            txtInvoiceDueDays.StyleController = layoutControlSettings;
            txtInvoiceDueDays.TabIndex = 0;
            txtInvoiceDueDays.EditValueChanged += new System.EventHandler(Setting_EditValueChanged);
            // 
            // txtDepositPercent
            //
            txtDepositPercent.EditValue = 0M;
            txtDepositPercent.Location = new System.Drawing.Point(132, 32);
            txtDepositPercent.Name = "txtDepositPercent";
            txtDepositPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtDepositPercent.Properties.MaskSettings.Set("mask", "n2");
            txtDepositPercent.Properties.MaxValue = 100M;
            txtDepositPercent.Size = new System.Drawing.Size(266, 26);
            txtDepositPercent.StyleController = layoutControlSettings;
            txtDepositPercent.TabIndex = 1;
            txtDepositPercent.EditValueChanged += new System.EventHandler(Setting_EditValueChanged);
            // 
            // gridPaymentSchedule
            //
            gridPaymentSchedule.Location = new System.Drawing.Point(14, 103);
            gridPaymentSchedule.MainView = viewPaymentSchedule;
            gridPaymentSchedule.Name = "gridPaymentSchedule";
            gridPaymentSchedule.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repoTextLine, repoSpinPercent, repoSpinSort });
            gridPaymentSchedule.Size = new System.Drawing.Size(372, 196);
            gridPaymentSchedule.TabIndex = 2;
            gridPaymentSchedule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewPaymentSchedule });
            // 
            // viewPaymentSchedule
            //
            viewPaymentSchedule.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colLineText, colLinePercent, colLineSort });
            viewPaymentSchedule.GridControl = gridPaymentSchedule;
            viewPaymentSchedule.Name = "viewPaymentSchedule";
            viewPaymentSchedule.OptionsDetail.EnableMasterViewMode = false;
            viewPaymentSchedule.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            viewPaymentSchedule.OptionsView.ShowGroupPanel = false;
            viewPaymentSchedule.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(viewPaymentSchedule_CellValueChanged);
            // 
            // colLineText
            //
            colLineText.Caption = "Schedule Text";
            colLineText.ColumnEdit = repoTextLine;
            colLineText.FieldName = "Description";
            colLineText.MinWidth = 30;
            colLineText.Name = "colLineText";
            colLineText.Visible = true;
            colLineText.VisibleIndex = 0;
            colLineText.Width = 220;
            // 
            // colLinePercent
            //
            colLinePercent.Caption = "% of Order Due";
            colLinePercent.ColumnEdit = repoSpinPercent;
            colLinePercent.FieldName = "PaymentPercent";
            colLinePercent.MinWidth = 30;
            colLinePercent.Name = "colLinePercent";
            colLinePercent.Visible = true;
            colLinePercent.VisibleIndex = 1;
            colLinePercent.Width = 90;
            // 
            // colLineSort
            //
            colLineSort.Caption = "Sort";
            colLineSort.ColumnEdit = repoSpinSort;
            colLineSort.FieldName = "SortOrder";
            colLineSort.MinWidth = 30;
            colLineSort.Name = "colLineSort";
            colLineSort.Visible = true;
            colLineSort.VisibleIndex = 2;
            colLineSort.Width = 60;
            // 
            // repoTextLine
            //
            repoTextLine.AutoHeight = false;
            repoTextLine.MaxLength = 150;
            repoTextLine.Name = "repoTextLine";
            // 
            // repoSpinPercent
            //
            repoSpinPercent.AutoHeight = false;
            repoSpinPercent.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repoSpinPercent.MaskSettings.Set("mask", "n2");
            repoSpinPercent.MaxValue = 100M;
            repoSpinPercent.Name = "repoSpinPercent";
            // 
            // repoSpinSort
            //
            repoSpinSort.AutoHeight = false;
            repoSpinSort.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repoSpinSort.IsFloatValue = false;
            repoSpinSort.MaskSettings.Set("mask", "N00");
            repoSpinSort.MaxValue = 32767M;
            repoSpinSort.Name = "repoSpinSort";
            // 
            // btnAddLine
            //
            btnAddLine.Location = new System.Drawing.Point(90, 303);
            btnAddLine.Name = "btnAddLine";
            btnAddLine.Size = new System.Drawing.Size(146, 30);
            btnAddLine.StyleController = layoutControlSettings;
            btnAddLine.TabIndex = 3;
            btnAddLine.Text = "Add Line";
            btnAddLine.Click += new System.EventHandler(btnAddLine_Click);
            // 
            // btnRemoveLine
            //
            btnRemoveLine.Location = new System.Drawing.Point(240, 303);
            btnRemoveLine.Name = "btnRemoveLine";
            btnRemoveLine.Size = new System.Drawing.Size(146, 30);
            btnRemoveLine.StyleController = layoutControlSettings;
            btnRemoveLine.TabIndex = 4;
            btnRemoveLine.Text = "Remove Line";
            btnRemoveLine.Click += new System.EventHandler(btnRemoveLine_Click);
            // 
            // lblDepositNote
            //
            lblDepositNote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblDepositNote.Location = new System.Drawing.Point(14, 337);
            lblDepositNote.Name = "lblDepositNote";
            lblDepositNote.Size = new System.Drawing.Size(372, 13);
            lblDepositNote.StyleController = layoutControlSettings;
            lblDepositNote.TabIndex = 5;
            lblDepositNote.Text = "The deposit line is added automatically from Deposit % and always comes first. Each line's percent is added to the start of its text when saved.";
            // 
            // Root
            //
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemInvoiceDueDays, layoutItemDepositPercent, grpPaymentSchedule });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(400, 360);
            Root.TextVisible = false;
            // 
            // layoutItemInvoiceDueDays
            //
            layoutItemInvoiceDueDays.Control = txtInvoiceDueDays;
            layoutItemInvoiceDueDays.Location = new System.Drawing.Point(0, 0);
            layoutItemInvoiceDueDays.Name = "layoutItemInvoiceDueDays";
            layoutItemInvoiceDueDays.Size = new System.Drawing.Size(400, 30);
            layoutItemInvoiceDueDays.Text = "Invoice Due In (Days)";
            layoutItemInvoiceDueDays.TextSize = new System.Drawing.Size(126, 13);
            // 
            // layoutItemDepositPercent
            //
            layoutItemDepositPercent.Control = txtDepositPercent;
            layoutItemDepositPercent.Location = new System.Drawing.Point(0, 30);
            layoutItemDepositPercent.Name = "layoutItemDepositPercent";
            layoutItemDepositPercent.Size = new System.Drawing.Size(400, 30);
            layoutItemDepositPercent.Text = "Deposit %";
            layoutItemDepositPercent.TextSize = new System.Drawing.Size(126, 13);
            // 
            // grpPaymentSchedule
            //
            grpPaymentSchedule.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemPaymentSchedule, emptySpaceLineButtons, layoutItemAddLine, layoutItemRemoveLine, layoutItemDepositNote });
            grpPaymentSchedule.Location = new System.Drawing.Point(0, 60);
            grpPaymentSchedule.Name = "grpPaymentSchedule";
            grpPaymentSchedule.Size = new System.Drawing.Size(400, 300);
            grpPaymentSchedule.Text = "Payment Schedule";
            // 
            // layoutItemPaymentSchedule
            //
            layoutItemPaymentSchedule.Control = gridPaymentSchedule;
            layoutItemPaymentSchedule.Location = new System.Drawing.Point(0, 0);
            layoutItemPaymentSchedule.Name = "layoutItemPaymentSchedule";
            layoutItemPaymentSchedule.Size = new System.Drawing.Size(376, 200);
            layoutItemPaymentSchedule.TextVisible = false;
            // 
            // emptySpaceLineButtons
            //
            emptySpaceLineButtons.AllowHotTrack = false;
            emptySpaceLineButtons.Location = new System.Drawing.Point(0, 200);
            emptySpaceLineButtons.Name = "emptySpaceLineButtons";
            emptySpaceLineButtons.Size = new System.Drawing.Size(76, 34);
            emptySpaceLineButtons.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemAddLine
            //
            layoutItemAddLine.Control = btnAddLine;
            layoutItemAddLine.Location = new System.Drawing.Point(76, 200);
            layoutItemAddLine.Name = "layoutItemAddLine";
            layoutItemAddLine.Size = new System.Drawing.Size(150, 34);
            layoutItemAddLine.TextVisible = false;
            // 
            // layoutItemRemoveLine
            //
            layoutItemRemoveLine.Control = btnRemoveLine;
            layoutItemRemoveLine.Location = new System.Drawing.Point(226, 200);
            layoutItemRemoveLine.Name = "layoutItemRemoveLine";
            layoutItemRemoveLine.Size = new System.Drawing.Size(150, 34);
            layoutItemRemoveLine.TextVisible = false;
            // 
            // layoutItemDepositNote
            //
            layoutItemDepositNote.Control = lblDepositNote;
            layoutItemDepositNote.Location = new System.Drawing.Point(0, 234);
            layoutItemDepositNote.Name = "layoutItemDepositNote";
            layoutItemDepositNote.Size = new System.Drawing.Size(376, 17);
            layoutItemDepositNote.TextVisible = false;
            // 
            // TermsOfSaleSettings
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControlSettings);
            Name = "TermsOfSaleSettings";
            Size = new System.Drawing.Size(400, 360);
            ((System.ComponentModel.ISupportInitialize)layoutControlSettings).EndInit();
            layoutControlSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtInvoiceDueDays.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDepositPercent.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridPaymentSchedule).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewPaymentSchedule).EndInit();
            ((System.ComponentModel.ISupportInitialize)repoTextLine).EndInit();
            ((System.ComponentModel.ISupportInitialize)repoSpinPercent).EndInit();
            ((System.ComponentModel.ISupportInitialize)repoSpinSort).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceDueDays).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDepositPercent).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpPaymentSchedule).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPaymentSchedule).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceLineButtons).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAddLine).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRemoveLine).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDepositNote).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
