// Stand-in for DevExpress's TextAlignModeGroup (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeGroup
    {
        UseParentOptions, AlignLocal, AlignWithChildren
    }
}
