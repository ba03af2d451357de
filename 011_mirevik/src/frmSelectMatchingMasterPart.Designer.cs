using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{
    partial class frmSelectMatchingMasterPart
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectMatchingMasterPart));
            layoutControlMasterPartPicker = new DevExpress.XtraLayout.LayoutControl();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            btnSelect = new DevExpress.XtraEditors.SimpleButton();
            gridSelectMatchingMasterPart = new DevExpress.XtraGrid.GridControl();
            viewParts = new DevExpress.XtraGrid.Views.Grid.GridView();
            colPartsID = new DevExpress.XtraGrid.Columns.GridColumn();
            colPartsPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colPartsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            txtDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            colPartsSellPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemCancel = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemUseSelected = new DevExpress.XtraLayout.LayoutControlItem();
            colMFGPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            gridTemplateSelectMatchingParts = new mirevik.Grid_Template.GridTemplateControl();
            layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControlMasterPartPicker).BeginInit();
            layoutControlMasterPartPicker.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridSelectMatchingMasterPart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewParts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUseSelected).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateSelectMatchingParts.SplitContainer).BeginInit();
            gridTemplateSelectMatchingParts.SplitContainer.Panel1.BeginInit();
            gridTemplateSelectMatchingParts.SplitContainer.Panel2.BeginInit();
            gridTemplateSelectMatchingParts.SplitContainer.Panel2.SuspendLayout();
            gridTemplateSelectMatchingParts.SplitContainer.SuspendLayout();
            gridTemplateSelectMatchingParts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutItemGrid).BeginInit();
            SuspendLayout();
            // 
            // layoutControlMasterPartPicker
            // 
            layoutControlMasterPartPicker.Controls.Add(gridTemplateSelectMatchingParts);
            layoutControlMasterPartPicker.Controls.Add(btnCancel);
            layoutControlMasterPartPicker.Controls.Add(btnSelect);
            layoutControlMasterPartPicker.Dock = DockStyle.Fill;
            layoutControlMasterPartPicker.Location = new Point(0, 0);
            layoutControlMasterPartPicker.Name = "layoutControlMasterPartPicker";
            layoutControlMasterPartPicker.Root = Root;
            layoutControlMasterPartPicker.Size = new Size(1430, 928);
            layoutControlMasterPartPicker.TabIndex = 0;
            layoutControlMasterPartPicker.Text = "layoutControl1";
            // 
            // btnCancel
            // 
            btnCancel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCancel.ImageOptions.SvgImage");
            btnCancel.ImageOptions.SvgImageSize = new Size(20, 20);
            btnCancel.Location = new Point(879, 878);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(261, 36);
            btnCancel.StyleController = layoutControlMasterPartPicker;
            btnCancel.TabIndex = 6;
            btnCancel.Text = "Cancel";
            btnCancel.Click += btnCancel_Click;
            // 
            // btnSelect
            // 
            btnSelect.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSelect.ImageOptions.SvgImage");
            btnSelect.ImageOptions.SvgImageSize = new Size(20, 20);
            btnSelect.Location = new Point(1144, 878);
            btnSelect.Name = "btnSelect";
            btnSelect.Size = new Size(272, 36);
            btnSelect.StyleController = layoutControlMasterPartPicker;
            btnSelect.TabIndex = 5;
            btnSelect.Text = "Use Selected Part";
            btnSelect.Click += btnSelect_Click;
            // 
            // gridSelectMatchingMasterPart
            // 
            gridSelectMatchingMasterPart.Dock = DockStyle.Fill;
            gridSelectMatchingMasterPart.Location = new Point(0, 0);
            gridSelectMatchingMasterPart.MainView = viewParts;
            gridSelectMatchingMasterPart.Name = "gridSelectMatchingMasterPart";
            gridSelectMatchingMasterPart.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { txtDescription });
            gridSelectMatchingMasterPart.Size = new Size(1384, 824);
            gridSelectMatchingMasterPart.TabIndex = 4;
            gridSelectMatchingMasterPart.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewParts });
            // 
            // viewParts
            // 
            viewParts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colPartsID, colPartsPartNumber, colPartsDescription, colPartsSellPrice, colMFGPartNumber });
            viewParts.GridControl = gridSelectMatchingMasterPart;
            viewParts.Name = "viewParts";
            viewParts.OptionsBehavior.Editable = false;
            viewParts.OptionsFind.AlwaysVisible = true;
            viewParts.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            viewParts.OptionsView.ShowGroupPanel = false;
            viewParts.RowClick += viewParts_RowClick;
            viewParts.KeyDown += viewParts_KeyDown;
            // 
            // colPartsID
            // 
            colPartsID.Caption = "ID";
            colPartsID.FieldName = "ID";
            colPartsID.MinWidth = 30;
            colPartsID.Name = "colPartsID";
            colPartsID.Width = 112;
            // 
            // colPartsPartNumber
            // 
            colPartsPartNumber.Caption = "Part Number";
            colPartsPartNumber.FieldName = "PartNumber";
            colPartsPartNumber.MinWidth = 30;
            colPartsPartNumber.Name = "colPartsPartNumber";
            colPartsPartNumber.Visible = true;
            colPartsPartNumber.VisibleIndex = 0;
            colPartsPartNumber.Width = 171;
            // 
            // colPartsDescription
            // 
            colPartsDescription.AppearanceCell.Options.UseTextOptions = true;
            colPartsDescription.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            colPartsDescription.Caption = "Description";
            colPartsDescription.ColumnEdit = txtDescription;
            colPartsDescription.FieldName = "Description";
            colPartsDescription.MinWidth = 30;
            colPartsDescription.Name = "colPartsDescription";
            colPartsDescription.Visible = true;
            colPartsDescription.VisibleIndex = 3;
            colPartsDescription.Width = 864;
            // 
            // txtDescription
            // 
            txtDescription.Appearance.Options.UseTextOptions = true;
            txtDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            txtDescription.Name = "txtDescription";
            // 
            // colPartsSellPrice
            // 
            colPartsSellPrice.Caption = "Sell Price";
            colPartsSellPrice.DisplayFormat.FormatString = "C2";
            colPartsSellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPartsSellPrice.FieldName = "SellPrice";
            colPartsSellPrice.MinWidth = 30;
            colPartsSellPrice.Name = "colPartsSellPrice";
            colPartsSellPrice.Visible = true;
            colPartsSellPrice.VisibleIndex = 2;
            colPartsSellPrice.Width = 133;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutGroupMain });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new Size(1430, 928);
            Root.TextVisible = false;
            // 
            // layoutGroupMain
            // 
            layoutGroupMain.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupMain.CaptionImageOptions.SvgImage");
            layoutGroupMain.CaptionImageOptions.SvgImageSize = new Size(20, 20);
            layoutGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem1, layoutItemCancel, layoutItemUseSelected, layoutItemGrid });
            layoutGroupMain.Location = new Point(0, 0);
            layoutGroupMain.Name = "layoutGroupMain";
            layoutGroupMain.Size = new Size(1430, 928);
            layoutGroupMain.Text = "Multiple Part Matches Found - Please Select A Match";
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(0, 828);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(865, 40);
            // 
            // layoutItemCancel
            // 
            layoutItemCancel.Control = btnCancel;
            layoutItemCancel.Location = new Point(865, 828);
            layoutItemCancel.Name = "layoutItemCancel";
            layoutItemCancel.Size = new Size(265, 40);
            layoutItemCancel.TextVisible = false;
            // 
            // layoutItemUseSelected
            // 
            layoutItemUseSelected.Control = btnSelect;
            layoutItemUseSelected.Location = new Point(1130, 828);
            layoutItemUseSelected.Name = "layoutItemUseSelected";
            layoutItemUseSelected.Size = new Size(276, 40);
            layoutItemUseSelected.TextVisible = false;
            // 
            // colMFGPartNumber
            // 
            colMFGPartNumber.Caption = "MFG Part Number";
            colMFGPartNumber.FieldName = "MFGPartNumber";
            colMFGPartNumber.MinWidth = 30;
            colMFGPartNumber.Name = "colMFGPartNumber";
            colMFGPartNumber.OptionsColumn.AllowEdit = false;
            colMFGPartNumber.OptionsColumn.ReadOnly = true;
            colMFGPartNumber.Visible = true;
            colMFGPartNumber.VisibleIndex = 1;
            colMFGPartNumber.Width = 176;
            // 
            // gridTemplateSelectMatchingParts
            // 
            gridTemplateSelectMatchingParts.Location = new Point(14, 50);
            gridTemplateSelectMatchingParts.Margin = new Padding(4);
            gridTemplateSelectMatchingParts.Name = "gridTemplateSelectMatchingParts";
            gridTemplateSelectMatchingParts.Size = new Size(1402, 824);
            // 
            // 
            // 
            gridTemplateSelectMatchingParts.SplitContainer.Collapsed = true;
            gridTemplateSelectMatchingParts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateSelectMatchingParts.SplitContainer.Dock = DockStyle.Fill;
            gridTemplateSelectMatchingParts.SplitContainer.Location = new Point(0, 0);
            gridTemplateSelectMatchingParts.SplitContainer.Margin = new Padding(4);
            gridTemplateSelectMatchingParts.SplitContainer.Name = "SplitContainer";
            gridTemplateSelectMatchingParts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateSelectMatchingParts.SplitContainer.Panel1.Text = "Panel1";
            gridTemplateSelectMatchingParts.SplitContainer.Panel2.Controls.Add(gridSelectMatchingMasterPart);
            gridTemplateSelectMatchingParts.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateSelectMatchingParts.SplitContainer.Size = new Size(1402, 824);
            gridTemplateSelectMatchingParts.SplitContainer.SplitterPosition = 378;
            gridTemplateSelectMatchingParts.SplitContainer.TabIndex = 1;
            gridTemplateSelectMatchingParts.TabIndex = 7;
            // 
            // layoutItemGrid
            // 
            layoutItemGrid.Control = gridTemplateSelectMatchingParts;
            layoutItemGrid.Location = new Point(0, 0);
            layoutItemGrid.Name = "layoutItemGrid";
            layoutItemGrid.Size = new Size(1406, 828);
            layoutItemGrid.TextVisible = false;
            // 
            // frmSelectMatchingMasterPart
            // 
            AutoScaleDimensions = new SizeF(9F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1430, 928);
            Controls.Add(layoutControlMasterPartPicker);
            IconOptions.Image = My.Resources.Resources._32x32;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSelectMatchingMasterPart";
            Text = "Select Master Part";
            ((System.ComponentModel.ISupportInitialize)layoutControlMasterPartPicker).EndInit();
            layoutControlMasterPartPicker.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridSelectMatchingMasterPart).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewParts).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUseSelected).EndInit();
            gridTemplateSelectMatchingParts.SplitContainer.Panel1.EndInit();
            gridTemplateSelectMatchingParts.SplitContainer.Panel2.EndInit();
            gridTemplateSelectMatchingParts.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateSelectMatchingParts.SplitContainer).EndInit();
            gridTemplateSelectMatchingParts.SplitContainer.ResumeLayout(false);
            gridTemplateSelectMatchingParts.ResumeLayout(false);
            gridTemplateSelectMatchingParts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)layoutItemGrid).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControlMasterPartPicker;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridSelectMatchingMasterPart;
        private DevExpress.XtraGrid.Views.Grid.GridView viewParts;
        private DevExpress.XtraGrid.Columns.GridColumn colPartsID;
        private DevExpress.XtraGrid.Columns.GridColumn colPartsPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPartsDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPartsSellPrice;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUseSelected;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMain;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colMFGPartNumber;
        private Grid_Template.GridTemplateControl gridTemplateSelectMatchingParts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
    }
}
