// Stand-in for DevExpress's MaskProperties (DevExpress is not served): a plain class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.Data.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public string EditMask { get; set; }
        public DevExpress.XtraEditors.Mask.MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public object NumericMaskManager { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
    }
}
