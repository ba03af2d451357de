// Stand-in for DevExpress's PdfBarController (DevExpress is not served): runs the PDF bar items' commands on its viewer.
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraBars;

namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfBarController : Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public PdfBarController() { }
        public PdfBarController(IContainer container) { container?.Add(this); }
        public List<BarItem> BarItems { get; } = new List<BarItem>();
        private PdfViewer control;
        /// <summary>Setting the viewer binds each item's click to its command.</summary>
        public PdfViewer Control
        {
            get => control;
            set { control = value; foreach (var item in BarItems) item.ItemClick += (s, e) => Run(item); }
        }
        private void Run(BarItem item)
        {
            if (control == null) return;
            // Only these six item types act on a click in this stub; any other item in BarItems
            // does nothing, unlike DevExpress, whose controller runs each PDF bar item's own
            // command.
            switch (item)
            {
                case PdfFilePrintBarItem _: control.Print(); break;
                case PdfFileSaveAsBarItem _: control.SaveDocumentAs(); break;
                case PdfPreviousPageBarItem _: control.PreviousPage(); break;
                case PdfNextPageBarItem _: control.NextPage(); break;
                case PdfZoomOutBarItem _: control.ZoomOut(); break;
                case PdfZoomInBarItem _: control.ZoomIn(); break;
            }
        }
    }
}
