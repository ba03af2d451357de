// Stand-in for Infragistics's UltraPrintPreviewDialog (Infragistics is not served): a PrintPreviewDialog; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Printing
{
    public class UltraPrintPreviewDialog : PrintPreviewDialog
    {
        public Infragistics.Win.Printing.PreviewSettings PreviewSettings { get; set; } = new Infragistics.Win.Printing.PreviewSettings();
        public Infragistics.Win.UltraWinToolbars.ToolbarStyle Style { get; set; }
        public Infragistics.Win.Printing.ViewBoxDragMode ThumbnailViewBoxDragMode { get; set; }
        public UltraPrintPreviewDialog() { }
        public UltraPrintPreviewDialog(IContainer container) { container?.Add(this); }
    }
}
