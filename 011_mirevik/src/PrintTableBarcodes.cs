/*
 * Designer half of the PrintTableBarcodes user control: InitializeComponent creates a label, an
 * UltraNumericEditor and an UltraButton captioned &Print, lays them out in a 250 by 48 client
 * area, and wires the button's Click to btnSave_Click, the handler that drives the Word merge.
 */
using System;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinMaskedEdit;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinSchedule;
using Microsoft.Data.SqlClient;
using Microsoft.VisualBasic;
using static Microsoft.VisualBasic.Conversion;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Office.Interop.Word;
namespace mirevik {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class PrintTableBarcodes: System.Windows.Forms.UserControl {
        
        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && (this.components != null)) {
                    this.components.Dispose();
                }
            }
            finally {
                // Because it sits in finally, the base disposal runs even if disposing the
                // component container throws.
                base.Dispose(disposing);
            }
        }
        
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            this.lblBoxQty = new Infragistics.Win.Misc.UltraLabel();
            this.txtBoxQty = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            ((System.Windows.Forms.Control)this.btnSave).Click += new System.EventHandler(this.btnSave_Click);
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxQty)).BeginInit();
            this.SuspendLayout();
            // 
            //lblBoxQty
            // 
            this.lblBoxQty.AutoSize = true;
            this.lblBoxQty.Location = new System.Drawing.Point(12, 19);
            this.lblBoxQty.Name = "lblBoxQty";
            this.lblBoxQty.Size = new System.Drawing.Size(89, 13);
            this.lblBoxQty.TabIndex = 271;
            this.lblBoxQty.Text = "# Tables To Print";
            // 
            //txtBoxQty
            // 
            this.txtBoxQty.Location = new System.Drawing.Point(107, 15);
            this.txtBoxQty.Name = "txtBoxQty";
            this.txtBoxQty.Size = new System.Drawing.Size(76, 22);
            this.txtBoxQty.TabIndex = 270;
            // 
            //btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 8.25f);
            Appearance1.AlphaLevel = ((short)(130));
            Appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(130)))), ((int)(((byte)(183)))));
            Appearance1.BackColor2 = System.Drawing.Color.White;
            Appearance1.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            Appearance1.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            Appearance1.BackGradientStyle = (Infragistics.Win.GradientStyle)28;
            this.btnSave.HotTrackAppearance = Appearance1;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(191, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(46, 24);
            this.btnSave.TabIndex = 272;
            this.btnSave.Text = "&Print";
            this.btnSave.TextRenderingMode = Infragistics.Win.TextRenderingMode.Default;
            // 
            //PrintTableBarcodes
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(250, 48);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblBoxQty);
            this.Controls.Add(this.txtBoxQty);
            this.Name = "PrintTableBarcodes";
            this.Text = "Print Table Barcodes";
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxQty)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        internal Infragistics.Win.Misc.UltraLabel lblBoxQty;
        /// <summary>
        /// btnSave_Click reads its Value through Convert.ToInt16 as the number of table records to
        /// write.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor txtBoxQty;
        /// <summary>
        /// Clicking it starts the merge; the ampersand in its text makes P the access key.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton btnSave;
    }
}
