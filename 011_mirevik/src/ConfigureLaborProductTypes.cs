    /*
     * Holds this control's designer fields and the labGrid property. The property's setter moves
     * the AfterCellUpdate handler from the old grid to the new one, so edits from the current grid
     * reach labGrid_AfterCellUpdate. InitializeComponent only names and sizes the control. The
     * grid is added later by the constructor.
     */
    using System.Diagnostics;

    namespace mirevik
    {
        [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
        public partial class ConfigureLaborProductTypes : System.Windows.Forms.UserControl
        {
            private System.ComponentModel.IContainer components;
            private GridTemplate labCTL;
            /// <summary>
            /// Read and write this through labGrid so that the event wiring stays attached.
            /// </summary>
            private Infragistics.Win.UltraWinGrid.UltraGrid _labGrid;

            [DebuggerNonUserCode]
            protected override void Dispose(bool disposing)
            {
                try
                {
                    // Components are released only on an explicit dispose. base.Dispose runs in
                    // finally, so it still runs if that call throws.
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

            [DebuggerStepThrough]
            private void InitializeComponent()
            {
                this.SuspendLayout();
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
                this.Name = "ConfigureLaborProductTypes";
                this.Size = new System.Drawing.Size(388, 414);
                this.ResumeLayout(false);
            }

            internal virtual Infragistics.Win.UltraWinGrid.UltraGrid labGrid
            {
                get
                {
                    return _labGrid;
                }
                set
                {
                    // Unhooking the old grid first stops it from raising updates after it has been
                    // replaced.
                    if (_labGrid != null)
                    {
                        _labGrid.AfterCellUpdate -= new Infragistics.Win.UltraWinGrid.CellEventHandler(labGrid_AfterCellUpdate);
                    }
                    _labGrid = value;
                    if (_labGrid != null)
                    {
                        _labGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(labGrid_AfterCellUpdate);
                    }
                }
            }
        }
    }
