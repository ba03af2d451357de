namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlProductShipDeliverySchedule : global::DevExpress.XtraEditors.XtraUserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private global::System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new global::System.ComponentModel.Container();
            var tr1 = new global::DevExpress.XtraScheduler.TimeRuler();
            var tr2 = new global::DevExpress.XtraScheduler.TimeRuler();
            var tr3 = new global::DevExpress.XtraScheduler.TimeRuler();
            LayoutControl1 = new global::DevExpress.XtraLayout.LayoutControl();
            LayoutControlGroup1 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            SchedulerControl1 = new global::DevExpress.XtraScheduler.SchedulerControl();
            LayoutControlItem1 = new global::DevExpress.XtraLayout.LayoutControlItem();
            SchedulerStorage1 = new global::DevExpress.XtraScheduler.SchedulerStorage(components);
            SimpleSeparator1 = new global::DevExpress.XtraLayout.SimpleSeparator();
            EmptySpaceItem1 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            pnlDetails = new global::DevExpress.XtraEditors.PanelControl();
            LayoutControlItem2 = new global::DevExpress.XtraLayout.LayoutControlItem();
            ((global::System.ComponentModel.ISupportInitialize)LayoutControl1).BeginInit();
            LayoutControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)LayoutControlGroup1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)SchedulerControl1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)LayoutControlItem1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)SchedulerStorage1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)SimpleSeparator1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)EmptySpaceItem1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)pnlDetails).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)LayoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // LayoutControl1
            // 
            LayoutControl1.Controls.Add(pnlDetails);
            LayoutControl1.Controls.Add(SchedulerControl1);
            LayoutControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            LayoutControl1.Location = new global::System.Drawing.Point(0, 0);
            LayoutControl1.Name = "LayoutControl1";
            LayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new global::System.Drawing.Rectangle(1184, 296, 450, 400);
            LayoutControl1.Root = LayoutControlGroup1;
            LayoutControl1.Size = new global::System.Drawing.Size(856, 575);
            LayoutControl1.TabIndex = 0;
            LayoutControl1.Text = "LayoutControl1";
            // 
            // LayoutControlGroup1
            // 
            LayoutControlGroup1.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            LayoutControlGroup1.GroupBordersVisible = false;
            LayoutControlGroup1.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem1, SimpleSeparator1, EmptySpaceItem1, LayoutControlItem2 });
            LayoutControlGroup1.Location = new global::System.Drawing.Point(0, 0);
            LayoutControlGroup1.Name = "Root";
            LayoutControlGroup1.Size = new global::System.Drawing.Size(856, 575);
            LayoutControlGroup1.TextVisible = false;
            // 
            // SchedulerControl1
            // 
            SchedulerControl1.ActiveViewType = global::DevExpress.XtraScheduler.SchedulerViewType.FullWeek;
            SchedulerControl1.DataStorage = SchedulerStorage1;
            SchedulerControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            SchedulerControl1.Location = new global::System.Drawing.Point(112, 12);
            SchedulerControl1.Name = "SchedulerControl1";
            SchedulerControl1.Size = new global::System.Drawing.Size(732, 416);
            SchedulerControl1.Start = new global::System.DateTime(2017, 1, 4, 0, 0, 0, 0);
            SchedulerControl1.TabIndex = 4;
            SchedulerControl1.Text = "SchedulerControl1";
            SchedulerControl1.Views.DayView.TimeRulers.Add(tr1);
            SchedulerControl1.Views.FullWeekView.Enabled = true;
            SchedulerControl1.Views.FullWeekView.TimeRulers.Add(tr2);
            SchedulerControl1.Views.WeekView.Enabled = false;
            SchedulerControl1.Views.WorkWeekView.TimeRulers.Add(tr3);
            // 
            // LayoutControlItem1
            // 
            LayoutControlItem1.Control = SchedulerControl1;
            LayoutControlItem1.Location = new global::System.Drawing.Point(0, 0);
            LayoutControlItem1.Name = "LayoutControlItem1";
            LayoutControlItem1.Size = new global::System.Drawing.Size(836, 420);
            LayoutControlItem1.TextSize = new global::System.Drawing.Size(96, 13);
            // 
            // SimpleSeparator1
            // 
            SimpleSeparator1.AllowHotTrack = false;
            SimpleSeparator1.Location = new global::System.Drawing.Point(0, 553);
            SimpleSeparator1.Name = "SimpleSeparator1";
            SimpleSeparator1.Size = new global::System.Drawing.Size(836, 2);
            // 
            // EmptySpaceItem1
            // 
            EmptySpaceItem1.AllowHotTrack = false;
            EmptySpaceItem1.Location = new global::System.Drawing.Point(0, 420);
            EmptySpaceItem1.Name = "EmptySpaceItem1";
            EmptySpaceItem1.Size = new global::System.Drawing.Size(836, 10);
            EmptySpaceItem1.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // pnlDetails
            // 
            pnlDetails.Location = new global::System.Drawing.Point(12, 442);
            pnlDetails.Name = "pnlDetails";
            pnlDetails.Size = new global::System.Drawing.Size(832, 119);
            pnlDetails.TabIndex = 5;
            // 
            // LayoutControlItem2
            // 
            LayoutControlItem2.Control = pnlDetails;
            LayoutControlItem2.Location = new global::System.Drawing.Point(0, 430);
            LayoutControlItem2.Name = "LayoutControlItem2";
            LayoutControlItem2.Size = new global::System.Drawing.Size(836, 123);
            LayoutControlItem2.TextSize = new global::System.Drawing.Size(0, 0);
            LayoutControlItem2.TextVisible = false;
            // 
            // ctlProductShipDeliverySchedule
            // 
            AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(LayoutControl1);
            Name = "ctlProductShipDeliverySchedule";
            Size = new global::System.Drawing.Size(856, 575);
            ((global::System.ComponentModel.ISupportInitialize)LayoutControl1).EndInit();
            LayoutControl1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)LayoutControlGroup1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)SchedulerControl1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)LayoutControlItem1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)SchedulerStorage1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)SimpleSeparator1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)EmptySpaceItem1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)pnlDetails).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)LayoutControlItem2).EndInit();
            ResumeLayout(false);
        }

        public ctlProductShipDeliverySchedule()
        {
            InitializeComponent();
        }

        internal global::DevExpress.XtraLayout.LayoutControl LayoutControl1;
        internal global::DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1;
        internal global::DevExpress.XtraEditors.PanelControl pnlDetails;
        internal global::DevExpress.XtraScheduler.SchedulerControl SchedulerControl1;
        internal global::DevExpress.XtraLayout.LayoutControlItem LayoutControlItem1;
        internal global::DevExpress.XtraScheduler.SchedulerStorage SchedulerStorage1;
        internal global::DevExpress.XtraLayout.SimpleSeparator SimpleSeparator1;
        internal global::DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem1;
        internal global::DevExpress.XtraLayout.LayoutControlItem LayoutControlItem2;
    }
}
