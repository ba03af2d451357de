// Stand-in for DevExpress's TextAlignMode (DevExpress is not served): an enum; only called members.
using System;

namespace DevExpress.XtraLayout
{
    public enum TextAlignMode
    {
        AlignInGroups,
        AlignInLayoutControl
,AutoSize,
    CustomSize
,AlignInGroupsRecursive}
}
