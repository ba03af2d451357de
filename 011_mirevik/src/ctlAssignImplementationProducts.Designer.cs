namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlAssignImplementationProducts : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        public ctlAssignImplementationProducts()
        {
            InitializeComponent();
        }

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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.EditorButton AddAll = new Infragistics.Win.UltraWinEditors.EditorButton("AddAll");
            Infragistics.Win.UltraWinEditors.EditorButton Add = new Infragistics.Win.UltraWinEditors.EditorButton("Add");
            Panel3 = new System.Windows.Forms.Panel();
            ToggleSwitch1 = new DevExpress.XtraEditors.ToggleSwitch();
            cboPOList = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            Panel1 = new System.Windows.Forms.Panel();
            Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ToggleSwitch1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPOList).BeginInit();
            SuspendLayout();
            // 
            // Panel3
            // 
            Panel3.Controls.Add(ToggleSwitch1);
            Panel3.Controls.Add(cboPOList);
            Panel3.Dock = System.Windows.Forms.DockStyle.Top;
            Panel3.Location = new System.Drawing.Point(0, 0);
            Panel3.Name = "Panel3";
            Panel3.Size = new System.Drawing.Size(471, 32);
            Panel3.TabIndex = 1;
            // 
            // ToggleSwitch1
            // 
            ToggleSwitch1.Location = new System.Drawing.Point(5, 2);
            ToggleSwitch1.Name = "ToggleSwitch1";
            ToggleSwitch1.Properties.OffText = "Show Acks";
            ToggleSwitch1.Properties.OnText = "Show PO's";
            ToggleSwitch1.Size = new System.Drawing.Size(135, 24);
            ToggleSwitch1.TabIndex = 419;
            // 
            // cboPOList
            // 
            cboPOList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            AddAll.Key = "AddAll";
            AddAll.Text = "Add All";
            Add.Key = "Add";
            Add.Text = "Add";
            cboPOList.ButtonsRight.Add(AddAll);
            cboPOList.ButtonsRight.Add(Add);
            cboPOList.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            cboPOList.Location = new System.Drawing.Point(145, 5);
            cboPOList.Name = "cboPOList";
            cboPOList.NullText = "Choose PO or Acknowledgment to Add Parts for Install";
            cboPOList.Size = new System.Drawing.Size(321, 21);
            cboPOList.TabIndex = 0;
            // 
            // Panel1
            // 
            Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel1.Location = new System.Drawing.Point(0, 32);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(471, 260);
            Panel1.TabIndex = 2;
            // 
            // ctlAssignImplementationProducts
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(Panel1);
            Controls.Add(Panel3);
            Name = "ctlAssignImplementationProducts";
            Size = new System.Drawing.Size(471, 292);
            Panel3.ResumeLayout(false);
            Panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ToggleSwitch1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboPOList).EndInit();
            ResumeLayout(false);
        }

        internal System.Windows.Forms.Panel Panel3;
        internal DevExpress.XtraEditors.ToggleSwitch ToggleSwitch1;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboPOList;
        internal System.Windows.Forms.Panel Panel1;
    }
}
