// Stand-in for DevExpress's OptionsItemTextGroup (DevExpress is not served): a group's caption alignment options; only called members.
using System;

namespace DevExpress.XtraLayout
{
    public class OptionsItemTextGroup
    {
        public TextAlignModeGroup TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; }
    }
}
