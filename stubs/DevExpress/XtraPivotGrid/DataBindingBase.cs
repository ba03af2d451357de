// Stand-in for DevExpress's DataBindingBase (DevExpress is not served): where a pivot field's values come from; only called members.
using System;

namespace DevExpress.XtraPivotGrid
{
    public abstract class DataBindingBase
    {
    }
}
