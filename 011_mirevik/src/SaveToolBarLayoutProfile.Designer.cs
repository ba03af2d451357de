using Infragistics.Win;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace mirevik {
    [DesignerGenerated]
    public partial class SaveToolBarLayoutProfile : UserControl {

        //UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        [DebuggerStepThrough]
        private void InitializeComponent() {
            this.UltraListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            this.Button3 = new Infragistics.Win.Misc.UltraButton();
            this.Button3.Click += new EventHandler(Button3_Click);
            this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton1.Click += new EventHandler(UltraButton1_Click);
            this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.UltraButton2.Click += new EventHandler(UltraButton2_Click);
            ((System.ComponentModel.ISupportInitialize)this.UltraListView1).BeginInit();
            this.SuspendLayout();
            //
            //UltraListView1
            //
            this.UltraListView1.Location = new System.Drawing.Point(3, 3);
            this.UltraListView1.MainColumn.DataType = typeof(string);
            this.UltraListView1.MainColumn.Text = "Profile Name";
            this.UltraListView1.Name = "UltraListView1";
            this.UltraListView1.Size = new System.Drawing.Size(291, 250);
            this.UltraListView1.TabIndex = 0;
            this.UltraListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            //
            //Button3
            //
            this.Button3.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.Button3.Location = new System.Drawing.Point(257, 256);
            this.Button3.Name = "Button3";
            this.Button3.ShowFocusRect = false;
            this.Button3.Size = new System.Drawing.Size(36, 20);
            this.Button3.TabIndex = 10;
            this.Button3.Text = "Save";
            //
            //UltraButton1
            //
            this.UltraButton1.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.UltraButton1.Location = new System.Drawing.Point(176, 256);
            this.UltraButton1.Name = "UltraButton1";
            this.UltraButton1.ShowFocusRect = false;
            this.UltraButton1.Size = new System.Drawing.Size(80, 20);
            this.UltraButton1.TabIndex = 11;
            this.UltraButton1.Text = "Load Selected";
            //
            //UltraButton2
            //
            this.UltraButton2.Font = new System.Drawing.Font("Tahoma", 7.75f);
            this.UltraButton2.Location = new System.Drawing.Point(95, 256);
            this.UltraButton2.Name = "UltraButton2";
            this.UltraButton2.ShowFocusRect = false;
            this.UltraButton2.Size = new System.Drawing.Size(80, 20);
            this.UltraButton2.TabIndex = 12;
            this.UltraButton2.Text = "Clear Selected";
            //
            //SaveToolBarLayoutProfile
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.UltraButton2);
            this.Controls.Add(this.UltraButton1);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.UltraListView1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SaveToolBarLayoutProfile";
            this.Size = new System.Drawing.Size(298, 280);
            ((System.ComponentModel.ISupportInitialize)this.UltraListView1).EndInit();
            this.ResumeLayout(false);

        }

        internal Infragistics.Win.UltraWinListView.UltraListView UltraListView1;
        internal Infragistics.Win.Misc.UltraButton Button3;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.Misc.UltraButton UltraButton2;
    }
}
