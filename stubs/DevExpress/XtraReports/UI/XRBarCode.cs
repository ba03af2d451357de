// Stand-in for DevExpress's XRBarCode (DevExpress is not served): a barcode.
using DevExpress.XtraPrinting.BarCode;
using System;

namespace DevExpress.XtraReports.UI
{
    public class XRBarCode : XRControl
    {
        public BarCodeGeneratorBase Symbology { get; set; }
        public bool ShowText { get; set; } = true;
        public bool AutoModule { get; set; }
    }
}
