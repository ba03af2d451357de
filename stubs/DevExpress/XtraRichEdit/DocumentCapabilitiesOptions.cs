// Stand-in for DevExpress's DocumentCapabilitiesOptions (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit
{
    public class DocumentCapabilitiesOptions
    {
        public DevExpress.XtraRichEdit.DocumentCapability ActiveX { get; set; }
        public DevExpress.XtraRichEdit.DocumentCapability Charts { get; set; }
        public DevExpress.XtraRichEdit.DocumentCapability Comments { get; set; }
        public DevExpress.XtraRichEdit.DocumentCapability ContentControls { get; set; }
        public DevExpress.XtraRichEdit.DocumentCapability EndNotes { get; set; }
        public DevExpress.XtraRichEdit.DocumentCapability FloatingObjects { get; set; }
        public DevExpress.XtraRichEdit.DocumentCapability FootNotes { get; set; }
        public DevExpress.XtraRichEdit.DocumentCapability HeadersFooters { get; set; }
        public DevExpress.XtraRichEdit.DocumentCapability InlineShapes { get; set; }
        public DevExpress.XtraRichEdit.DocumentCapability Macros { get; set; }
        public DevExpress.XtraRichEdit.DocumentCapability MathEquations { get; set; }
        public DevExpress.XtraRichEdit.DocumentCapability OleObjects { get; set; }
        public DevExpress.XtraRichEdit.DocumentCapability Sections { get; set; }
        public DevExpress.XtraRichEdit.DocumentCapability TrackChanges { get; set; }
        public DevExpress.XtraRichEdit.DocumentCapability Watermarks { get; set; }
        public DevExpress.XtraRichEdit.DocumentCapability InlinePictures { get; set; }
    }
}
