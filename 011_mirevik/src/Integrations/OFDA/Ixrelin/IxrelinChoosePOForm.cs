/*
 * Shows a modal picker for attaching an acknowledgment to a purchase order by hand when no
 * purchase order matches its number. The caller passes the unmatched number and a list of
 * candidates. The constructor puts the number into the prompt and binds the list to a searchable
 * grid dropdown. After the dialog closes with OK, the caller reads SelectedPO. The OK handler
 * keeps the dialog open while nothing is chosen.
 */
using DevExpress.XtraEditors;
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace mirevik.Integrations.OFDA.Ixrelin
{
    public class IxrelinChoosePOForm : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraLayout.LayoutControl layoutControlChoosePO;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl lblChoosePO;
        private DevExpress.XtraEditors.SearchLookUpEdit cboChoosePO;
        private DevExpress.XtraGrid.Views.Grid.GridView viewIxrelinChoosePO;
        private DevExpress.XtraGrid.Columns.GridColumn colChoosePONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colChooseVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colChooseJobNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colChooseProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colChooseCreateDate;
        private DevExpress.XtraEditors.SimpleButton btnChoosePOOK;
        private DevExpress.XtraEditors.SimpleButton btnChoosePOCancel;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemChoosePOText;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemChoosePO;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceChoosePO;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemChoosePOOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemChoosePOCancel;
        private System.ComponentModel.IContainer components = null;

        public IxrelinChoosePOForm(string poNumber, List<EMVendorPurchaseOrder> choices)
        {
            InitializeComponent();
            this.IconOptions.Icon = mirevik.My.Resources.Resources.mirevik1616;
            // A null poNumber concatenates as an empty string, so the message still forms; " A12 "
            // appears as "PO # A12".
            lblChoosePO.Text = "No purchase order matches PO # " + poNumber?.Trim() + ". Choose the purchase order this acknowledgment belongs to.";
            cboChoosePO.Properties.DataSource = choices;
        }

        /// <summary>
        /// No ValueMember is set, so the edit value is the chosen list item itself; it is null
        /// until the user picks a row.
        /// </summary>
        public EMVendorPurchaseOrder SelectedPO => cboChoosePO.EditValue as EMVendorPurchaseOrder;

        private void btnChoosePOOK_Click(object sender, EventArgs e)
        {
            if (SelectedPO == null)
            {
                XtraMessageBox.Show("Select a purchase order.", this.Text);
                // The button's DialogResult.OK would close the form, so resetting it to None keeps
                // the dialog open; Enter also lands here through AcceptButton.
                this.DialogResult = DialogResult.None;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid columns bind to nested paths such as Vendor.Name and Project.JobNumber, so
        /// those cells fill only when each candidate carries those objects.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControlChoosePO = new DevExpress.XtraLayout.LayoutControl();
            lblChoosePO = new DevExpress.XtraEditors.LabelControl();
            cboChoosePO = new DevExpress.XtraEditors.SearchLookUpEdit();
            viewIxrelinChoosePO = new DevExpress.XtraGrid.Views.Grid.GridView();
            colChoosePONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colChooseVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            colChooseJobNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colChooseProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            colChooseCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            btnChoosePOOK = new DevExpress.XtraEditors.SimpleButton();
            btnChoosePOCancel = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemChoosePOText = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemChoosePO = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceChoosePO = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemChoosePOOK = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemChoosePOCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlChoosePO).BeginInit();
            layoutControlChoosePO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboChoosePO.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewIxrelinChoosePO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemChoosePOText).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemChoosePO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceChoosePO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemChoosePOOK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemChoosePOCancel).BeginInit();
            SuspendLayout();
            // 
            // layoutControlChoosePO
            // 
            layoutControlChoosePO.Controls.Add(lblChoosePO);
            layoutControlChoosePO.Controls.Add(cboChoosePO);
            layoutControlChoosePO.Controls.Add(btnChoosePOOK);
            layoutControlChoosePO.Controls.Add(btnChoosePOCancel);
            layoutControlChoosePO.Dock = DockStyle.Fill;
            layoutControlChoosePO.Location = new System.Drawing.Point(0, 0);
            layoutControlChoosePO.Name = "layoutControlChoosePO";
            layoutControlChoosePO.Root = Root;
            layoutControlChoosePO.Size = new System.Drawing.Size(560, 140);
            layoutControlChoosePO.TabIndex = 0;
            layoutControlChoosePO.Text = "layoutControlChoosePO";
            // 
            // lblChoosePO
            // 
            lblChoosePO.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            lblChoosePO.Appearance.Options.UseTextOptions = true;
            lblChoosePO.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblChoosePO.Location = new System.Drawing.Point(12, 12);
            lblChoosePO.Name = "lblChoosePO";
            lblChoosePO.Size = new System.Drawing.Size(536, 26);
            lblChoosePO.StyleController = layoutControlChoosePO;
            lblChoosePO.TabIndex = 0;
            lblChoosePO.Text = "No purchase order matches this acknowledgment. Choose the purchase order it belongs to.";
            // 
            // cboChoosePO
            // 
            cboChoosePO.Location = new System.Drawing.Point(12, 42);
            cboChoosePO.Name = "cboChoosePO";
            cboChoosePO.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboChoosePO.Properties.DisplayMember = "Number";
            cboChoosePO.Properties.NullText = "";
            cboChoosePO.Properties.PopupView = viewIxrelinChoosePO;
            cboChoosePO.Size = new System.Drawing.Size(536, 20);
            cboChoosePO.StyleController = layoutControlChoosePO;
            cboChoosePO.TabIndex = 1;
            // 
            // viewIxrelinChoosePO
            // 
            viewIxrelinChoosePO.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colChoosePONumber, colChooseVendor, colChooseJobNumber, colChooseProjectName, colChooseCreateDate });
            viewIxrelinChoosePO.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            viewIxrelinChoosePO.Name = "viewIxrelinChoosePO";
            viewIxrelinChoosePO.OptionsDetail.EnableMasterViewMode = false;
            viewIxrelinChoosePO.OptionsSelection.EnableAppearanceFocusedCell = false;
            viewIxrelinChoosePO.OptionsView.ShowGroupPanel = false;
            // 
            // colChoosePONumber
            // 
            colChoosePONumber.Caption = "PO #";
            colChoosePONumber.FieldName = "Number";
            colChoosePONumber.Name = "colChoosePONumber";
            colChoosePONumber.Visible = true;
            colChoosePONumber.VisibleIndex = 0;
            // 
            // colChooseVendor
            // 
            colChooseVendor.Caption = "Vendor";
            colChooseVendor.FieldName = "Vendor.Name";
            colChooseVendor.Name = "colChooseVendor";
            colChooseVendor.Visible = true;
            colChooseVendor.VisibleIndex = 1;
            // 
            // colChooseJobNumber
            // 
            colChooseJobNumber.Caption = "Job #";
            colChooseJobNumber.FieldName = "Project.JobNumber";
            colChooseJobNumber.Name = "colChooseJobNumber";
            colChooseJobNumber.Visible = true;
            colChooseJobNumber.VisibleIndex = 2;
            // 
            // colChooseProjectName
            // 
            colChooseProjectName.Caption = "Project";
            colChooseProjectName.FieldName = "Project.ProjectName";
            colChooseProjectName.Name = "colChooseProjectName";
            colChooseProjectName.Visible = true;
            colChooseProjectName.VisibleIndex = 3;
            // 
            // colChooseCreateDate
            // 
            colChooseCreateDate.Caption = "Created";
            colChooseCreateDate.DisplayFormat.FormatString = "d";
            colChooseCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colChooseCreateDate.FieldName = "CreateDate";
            colChooseCreateDate.Name = "colChooseCreateDate";
            colChooseCreateDate.Visible = true;
            colChooseCreateDate.VisibleIndex = 4;
            // 
            // btnChoosePOOK
            // 
            btnChoosePOOK.DialogResult = DialogResult.OK;
            btnChoosePOOK.Location = new System.Drawing.Point(376, 106);
            btnChoosePOOK.Name = "btnChoosePOOK";
            btnChoosePOOK.Size = new System.Drawing.Size(84, 22);
            btnChoosePOOK.StyleController = layoutControlChoosePO;
            btnChoosePOOK.TabIndex = 2;
            btnChoosePOOK.Text = "OK";
            btnChoosePOOK.Click += btnChoosePOOK_Click;
            // 
            // btnChoosePOCancel
            // 
            btnChoosePOCancel.DialogResult = DialogResult.Cancel;
            btnChoosePOCancel.Location = new System.Drawing.Point(464, 106);
            btnChoosePOCancel.Name = "btnChoosePOCancel";
            btnChoosePOCancel.Size = new System.Drawing.Size(84, 22);
            btnChoosePOCancel.StyleController = layoutControlChoosePO;
            btnChoosePOCancel.TabIndex = 3;
            btnChoosePOCancel.Text = "Cancel";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemChoosePOText, layoutItemChoosePO, emptySpaceChoosePO, layoutItemChoosePOOK, layoutItemChoosePOCancel });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(560, 140);
            Root.TextVisible = false;
            // 
            // layoutItemChoosePOText
            // 
            layoutItemChoosePOText.Control = lblChoosePO;
            layoutItemChoosePOText.Location = new System.Drawing.Point(0, 0);
            layoutItemChoosePOText.Name = "layoutItemChoosePOText";
            layoutItemChoosePOText.Size = new System.Drawing.Size(540, 30);
            layoutItemChoosePOText.TextVisible = false;
            // 
            // layoutItemChoosePO
            // 
            layoutItemChoosePO.Control = cboChoosePO;
            layoutItemChoosePO.Location = new System.Drawing.Point(0, 30);
            layoutItemChoosePO.Name = "layoutItemChoosePO";
            layoutItemChoosePO.Size = new System.Drawing.Size(540, 64);
            layoutItemChoosePO.TextVisible = false;
            // 
            // emptySpaceChoosePO
            // 
            emptySpaceChoosePO.Location = new System.Drawing.Point(0, 94);
            emptySpaceChoosePO.Name = "emptySpaceChoosePO";
            emptySpaceChoosePO.Size = new System.Drawing.Size(364, 26);
            // 
            // layoutItemChoosePOOK
            // 
            layoutItemChoosePOOK.Control = btnChoosePOOK;
            layoutItemChoosePOOK.Location = new System.Drawing.Point(364, 94);
            layoutItemChoosePOOK.Name = "layoutItemChoosePOOK";
            layoutItemChoosePOOK.Size = new System.Drawing.Size(88, 26);
            layoutItemChoosePOOK.TextVisible = false;
            // 
            // layoutItemChoosePOCancel
            // 
            layoutItemChoosePOCancel.Control = btnChoosePOCancel;
            layoutItemChoosePOCancel.Location = new System.Drawing.Point(452, 94);
            layoutItemChoosePOCancel.Name = "layoutItemChoosePOCancel";
            layoutItemChoosePOCancel.Size = new System.Drawing.Size(88, 26);
            layoutItemChoosePOCancel.TextVisible = false;
            // 
            // IxrelinChoosePOForm
            // 
            AcceptButton = btnChoosePOOK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnChoosePOCancel;
            ClientSize = new System.Drawing.Size(560, 140);
            Controls.Add(layoutControlChoosePO);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "IxrelinChoosePOForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "No PO Matches Found. Manual Choice.";
            ((System.ComponentModel.ISupportInitialize)layoutControlChoosePO).EndInit();
            layoutControlChoosePO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboChoosePO.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewIxrelinChoosePO).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemChoosePOText).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemChoosePO).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceChoosePO).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemChoosePOOK).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemChoosePOCancel).EndInit();
            ResumeLayout(false);
        }
    }
}
