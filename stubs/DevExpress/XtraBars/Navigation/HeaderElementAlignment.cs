// Stand-in for DevExpress's HeaderElementAlignment (DevExpress is not served): an enum; only the values the code names.
using System;

namespace DevExpress.XtraBars.Navigation
{
    public enum HeaderElementAlignment
    {
        Left
    }
}
