// Stand-in for DevExpress's HeaderElementInfo (DevExpress is not served): one element of an accordion item's header; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class HeaderElementInfo
    {
        public HeaderElementInfo(HeaderElementType type) { Type = type; }
        public HeaderElementType Type { get; }
        public HeaderElementInfo(HeaderElementType type, HeaderElementAlignment alignment) { Type = type; Alignment = alignment; }
        public HeaderElementAlignment Alignment { get; }
    }
}
