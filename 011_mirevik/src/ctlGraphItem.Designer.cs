namespace mirevik
{
   [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
   public partial class ctlGraphItem : System.Windows.Forms.UserControl
   {
      #region  Windows Form Designer generated code 
      [System.Diagnostics.DebuggerNonUserCode()]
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
      private System.ComponentModel.IContainer components;

      // NOTE: The following procedure is required by the Windows Form Designer
      // It can be modified using the Windows Form Designer.  
      // Do not modify it using the code editor.
      [System.Diagnostics.DebuggerStepThrough()]
      private void InitializeComponent()
      {
         this.lblPresetName = new Infragistics.Win.Misc.UltraLabel();
         this.lblPresetName.MouseEnter += new System.EventHandler(this.UltraPictureBox1_MouseEnter);
         this.UltraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
         this.UltraPictureBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UltraPictureBox1_MouseDoubleClick);
         this.UltraPictureBox1.MouseEnter += new System.EventHandler(this.UltraPictureBox1_MouseEnter);
         this.pnlBack = new Infragistics.Win.Misc.UltraPanel();
         this.pnlBack.MouseEnter += new System.EventHandler(this.UltraPictureBox1_MouseEnter);
         this.pnlBack.ClientArea.SuspendLayout();
         this.pnlBack.SuspendLayout();
         this.SuspendLayout();
         //
         //lblPresetName
         //
         this.lblPresetName.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
         this.lblPresetName.Location = new System.Drawing.Point(4, 3);
         this.lblPresetName.Name = "lblPresetName";
         this.lblPresetName.Size = new System.Drawing.Size(196, 17);
         this.lblPresetName.TabIndex = 0;
         //
         //UltraPictureBox1
         //
         this.UltraPictureBox1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
         this.UltraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
         this.UltraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
         this.UltraPictureBox1.Location = new System.Drawing.Point(2, 24);
         this.UltraPictureBox1.Name = "UltraPictureBox1";
         this.UltraPictureBox1.Size = new System.Drawing.Size(200, 140);
         this.UltraPictureBox1.TabIndex = 1;
         //
         //pnlBack
         //
         this.pnlBack.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
         this.pnlBack.ClientArea.Controls.Add(this.UltraPictureBox1);
         this.pnlBack.ClientArea.Controls.Add(this.lblPresetName);
         this.pnlBack.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pnlBack.Location = new System.Drawing.Point(0, 0);
         this.pnlBack.Name = "pnlBack";
         this.pnlBack.Size = new System.Drawing.Size(208, 170);
         this.pnlBack.TabIndex = 2;
         //
         //ctlGraphItem
         //
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.Controls.Add(this.pnlBack);
         this.Name = "ctlGraphItem";
         this.Size = new System.Drawing.Size(208, 170);
         this.pnlBack.ClientArea.ResumeLayout(false);
         this.pnlBack.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      internal Infragistics.Win.Misc.UltraLabel lblPresetName;
      internal Infragistics.Win.UltraWinEditors.UltraPictureBox UltraPictureBox1;
      internal Infragistics.Win.Misc.UltraPanel pnlBack;
      #endregion
   }
}
