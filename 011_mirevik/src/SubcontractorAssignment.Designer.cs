using Microsoft.VisualBasic;
using System;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class SubcontractorAssignment
    {

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Telerik Windows Form Designer
        // It can be modified using the Telerik Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SubcontractorAssignment));
            this.layoutControlAssignSubcontractors = new DevExpress.XtraLayout.LayoutControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.txtCrewCount = new DevExpress.XtraEditors.SpinEdit();
            this.cboInstalling = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemInstalling = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCrewCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAssignSubcontractors)).BeginInit();
            this.layoutControlAssignSubcontractors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrewCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstalling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstalling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCrewCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlAssignSubcontractors
            // 
            this.layoutControlAssignSubcontractors.Controls.Add(this.btnAdd);
            this.layoutControlAssignSubcontractors.Controls.Add(this.txtCrewCount);
            this.layoutControlAssignSubcontractors.Controls.Add(this.cboInstalling);
            this.layoutControlAssignSubcontractors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlAssignSubcontractors.Location = new System.Drawing.Point(0, 0);
            this.layoutControlAssignSubcontractors.Name = "layoutControlAssignSubcontractors";
            this.layoutControlAssignSubcontractors.Root = this.Root;
            this.layoutControlAssignSubcontractors.Size = new System.Drawing.Size(369, 136);
            this.layoutControlAssignSubcontractors.TabIndex = 627;
            this.layoutControlAssignSubcontractors.Text = "layoutControl1";
            // 
            // btnAdd
            // 
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAdd.Location = new System.Drawing.Point(222, 93);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(136, 32);
            this.btnAdd.StyleController = this.layoutControlAssignSubcontractors;
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtCrewCount
            // 
            this.txtCrewCount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCrewCount.Location = new System.Drawing.Point(94, 47);
            this.txtCrewCount.Name = "txtCrewCount";
            this.txtCrewCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.txtCrewCount.Properties.IsFloatValue = false;
            this.txtCrewCount.Properties.MaskSettings.Set("mask", "N00");
            this.txtCrewCount.Size = new System.Drawing.Size(264, 32);
            this.txtCrewCount.StyleController = this.layoutControlAssignSubcontractors;
            this.txtCrewCount.TabIndex = 5;
            // 
            // cboInstalling
            // 
            this.cboInstalling.Location = new System.Drawing.Point(94, 11);
            this.cboInstalling.Name = "cboInstalling";
            this.cboInstalling.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboInstalling.Size = new System.Drawing.Size(264, 32);
            this.cboInstalling.StyleController = this.layoutControlAssignSubcontractors;
            this.cboInstalling.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemInstalling,
            this.layoutItemCrewCount,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(369, 136);
            this.Root.TextVisible = false;
            // 
            // layoutItemInstalling
            // 
            this.layoutItemInstalling.Control = this.cboInstalling;
            this.layoutItemInstalling.Location = new System.Drawing.Point(0, 0);
            this.layoutItemInstalling.Name = "layoutItemInstalling";
            this.layoutItemInstalling.Size = new System.Drawing.Size(351, 36);
            this.layoutItemInstalling.Text = "Installing";
            this.layoutItemInstalling.TextSize = new System.Drawing.Size(71, 19);
            // 
            // layoutItemCrewCount
            // 
            this.layoutItemCrewCount.Control = this.txtCrewCount;
            this.layoutItemCrewCount.Location = new System.Drawing.Point(0, 36);
            this.layoutItemCrewCount.Name = "layoutItemCrewCount";
            this.layoutItemCrewCount.Size = new System.Drawing.Size(351, 36);
            this.layoutItemCrewCount.Text = "# in Crew";
            this.layoutItemCrewCount.TextSize = new System.Drawing.Size(71, 19);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnAdd;
            this.layoutControlItem3.Location = new System.Drawing.Point(211, 82);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(140, 36);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 82);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(211, 36);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(351, 10);
            // 
            // SubcontractorAssignment
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControlAssignSubcontractors);
            this.Name = "SubcontractorAssignment";
            this.Size = new System.Drawing.Size(369, 136);
            base.Load += this.SubcontractorAssignment_Load;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAssignSubcontractors)).EndInit();
            this.layoutControlAssignSubcontractors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCrewCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstalling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstalling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCrewCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControlAssignSubcontractors;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SpinEdit txtCrewCount;
        private DevExpress.XtraEditors.ComboBoxEdit cboInstalling;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInstalling;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCrewCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
