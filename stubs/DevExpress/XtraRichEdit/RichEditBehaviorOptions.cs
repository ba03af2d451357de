// Stand-in for DevExpress's RichEditBehaviorOptions (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public class RichEditBehaviorOptions
    {
        public bool UseThemeFonts { get; set; }
        public DevExpress.XtraRichEdit.LineBreakSubstitute PasteLineBreakSubstitution { get; set; }
        public DevExpress.XtraRichEdit.DocumentCapability Printing { get; set; }
        public DevExpress.XtraRichEdit.DocumentCapability ShowPopupMenu { get; set; }
        public DevExpress.XtraRichEdit.DocumentCapability Zooming { get; set; }
    }
}
