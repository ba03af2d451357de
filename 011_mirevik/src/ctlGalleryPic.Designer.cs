namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlGalleryPic : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        //UserControl overrides dispose to clean up the component list.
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

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Browse");
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("Apply");
            this.txtLarge = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtLarge.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtLarge_EditorButtonClick);
            this.LargePic = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.LoadPicLarge = new System.Windows.Forms.OpenFileDialog();
            this.DocumentNameTextBox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.txtLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentNameTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // txtLarge
            // 
            this.txtLarge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLarge.AutoSize = false;
            EditorButton1.Key = "Browse";
            EditorButton1.Text = "Browse";
            EditorButton2.Key = "Apply";
            EditorButton2.Text = "Apply";
            this.txtLarge.ButtonsRight.Add(EditorButton1);
            this.txtLarge.ButtonsRight.Add(EditorButton2);
            this.txtLarge.Location = new System.Drawing.Point(3, 236);
            this.txtLarge.Name = "txtLarge";
            this.txtLarge.Size = new System.Drawing.Size(404, 24);
            this.txtLarge.TabIndex = 1156;
            // 
            // LargePic
            // 
            this.LargePic.BorderShadowColor = System.Drawing.Color.Empty;
            this.LargePic.Location = new System.Drawing.Point(5, 5);
            this.LargePic.Name = "LargePic";
            this.LargePic.ScaleImage = Infragistics.Win.ScaleImage.OnlyWhenNeeded;
            this.LargePic.Size = new System.Drawing.Size(400, 225);
            this.LargePic.TabIndex = 1155;
            // 
            // LoadPicLarge
            // 
            this.LoadPicLarge.Filter = "JPEG Files|*.jpg";
            // 
            // DocumentNameTextBox
            // 
            this.DocumentNameTextBox.Location = new System.Drawing.Point(7, 207);
            this.DocumentNameTextBox.Name = "DocumentNameTextBox";
            this.DocumentNameTextBox.NullText = "Enter a Name Here (required)";
            this.DocumentNameTextBox.Size = new System.Drawing.Size(315, 21);
            this.DocumentNameTextBox.TabIndex = 1157;
            // 
            // ctlGalleryPic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.DocumentNameTextBox);
            this.Controls.Add(this.txtLarge);
            this.Controls.Add(this.LargePic);
            this.Name = "ctlGalleryPic";
            this.Size = new System.Drawing.Size(411, 264);
            ((System.ComponentModel.ISupportInitialize)(this.txtLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentNameTextBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtLarge;
        internal Infragistics.Win.UltraWinEditors.UltraPictureBox LargePic;
        internal System.Windows.Forms.OpenFileDialog LoadPicLarge;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor DocumentNameTextBox;
    }

}
