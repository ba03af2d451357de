using mirevik;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{
    [DesignerGenerated]
    public class AlertConversationHistory : UserControl
    {
        private System.ComponentModel.IContainer components;

        private GridTemplate AlertConversationCTL;

        private UltraGrid AlertConversationGrid;

        // UserControl overrides Dispose to clean up the component list.
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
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
        // Do not modify the contents with the code editor.
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // AlertConversationHistory
            this.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Name = "AlertConversationHistory";
            this.Size = new Size(586, 341);
            this.ResumeLayout(false);
        }

        public AlertConversationHistory(HistoryType histType, int RecID)
        {
            this.InitializeComponent();
            AlertConversationCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            AlertConversationCTL.Dock = DockStyle.Fill;
            this.Controls.Add((Control)AlertConversationCTL);
            AlertConversationGrid = AlertConversationCTL.grid;
        }
    }
}
