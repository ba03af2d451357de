using System;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class SupportIncidentDashboard : DevExpress.XtraEditors.XtraUserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ChartControl1 = new DevExpress.XtraCharts.ChartControl();
            ChartControl2 = new DevExpress.XtraCharts.ChartControl();
            ChartControl3 = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)ChartControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ChartControl2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ChartControl3).BeginInit();
            this.SuspendLayout();
            // 
            // ChartControl1
            // 
            ChartControl1.Legend.Name = "Default Legend";
            ChartControl1.Location = new System.Drawing.Point(31, 27);
            ChartControl1.Name = "ChartControl1";
            ChartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            ChartControl1.Size = new System.Drawing.Size(300, 200);
            ChartControl1.TabIndex = 0;
            // 
            // ChartControl2
            // 
            ChartControl2.Legend.Name = "Default Legend";
            ChartControl2.Location = new System.Drawing.Point(362, 29);
            ChartControl2.Name = "ChartControl2";
            ChartControl2.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            ChartControl2.Size = new System.Drawing.Size(300, 200);
            ChartControl2.TabIndex = 1;
            // 
            // ChartControl3
            // 
            ChartControl3.Legend.Name = "Default Legend";
            ChartControl3.Location = new System.Drawing.Point(31, 243);
            ChartControl3.Name = "ChartControl3";
            ChartControl3.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            ChartControl3.Size = new System.Drawing.Size(184, 99);
            ChartControl3.TabIndex = 2;
            // 
            // SupportIncidentDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(ChartControl3);
            this.Controls.Add(ChartControl2);
            this.Controls.Add(ChartControl1);
            this.Name = "SupportIncidentDashboard";
            this.Size = new System.Drawing.Size(791, 370);
            ((System.ComponentModel.ISupportInitialize)ChartControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ChartControl2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ChartControl3).EndInit();
            this.Load += new System.EventHandler(this.SupportIncidentDashboard_Load);
            this.ResumeLayout(false);
        }

        internal DevExpress.XtraCharts.ChartControl ChartControl1;
        internal DevExpress.XtraCharts.ChartControl ChartControl2;
        internal DevExpress.XtraCharts.ChartControl ChartControl3;
    }
}
