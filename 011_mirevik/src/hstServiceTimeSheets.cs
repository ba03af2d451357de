using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// A bare placeholder panel with no grid or data loading.
    /// </summary>
    [DesignerGenerated()]
    public class hstServiceTimeSheets : UserControl
    {
        /// <summary>
        /// Disposing in a finally block means the base control is still disposed if freeing
        /// components throws.
        /// </summary>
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            //hstServiceTimeSheets
            //
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Name = "hstServiceTimeSheets";
            this.Size = new Size(797, 579);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Takes no history type or record ID, unlike the other history panels.
        /// </summary>
        public hstServiceTimeSheets()
        {
            InitializeComponent();
        }
    }
}
