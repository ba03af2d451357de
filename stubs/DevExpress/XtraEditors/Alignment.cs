// Stand-in for DevExpress's Alignment (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraEditors
{
    public enum Alignment
    {
        Default, Center
    }
}
