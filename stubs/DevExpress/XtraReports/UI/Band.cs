// Stand-in for DevExpress's Band (DevExpress is not served): a report band holding controls and sub-bands.
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DevExpress.XtraReports.UI
{
    public abstract class Band : XRControl
    {
        public Band() { SubBands = new BandCollection(this); KeepTogether = false; }
        public PageBreak PageBreak { get; set; }
        public BandCollection SubBands { get; }
        internal override IEnumerable<XRControl> Children() => Controls.Concat(SubBands);
    }
}
