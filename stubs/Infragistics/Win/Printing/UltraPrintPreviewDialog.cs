// Stand-in for Infragistics's UltraPrintPreviewDialog (Infragistics is not served): a PrintPreviewDialog; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.Win.Printing
{
    /// <summary>
    /// PreviewSettings, Style and ThumbnailViewBoxDragMode are not applied, and
    /// PageSetupDialogDisplaying is never raised here, unlike Infragistics.
    /// </summary>
    public class UltraPrintPreviewDialog : PrintPreviewDialog
    {
        public UltraPrintPreviewDialog() { }
        public UltraPrintPreviewDialog(IContainer container) { container.Add(this); }
        public PreviewSettings PreviewSettings { get; } = new PreviewSettings();
        public Infragistics.Win.UltraWinToolbars.ToolbarStyle Style { get; set; }
        public ViewBoxDragMode ThumbnailViewBoxDragMode { get; set; }
        public event Infragistics.Win.Printing.PageSetupDialogDisplayingEventHandler PageSetupDialogDisplaying;
        public void InvalidatePreview() => PrintPreviewControl.InvalidatePreview();
    }
}
